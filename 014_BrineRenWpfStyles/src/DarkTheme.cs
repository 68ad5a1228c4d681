using System.Windows;
using System.Windows.Media;

namespace BrineRen.Wpf.Styles;

/// <summary>
/// White text on the dark blue background of the screens; holds the same keys as LightTheme.
/// </summary>
public class DarkTheme : ResourceDictionary, IThemeResources
{
    public DarkTheme()
    {
        Add("BackgroundBrush", new SolidColorBrush(Color.FromRgb(0x09, 0x20, 0x2B)));
        Add("ForegroundBrush", Brushes.White);
    }
}
