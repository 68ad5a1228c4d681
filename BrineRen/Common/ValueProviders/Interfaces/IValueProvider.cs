/*
 * Turns an item into a value; the variance allows wider items and narrower values.
 */
namespace BrineRen.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<in TItem, out TValue>
    {
        TValue Provide(TItem item);
    }
}
