namespace BrineRen.Revit.FramingExtensions4D
{
    /// <summary>
    /// Where elements lie in a view, seen from the viewer.
    /// </summary>
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Sides
    }
}
