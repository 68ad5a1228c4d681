namespace BrineRen.Revit.FramingExtensions4D.Classes.Parts.Split.Modify
{
    /// <summary>
    /// Metadata of a part layer whose opening is being modified: only the opening settings of its
    /// sheathing sides are offered.
    /// </summary>
    public class ModifyOpeningPartLayerMetadata : PartLayerMetadata
    {
    }
}
