/*
 * WPF user control code-behind whose constructor only loads its markup layout.
 */
using System.Windows.Controls;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Roof.Girders.Views
{
    /// <summary>
    /// Interaction logic for GirderSymbolSelectionView.xaml
    /// </summary>
    public partial class GirderSymbolSelectionView : UserControl
    {
        public GirderSymbolSelectionView()
        {
            // Builds the markup-defined elements, which don't exist before this returns.
            InitializeComponent();
        }
    }
}
