using System.Windows;
using System.Windows.Media;

namespace BrineRen.Wpf.Styles;

/// <summary>
/// Dark text on a white background; holds the same keys as DarkTheme.
/// </summary>
public class LightTheme : ResourceDictionary, IThemeResources
{
    public LightTheme()
    {
        Add("BackgroundBrush", Brushes.White);
        Add("ForegroundBrush", Brushes.Black);
    }
}
