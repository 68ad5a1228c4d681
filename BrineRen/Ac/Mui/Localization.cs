using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// The product's text lookup. No translation table ships with these libraries, so a lookup
    /// gives the default text it is handed, or the key where none is given.
    /// </summary>
    public static class Localization
    {
        public static string GetString(string key)
        {
            return GetString(key, null);
        }

        public static string GetString(string key, string defaultValue)
        {
            return defaultValue ?? key;
        }

        public static string GetString(Assembly assembly, string key, string defaultValue)
        {
            return GetString(key, defaultValue);
        }

        /// <summary> Looks up the text of the container and of every control in it by the control's name. </summary>
        public static void SetControlsText(Control container)
        {
            container.Text = GetString(container.Name, container.Text);
            foreach (Control control in container.Controls)
            {
                SetControlsText(control);
            }
        }
    }
}
