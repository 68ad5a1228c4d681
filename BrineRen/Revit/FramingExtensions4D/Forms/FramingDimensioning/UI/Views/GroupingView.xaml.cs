/*
 * User control for grouping whose code only loads its XAML layout.
 */
using System.Windows.Controls;
namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            this.InitializeComponent();
        }
    }
}
