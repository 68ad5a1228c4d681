// Stand-in for the Revit host API (Autodesk.Revit.DB.FilteredElementCollector): the elements of a
// document, narrowed by each filter applied.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfCategory(BuiltInCategory category)
        {
            _elements = _elements.Where(e => e.Category != null && e.Category.Id.IntegerValue == (int)category);
            return this;
        }

        public FilteredElementCollector WhereElementIsElementType()
        {
            _elements = _elements.Where(e => e is ElementType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}
