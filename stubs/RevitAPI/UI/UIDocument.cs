// Stand-in for the Revit host API (Autodesk.Revit.UI.UIDocument): a document open in the user interface
// and its active view.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }

        public Document Document { get; }

        public View ActiveView { get; set; }

        public Selection.Selection Selection { get; } = new Selection.Selection();
    }
}
