using Autodesk.Revit.DB;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Actions
{
    public static class FrameActionUtils
    {
        /// <summary>
        /// The host's frame was rebuilt: the new frame takes the place of the host's former one.
        /// </summary>
        public static void FrameHostStructureChanged(Element host, TotalFrame frame)
        {
            GLOBAL_STATE.Frames.RemoveAll(f => f.HostUid == host.UniqueId);
            GLOBAL_STATE.Frames.Add(frame);
        }
    }
}
