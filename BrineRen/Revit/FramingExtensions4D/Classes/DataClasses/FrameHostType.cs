namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The kind of host element whose frame is built.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
