namespace BrineRen.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Provides a value that needs no item to work it out.
    /// </summary>
    public interface IValueProvider<out TValue>
    {
        TValue Provide();
    }
}
