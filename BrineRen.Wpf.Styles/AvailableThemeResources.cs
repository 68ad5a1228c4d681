/*
 * Holds the resource sets a theme can draw on: one common set shared by all themes, plus a lookup
 * from theme type to its own set, filled with light and dark at construction.
 */
using System.Collections.Generic;

namespace BrineRen.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } 
        = new Dictionary<ThemeType, IThemeResources>();

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();

        // Dictionary.Add throws on a duplicate key, so each ThemeType can be registered here only
        // once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
