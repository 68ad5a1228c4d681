using System.Windows.Controls;

namespace BrineRen.CommonControls.UI.Ordering
{
  /// <summary>
  /// Interaction logic for OrderByView.xaml
  /// </summary>
  public partial class OrderByView : UserControl
  {
    public OrderByView()
    {
      InitializeComponent();
    }
  }
}
