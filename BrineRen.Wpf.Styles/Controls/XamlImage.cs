using System.Windows.Controls;

namespace BrineRen.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn in XAML: its template is the icon, set from a theme resource (e.g. Icon_ArrowsRight).
    /// </summary>
    public class XamlImage : Control
    {
    }
}
