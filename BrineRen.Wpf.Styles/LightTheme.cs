using System.Windows;

namespace BrineRen.Wpf.Styles;

/// <summary>
/// Resources of the light theme.
/// </summary>
public class LightTheme : ResourceDictionary, IThemeResources
{
}
