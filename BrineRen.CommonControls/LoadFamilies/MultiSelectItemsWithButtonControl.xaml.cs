/*
 * Code-behind for a user control defined wholly in XAML. Its constructor only calls
 * InitializeComponent to build that markup.
 */
using System.Windows.Controls;

namespace BrineRen.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsWithButtonControl.xaml
    /// </summary>
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            InitializeComponent();
        }
    }
}
