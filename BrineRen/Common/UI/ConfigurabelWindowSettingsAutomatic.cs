/*
 * Restores a window's bounds from an XML file under the application data folder, then writes the
 * window's current bounds back to that file on each close.
 */
using System.IO;
using System.Windows;
using System.Xml.Linq;
using BrineRen.Utilities;

namespace BrineRen.Common.UI
{
    /// <summary>
    /// Keeps a window's place and size in a settings file of the product folder: restored when
    /// bound, written when the window closes.
    /// </summary>
    public static class ConfigurabelWindowSettingsAutomatic
    {
        public static void BindWindowSettingsToFile(Window window, string fileName)
        {
            string path = Path.Combine(ApplicationData.GetApplicationDataAndToolFolder(), fileName);
            if (File.Exists(path))
            {
                XElement settings = XElement.Load(path);
                // Manual is needed, or WPF would choose the startup position itself and ignore the
                // Left and Top read below.
                window.WindowStartupLocation = WindowStartupLocation.Manual;
                // The explicit double conversion throws when the attribute is missing, and on text
                // that is not a number.
                window.Left = (double)settings.Attribute("Left");
                window.Top = (double)settings.Attribute("Top");
                window.Width = (double)settings.Attribute("Width");
                window.Height = (double)settings.Attribute("Height");
            }

            window.Closing += (sender, args) =>
            {
                // Creates the folder on the first close, so the file can be written before any
                // settings exist.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                new XElement("WindowSettings",
                    new XAttribute("Left", window.Left),
                    new XAttribute("Top", window.Top),
                    new XAttribute("Width", window.Width),
                    new XAttribute("Height", window.Height)).Save(path);
            };
        }
    }
}
