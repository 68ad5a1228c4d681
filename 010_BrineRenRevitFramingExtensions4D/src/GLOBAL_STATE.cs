using System.Collections.Generic;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses;

namespace BrineRen.Revit.FramingExtensions4D
{
    /// <summary>
    /// State shared by the framing tools while the host runs.
    /// </summary>
    public static class GLOBAL_STATE
    {
        /// <summary>
        /// Folder, inside the product folder, of the settings common to all tools.
        /// </summary>
        public static string CommonSettingFolderName = "Common Settings";

        /// <summary>
        /// The frames that the framing tools hold for the hosts of the open documents, one a host.
        /// </summary>
        public static List<TotalFrame> Frames = new List<TotalFrame>();
    }
}
