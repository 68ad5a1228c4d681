using System.Collections.Generic;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using BrineRen.Revit.FramingExtensions4D.Classes.Framing.Nogging;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The whole frame of a host and the configuration it is built from.
    /// </summary>
    public class TotalFrame
    {
        public FrameConfigurationBase Configuration { get; set; }

        /// <summary>
        /// The configuration the host's frame takes by default.
        /// </summary>
        public FrameConfigurationBase DefaultConfiguration { get; set; }

        public CommonWallFrameInfo CommonWallFrameInfo { get; set; } = new CommonWallFrameInfo();

        /// <summary>
        /// UniqueId of the element the frame is built on (a wall, or a part of one).
        /// </summary>
        public string HostUid { get; set; }

        /// <summary>
        /// The members of the frame.
        /// </summary>
        public List<FrameSegment> Segments { get; set; } = new List<FrameSegment>();

        public List<BracingGroup> BracingGroups { get; set; } = new List<BracingGroup>();

        public TwoArrayNoggingsManager VerticalFreeNoggingManager { get; set; }

        /// <summary>
        /// The segment of a bracing group that is built as the given element, or null.
        /// </summary>
        public FrameSegment FindBracingGroupSegmentByBeamUid(string beamUid)
        {
            return BracingGroups.SelectMany(g => g.Segments).FirstOrDefault(s => s.BeamUid == beamUid);
        }
    }
}
