namespace BrineRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem
{
    /// <summary>
    /// One part of a CNC element name (for example the project number).
    /// </summary>
    public interface INamingItem
    {
    }
}
