/*
 * WPF user control code-behind whose constructor only loads the content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrineRen.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// SimpleMultiSelectionUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the XAML-declared elements; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
