/*
 * Shows a modal About dialog for a package, built from the given identifiers, a note naming the
 * current tool, and a window title.
 */
using System.Windows;
using Ac.Products;
using CncExpCommon.Names;
namespace BrineRen.Revit.FramingExtensions4D.Forms.About
{
    public static class FramingToolAndCncAbout
    {
        public static void ShowAboutInfo
        (
            InstalledPackageBase ip,
            Package p,
            string cid,
            string defaultAboutText,
            string currentToolName,
            string title
        )
        {
            var note = string.Format("Note: This {0} release requires the latest release of CNC Exporter", currentToolName);

            var about = new FormAbout(ip, p, cid, note, ShowCurrentPackage: false)
            {
                Text = title
            };

            // ShowDialog blocks until the user closes the dialog.
            about.ShowDialog();
        }
    }
}
