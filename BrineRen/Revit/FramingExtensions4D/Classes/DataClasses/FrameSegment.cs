using Autodesk.Revit.DB;
using BrineRen.Revit.FramingExtensions4D.Classes.Mark;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// One member of a frame: its line in the frame and the element (beam) built for it.
    /// </summary>
    public class FrameSegment
    {
        public string Uid { get; set; }

        public Line Line { get; set; }

        /// <summary>
        /// UniqueId of the beam built for the segment.
        /// </summary>
        public string BeamUid { get; set; }

        public StudType StudType { get; set; }
    }
}
