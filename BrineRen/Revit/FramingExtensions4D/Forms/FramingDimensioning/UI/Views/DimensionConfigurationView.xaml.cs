/*
 * Dimension configuration control whose code only builds it from its XAML.
 */
using System.Windows.Controls;
namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationView
    {
        public DimensionConfigurationView()
        {
            this.InitializeComponent();
        }
    }
}
