/*
 * Code-behind for a user control whose layout and bindings are defined in its XAML. The
 * constructor only loads that markup.
 */
using System.Windows.Controls;

namespace BrineRen.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsControl.xaml
    /// </summary>
    public partial class MultiSelectItemsControl : UserControl
    {
        public MultiSelectItemsControl()
        {
            InitializeComponent();
        }
    }
}
