// Stand-in for the Revit host API (Autodesk.Revit.DB.ReferenceArray): an ordered list of references.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;

        public Reference get_Item(int index) => _references[index];

        public void Append(Reference reference) { _references.Add(reference); }
    }
}
