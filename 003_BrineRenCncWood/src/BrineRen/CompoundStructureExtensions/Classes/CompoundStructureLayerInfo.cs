namespace BrineRen.CompoundStructureExtensions.Classes
{
    /// <summary>
    /// One layer of the compound structure of a host type.
    /// </summary>
    public class CompoundStructureLayerInfo
    {
    }
}
