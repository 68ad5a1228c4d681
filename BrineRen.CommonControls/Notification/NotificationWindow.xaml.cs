/*
 * Code-behind for a WPF window whose content comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrineRen.CommonControls.Notification
{
    /// <summary>
    /// NotificationWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class NotificationWindow : Window
    {
        public NotificationWindow()
        {
            // Loads the XAML-defined content; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
