using System.Collections.Generic;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Frame members that brace the frame together.
    /// </summary>
    public class BracingGroup
    {
        public List<FrameSegment> Segments { get; set; } = new List<FrameSegment>();
    }
}
