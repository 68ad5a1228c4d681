namespace BrineRen.Revit.FramingExtensions4D.Frame.Layers
{
    /// <summary>
    /// What a layer of a host type is framed as.
    /// </summary>
    public enum FrameLayerType
    {
        Frame,
        SecondaryFrame,
        Nailer,
        Batting,
        Paneling,
        Siding,
        VerticalSiding,
        WoodLog,
        Sheathing
    }
}
