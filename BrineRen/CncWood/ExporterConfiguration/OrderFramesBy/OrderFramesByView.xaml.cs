/*
 * WPF user control code-behind; the constructor loads the layout and bindings defined in the
 * paired XAML file by calling InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrineRen.CncWood.ExporterConfiguration.OrderFramesBy
{
    /// <summary>
    /// Interaction logic for OrderFramesByView.xaml
    /// </summary>
    public partial class OrderFramesByView : UserControl
    {
        public OrderFramesByView()
        {
            InitializeComponent();
        }
    }
}
