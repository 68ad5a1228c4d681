using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Services.Search
{
    public static class ExtractFrameRelatedDataFromElement
    {
        /// <summary>
        /// The frame that has the stud among its members, or null.
        /// </summary>
        /// <param name="frames">The frames to look in; null looks in all frames the tools hold.</param>
        public static TotalFrame GetFrameFromStud(Element stud, IEnumerable<TotalFrame> frames)
        {
            return (frames ?? GLOBAL_STATE.Frames).FirstOrDefault(f => f.Segments.Any(s => s.BeamUid == stud.UniqueId));
        }

        /// <summary>
        /// The frames built on the host.
        /// </summary>
        public static List<TotalFrame> GetFramesOfHost(Element host)
        {
            return GLOBAL_STATE.Frames.Where(f => f.HostUid == host.UniqueId).ToList();
        }
    }
}
