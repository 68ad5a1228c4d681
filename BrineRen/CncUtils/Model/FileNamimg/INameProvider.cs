namespace BrineRen.CncUtils.Model.FileNamimg
{
    /// <summary>
    /// Gives the name of an item, e.g. by a naming rule.
    /// </summary>
    public interface INameProvider<in T>
    {
        string GetName(T item);
    }
}
