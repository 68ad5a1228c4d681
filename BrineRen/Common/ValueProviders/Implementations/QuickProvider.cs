using BrineRen.Common.ValueProviders.Interfaces;

namespace BrineRen.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides the value it was made with.
    /// </summary>
    public class QuickProvider<TValue> : IValueProvider<TValue>
    {
        private readonly TValue _value;

        public QuickProvider(TValue value)
        {
            _value = value;
        }

        public TValue Provide()
        {
            return _value;
        }
    }
}
