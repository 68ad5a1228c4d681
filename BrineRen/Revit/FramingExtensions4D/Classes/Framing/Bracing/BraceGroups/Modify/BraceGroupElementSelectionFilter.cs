/*
 * Lets an interactive pick accept an element only if the supplied stud filter passes it and the
 * frame found from that stud lists it as a bracing group segment; reference picks are always
 * refused.
 */
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using BrineRen.Revit.FramingExtensions4D.Classes.Selection;
using BrineRen.Revit.FramingExtensions4D.Classes.Services.Search;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        private readonly ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        public bool AllowElement(Element elem)
        {
            // The cheaper stud filter runs first, so frame lookup happens only for elements it
            // accepts.
            if (_studFilter.AllowElement(elem))
                try
                {
                    var frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                    // The frame, its CommonWallFrameInfo and a segment matching the element's
                    // UniqueId must all be non-null.
                    if (frame != null)
                        if (frame.CommonWallFrameInfo != null)
                            if (frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null)
                                return true;
                }
                catch
                {
                    // ignored
                }

            // Reached on filter rejection, any null lookup result, or an exception thrown during
            // lookup.
            return false;
        }

        [SuppressMessage("ReSharper", "RedundantArgumentDefaultValue")]
        public bool AllowReference(Reference reference, XYZ position)
        {
            return false;
        }
    }
}
