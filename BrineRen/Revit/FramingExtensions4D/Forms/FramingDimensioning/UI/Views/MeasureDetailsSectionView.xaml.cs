/*
 * Measure details section control whose code only builds it from its XAML.
 */
using System.Windows.Controls;
namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsSectionView
    {
        public MeasureDetailsSectionView()
        {
            this.InitializeComponent();
        }
    }
}
