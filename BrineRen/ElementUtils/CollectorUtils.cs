using System.Collections.Generic;
using System.Linq;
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

        /// <summary>
        /// The element types (e.g. wall types) of the document in the given category.
        /// </summary>
        public static List<Element> GetElementTypesOfCategory(Document doc, BuiltInCategory category)
        {
            return new FilteredElementCollector(doc).OfCategory(category).WhereElementIsElementType().ToElements().ToList();
        }
    }
}
