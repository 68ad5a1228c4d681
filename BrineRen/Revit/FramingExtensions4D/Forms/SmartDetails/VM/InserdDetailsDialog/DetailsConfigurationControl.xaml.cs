/*
 * WPF user control that runs a preload step before loading its XAML content.
 */
using System.Windows.Controls;

namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.InserdDetailsDialog
{
    public partial class DetailsConfigurationControl : UserControl
    {
        public DetailsConfigurationControl()
        {
            // Called before InitializeComponent, so preloading finishes before the XAML is parsed.
            BrineRen.Wpf.Preload.Preloader.Load();

            InitializeComponent();
        }
    }
}
