/*
 * Measurement control whose code only builds it from its XAML layout.
 */
using System.Windows.Controls;
namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasurementNearDetailsView
    {
        public MeasurementNearDetailsView()
        {
            this.InitializeComponent();
        }
    }
}
