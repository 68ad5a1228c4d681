using System.Windows;
using System.Windows.Media;

namespace BrineRen.Wpf.Styles;

/// <summary>
/// Resources shared by every theme.
/// </summary>
public class CommonTheme : ResourceDictionary, IThemeResources
{
    public CommonTheme()
    {
        Add("AccentBrush", new SolidColorBrush(Color.FromRgb(0x17, 0x7B, 0xF1)));
    }
}
