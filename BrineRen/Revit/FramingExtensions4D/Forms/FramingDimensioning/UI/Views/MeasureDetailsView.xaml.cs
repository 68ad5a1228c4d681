/*
 * Measure details control whose code only loads its XAML layout.
 */
using System.Windows.Controls;
namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsView
    {
        public MeasureDetailsView()
        {
            this.InitializeComponent();
        }
    }
}
