using System.Windows;

namespace BrineRen.Wpf.Styles;

/// <summary>
/// Resources of the dark theme.
/// </summary>
public class DarkTheme : ResourceDictionary, IThemeResources
{
}
