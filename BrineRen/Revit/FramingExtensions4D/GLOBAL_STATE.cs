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

        /// <summary>
        /// The kind of host (wall, floor or roof) whose frame the running tool works on; the
        /// configuration windows pick their images by it.
        /// </summary>
        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.WallFrame;

        /// <summary>
        /// True in the steel framing product; the host add-in sets it at start-up.
        /// </summary>
        public static bool STEEL_TOOL = false;

        public static bool IsSteelTool()
        {
            return STEEL_TOOL;
        }
    }
}
