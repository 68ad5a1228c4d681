using System.Windows;

namespace BrineRen.Wpf.Styles;

/// <summary>
/// Resources shared by every theme.
/// </summary>
public class CommonTheme : ResourceDictionary, IThemeResources
{
}
