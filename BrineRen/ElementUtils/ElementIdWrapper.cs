using Autodesk.Revit.DB;

namespace BrineRen.ElementUtils
{
    /// <summary>
    /// Holds an element id made from its number, whether the host keeps ids as int or long.
    /// </summary>
    public class ElementIdWrapper
    {
        private ElementIdWrapper(ElementId id)
        {
            Id = id;
        }

        public ElementId Id { get; }

        public static ElementIdWrapper Create(long id)
        {
            return new ElementIdWrapper(new ElementId(id));
        }
    }
}
