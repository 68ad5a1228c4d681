namespace BrineRen.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary> The saved filter of the element types offered for a choice. </summary>
    public class TypesFilter
    {
    }
}
