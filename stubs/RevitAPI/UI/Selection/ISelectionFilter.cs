// Stand-in for the Revit host API (Autodesk.Revit.UI.Selection.ISelectionFilter): decides which
// elements and references the user may pick.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);

        bool AllowReference(Reference reference, XYZ position);
    }
}
