/*
 * Extension methods that turn a SidingTrimmingType value into display text. GetCaption looks up a
 * localized caption through FramingLocalizationUtils.GetString, and GetPosition returns a short
 * position number as a string. The two methods share no state and can be called in any order.
 */
using System.Text;
using System.Windows;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;

namespace BrineRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public static class SidingTrimmingTypeUtils
    {
        /// <summary>
        /// Each listed case passes its own resource key to GetString, with the English caption as
        /// the second argument.
        /// </summary>
        public static string GetCaption(this SidingTrimmingType offsetType)
        {
            switch (offsetType)
            {
                case SidingTrimmingType.OpeningTopEdge_Nr1:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningTopEdge_Nr1", "Opening Top Edge");
                case SidingTrimmingType.OpeningSideEdgesLeft_Nr2:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningSideEdgeLeft_Nr2", "Opening Left Edge");
                case SidingTrimmingType.OpeningSideEdgesRight_Nr2:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningSideEdgeRight_Nr2", "Opening Right Edge");
                case SidingTrimmingType.OpeningBottomEdge_Nr3:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningBottomEdge_Nr3", "Opening Bottom Edge");
                case SidingTrimmingType.VerticalPanelTopEnd_Nr4:
                    return FramingLocalizationUtils.GetString("globalCaptionCncVerticalPanelTopEnd_Nr4", "Vertical Panel Top End");
                case SidingTrimmingType.VerticalPanelBottomEnd_Nr5:
                    return FramingLocalizationUtils.GetString("globalCaptionCncVerticalPanelBottomEnd_Nr5", "Vertical Panel Bottom End");
                // The horizontal panel ends have captions but no case in GetPosition, so their
                // position is "-".
                case SidingTrimmingType.HorizontalPanelLeftEnd:
                    return FramingLocalizationUtils.GetString("globalCaptionCncHorizontalPanelLeftEnd", "Horizontal Panel Left End");
                case SidingTrimmingType.HorizontalPanelRightEnd:
                    return FramingLocalizationUtils.GetString("globalCaptionCncHorizontalPanelRightEnd", "Horizontal Panel Right End");
            }
            // Enum values not listed, such as an unnamed integer cast to the enum, return this
            // fixed marker instead of throwing.
            return "--No Translation--";
        }

        public static string GetPosition(this SidingTrimmingType offsetType)
        {
            switch (offsetType)
            {
                case SidingTrimmingType.OpeningTopEdge_Nr1:
                    return "1";
                // Left and right opening edges both give "2", so the position alone cannot tell
                // them apart.
                case SidingTrimmingType.OpeningSideEdgesLeft_Nr2:
                    return "2";
                case SidingTrimmingType.OpeningSideEdgesRight_Nr2:
                    return "2";
                case SidingTrimmingType.OpeningBottomEdge_Nr3:
                    return "3";
                case SidingTrimmingType.VerticalPanelTopEnd_Nr4:
                    return "4";
                case SidingTrimmingType.VerticalPanelBottomEnd_Nr5:
                    return "5";
            }
            // The horizontal panel ends and any unlisted value get "-".
            return "-";
        }
    }
}
