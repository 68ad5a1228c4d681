// Stand-in for the Revit host API (Autodesk.Revit.UI.UIApplication): the running Revit session and
// the document active in it.
namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
        public UIDocument ActiveUIDocument { get; set; }
    }
}
