/*
 * Code-behind for a WPF user control whose content is defined in XAML and built when the control
 * is constructed.
 */
using System.Windows.Controls;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Assembly.Services.Parameters.AssemblyDimensions
{
    /// <summary>
    /// Логика взаимодействия для CalculateAssemblyDimensionsSettings.xaml
    /// </summary>
    public partial class CalculateAssemblyDimensionsSettings : UserControl
    {
        public CalculateAssemblyDimensionsSettings()
        {
            // Loads the XAML markup; fields for named elements stay null until this call.
            InitializeComponent();
        }
    }
}
