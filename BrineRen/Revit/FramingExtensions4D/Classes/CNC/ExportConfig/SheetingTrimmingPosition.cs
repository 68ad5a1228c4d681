namespace BrineRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The sheeting edges that the CNC export trims.
    /// </summary>
    public enum SheetingTrimmingPosition
    {
        OpeningEdges,
        OpeningEdgesLeft,
        OpeningEdgesRight,
        OpeningEdgesBottom,
        OpeningEdgesTop,
        Bottom,
        Top,
        Left,
        Right,
        RoundOpenings,
        SideCutouts,
        InsideEdges
    }
}
