using System.Windows.Controls;
using System.Windows.Media;

namespace BrineRen.Wpf.Styles.CustomTemplates.IconButtons;

/// <summary>
/// A button whose content is a glyph of the Segoe MDL2 Assets icon font; the screens style its colours.
/// </summary>
public class IconButtonTransparent : Button
{
    public IconButtonTransparent()
    {
        FontFamily = new FontFamily("Segoe MDL2 Assets");
    }
}
