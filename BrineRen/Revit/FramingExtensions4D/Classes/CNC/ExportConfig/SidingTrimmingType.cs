namespace BrineRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The siding edges that the CNC export trims.
    /// </summary>
    public enum SidingTrimmingType
    {
        OpeningTopEdge_Nr1,
        OpeningSideEdgesLeft_Nr2,
        OpeningSideEdgesRight_Nr2,
        OpeningBottomEdge_Nr3,
        VerticalPanelTopEnd_Nr4,
        VerticalPanelBottomEnd_Nr5,
        HorizontalPanelLeftEnd,
        HorizontalPanelRightEnd
    }
}
