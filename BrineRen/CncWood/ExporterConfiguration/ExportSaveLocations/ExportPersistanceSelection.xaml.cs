/*
 * WPF user control whose constructor builds the element tree declared in its XAML markup via the
 * generated InitializeComponent.
 */
using System.Windows.Controls;

namespace BrineRen.CncWood.ExporterConfiguration.ExportSaveLocations
{
  /// <summary>
  /// Interaction logic for ExportPersistanceSelection.xaml
  /// </summary>
  public partial class ExportPersistanceSelection : UserControl
  {
    public ExportPersistanceSelection()
    {
      InitializeComponent();
    }
  }
}
