namespace BrineRen.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The kind of a frame element.
    /// </summary>
    public enum StudType
    {
        INVALID,
        Noggings
    }
}
