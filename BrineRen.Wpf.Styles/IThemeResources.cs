namespace BrineRen.Wpf.Styles;

/// <summary>
/// The resources of one theme, kept by AvailableThemeResources: the common set and one set per ThemeType.
/// </summary>
public interface IThemeResources
{
}
