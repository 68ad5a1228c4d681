// Stand-in for the Revit host API (Autodesk.Revit.DB.Document): holds elements by id.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly Dictionary<long, Element> _elements = new Dictionary<long, Element>();
        private long _nextId = 1;

        /// <summary> Stand-in only: puts an element into this document and gives it the next id. </summary>
        public T AddElement<T>(T element) where T : Element
        {
            element.Id = new ElementId(_nextId++);
            element.Document = this;
            _elements[element.Id.Value] = element;
            return element;
        }

        public Creation.Document Create => new Creation.Document(this);

        public Element GetElement(ElementId id) =>
            id != null && _elements.TryGetValue(id.Value, out var e) ? e : null;

        public Element GetElement(string uniqueId) => _elements.Values.FirstOrDefault(e => e.UniqueId == uniqueId);

        internal IEnumerable<Element> Elements => _elements.Values;
    }
}
