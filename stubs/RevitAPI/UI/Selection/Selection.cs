// Stand-in for the Revit host API (Autodesk.Revit.UI.Selection.Selection): the elements selected in
// the user interface; here the ids that its caller set.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        private List<ElementId> _ids = new List<ElementId>();

        public ICollection<ElementId> GetElementIds() => new List<ElementId>(_ids);

        public void SetElementIds(ICollection<ElementId> elementIds) { _ids = new List<ElementId>(elementIds); }
    }
}
