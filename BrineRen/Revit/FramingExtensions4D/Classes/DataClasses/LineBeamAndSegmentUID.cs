using Autodesk.Revit.DB;
using BrineRen.Revit.FramingExtensions4D.Classes.Mark;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The line of a frame segment with the beam built for it.
    /// </summary>
    public class LineBeamAndSegmentUID
    {
        public Line Line { get; }

        public string SegmentUid { get; }

        public FamilyInstance Beam { get; }

        public StudType StudType { get; }

        public LineBeamAndSegmentUID(Line line, string segmentUid, FamilyInstance beam, StudType studType)
        {
            Line = line;
            SegmentUid = segmentUid;
            Beam = beam;
            StudType = studType;
        }
    }
}
