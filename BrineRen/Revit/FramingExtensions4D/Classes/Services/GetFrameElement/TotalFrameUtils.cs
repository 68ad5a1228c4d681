using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses;
using BrineRen.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using BrineRen.Revit.FramingExtensions4D.Classes.Mark;
using BrineRen.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;
using BrineRen.Revit.FramingExtensions4D.Classes.Services.Search;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Services.GetFrameElement
{
    public static class TotalFrameUtils
    {
        private const double VerticalTolerance = 1e-9;

        /// <summary>
        /// The main frame of the host: the frame built on the parent host itself, or null.
        /// </summary>
        public static TotalFrame GetMainFrameForAlignWithMainFrame(FramingHost frameHost, TotalFrame frame)
        {
            return ExtractFrameRelatedDataFromElement.GetFramesOfHost(frameHost.ParentHost).FirstOrDefault();
        }

        /// <summary>
        /// The lines of the frame's vertical members with their beams and segment ids.
        /// </summary>
        /// <param name="studTypes">The kinds of members to take; null takes every kind.</param>
        /// <param name="onlyWithBeams">True leaves out the members whose beam is not in the document.</param>
        public static List<LineBeamAndSegmentUID> GetVerticalLinesAndBeams(TotalFrame frame, Document doc,
            ICollection<StudType> studTypes, FetchVerticalLinesAndBeamsSettings settings, bool onlyWithBeams)
        {
            var result = new List<LineBeamAndSegmentUID>();
            foreach (var segment in frame.Segments)
            {
                if (studTypes != null && !studTypes.Contains(segment.StudType))
                    continue;
                if (Math.Abs(Math.Abs(segment.Line.Direction.Z) - 1) > VerticalTolerance)
                    continue;

                var beam = doc.GetElement(segment.BeamUid) as FamilyInstance;
                if (onlyWithBeams && beam == null)
                    continue;

                result.Add(new LineBeamAndSegmentUID(segment.Line, segment.Uid, beam, segment.StudType));
            }

            return result;
        }
    }
}
