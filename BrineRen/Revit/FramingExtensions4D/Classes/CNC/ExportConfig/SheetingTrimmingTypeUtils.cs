/*
 * Extension methods on SheetingTrimmingPosition that turn a trimming position into text for CNC
 * export configuration. GetCaption gives a display label by passing a resource key and an English
 * text to FramingLocalizationUtils.GetString. GetPosition gives a short group code as a string.
 * Both switch over the same twelve enum members, and each has its own fixed fallback text for any
 * other value.
 */
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using System.Windows;

namespace BrineRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// A new SheetingTrimmingPosition member needs a case in both switches, otherwise it falls
    /// through to the fallback texts.
    /// </summary>
    public static class SheetingTrimmingTypeUtils
    {
        /// <summary>
        /// Each case pairs its own resource key with an English text. RoundOpenings and SideCutouts
        /// share the key stem "globalCaptionCncSheetingHoles" but differ by suffix (_Nr4 and _Nr5),
        /// so their keys stay distinct.
        /// </summary>
        public static string GetCaption(this SheetingTrimmingPosition position)
        {
            switch (position)
            {
                case SheetingTrimmingPosition.OpeningEdges:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningEdges_Nr1", "Interior Opening Edges");
                case SheetingTrimmingPosition.OpeningEdgesLeft:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningSideEdgeLeft_Nr2", "Opening Left Edge");
                case SheetingTrimmingPosition.OpeningEdgesRight:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningSideEdgeRight_Nr2", "Opening Right Edge");
                case SheetingTrimmingPosition.OpeningEdgesBottom:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningBottomEdge_Nr3", "Opening Bottom Edge");
                case SheetingTrimmingPosition.OpeningEdgesTop:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningTopEdge_Nr1", "Opening Top Edge");
                case SheetingTrimmingPosition.Bottom:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingBottomSide", "Bottom Edges");
                case SheetingTrimmingPosition.Top:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingTopSide", "Top Edges");
                case SheetingTrimmingPosition.Left:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingLeftSide", "Left Side Edges");
                case SheetingTrimmingPosition.Right:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingRightSide", "Right Side Edges");
                case SheetingTrimmingPosition.RoundOpenings:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingHoles_Nr4", "Holes");
                case SheetingTrimmingPosition.SideCutouts:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingHoles_Nr5", "Side Opening Edges");
                case SheetingTrimmingPosition.InsideEdges:
                    return FramingLocalizationUtils.GetString("globalCaptionCncInternalSheatingEdges_Nr6", "Internal Edges");
                // Reached only by a value outside the twelve listed members, such as an integer
                // cast to the enum; it returns the marker text without any lookup.
                default:
                    return "--No Translation--";
            }
        }

        /// <summary>
        /// Several positions share a code, so the code groups positions rather than identifying
        /// one. For example, Left and Right both give "3", and only GetCaption tells them apart.
        /// </summary>
        public static string GetPosition(this SheetingTrimmingPosition position)
        {
            switch (position)
            {
                // All five opening-edge positions, the whole opening and each of its four sides,
                // map to the same group "1".
                case SheetingTrimmingPosition.OpeningEdges:
                    return "1";
                case SheetingTrimmingPosition.OpeningEdgesLeft:
                    return "1";
                case SheetingTrimmingPosition.OpeningEdgesRight:
                    return "1";
                case SheetingTrimmingPosition.OpeningEdgesBottom:
                    return "1";
                case SheetingTrimmingPosition.OpeningEdgesTop:
                    return "1";
                case SheetingTrimmingPosition.Bottom:
                case SheetingTrimmingPosition.Top:
                    return "2";
                case SheetingTrimmingPosition.Left:
                case SheetingTrimmingPosition.Right:
                    return "3";
                case SheetingTrimmingPosition.RoundOpenings:
                    return "4";
                case SheetingTrimmingPosition.SideCutouts:
                    return "5";
                case SheetingTrimmingPosition.InsideEdges:
                    return "6";
                // Unlisted values give "-" rather than a number, so callers can tell them from a
                // real group code.
                default:
                    return "-";
            }
        }
    }
}
