namespace BrineRen.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration
{
    /// <summary>
    /// The kind of host element that elements are inserted into.
    /// </summary>
    public enum HostType
    {
        Wall,
        Floor,
        Roof,
        Ceiling
    }
}
