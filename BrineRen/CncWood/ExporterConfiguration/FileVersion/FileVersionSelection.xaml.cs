using System.Windows.Controls;

namespace BrineRen.CncWood.ExporterConfiguration.FileVersion
{
  /// <summary>
  /// Interaction logic for FileVersionSelection.xaml
  /// </summary>
  public partial class FileVersionSelection : UserControl
  {
    public FileVersionSelection()
    {
      // Builds the XAML content; the x:Class there must match this class name.
      InitializeComponent();
    }
  }
}
