using Autodesk.Revit.DB;

namespace BrineRen.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// The element of the document with the given id number, or null when there is none.
        /// </summary>
        public static Element GetElement(Document doc, long id)
        {
            return doc.GetElement(ElementIdWrapper.Create(id).Id);
        }
    }
}
