/*
 * Passes string lookups and control-text updates to the Ac.Mui Localization helper, with lookups
 * resolved against this assembly's resources.
 */
using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BrineRen.SmartBrowser.Mui {
  /// <summary>
  /// GetString : for backward compatibility
  /// SetControlsText : for use in controls
  /// </summary>
  public static class SmartBrowserMui {
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly returning this assembly rather than the assembly of an
    /// inlining caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
      => Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);

    public static void SetControlsText(Control container) {
      Localization.SetControlsText(container);
    }
  }

  public class SmartBrowserMuiHack {
    public SmartBrowserMuiHack() { }
  }
}
