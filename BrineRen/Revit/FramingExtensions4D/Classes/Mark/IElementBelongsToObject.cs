using BrineRen.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Tells whether an element belongs to this object.
    /// </summary>
    public interface IElementBelongsToObject
    {
        /// <summary>
        /// True when the element with the given GUID belongs to this object.
        /// </summary>
        bool ElementBelongs(string elementGuid);

        /// <summary>
        /// Sets the predicate that ElementBelongs asks.
        /// </summary>
        void SetElementBelongsPredicate(WeakFunc<string, bool> elementBelongsPredicate);
    }
}
