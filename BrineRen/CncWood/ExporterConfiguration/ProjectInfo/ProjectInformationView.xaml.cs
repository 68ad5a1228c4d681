/*
 * WPF user control code-behind whose constructor calls InitializeComponent, so the visual tree
 * declared in its XAML exists once construction returns.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrineRen.CncWood.ExporterConfiguration.ProjectInfo
{
    /// <summary>
    /// Interaction logic for ProjectInformationView.xaml
    /// </summary>
    public partial class ProjectInformationView : UserControl
    {
        public ProjectInformationView()
        {
            InitializeComponent();
        }
    }
}
