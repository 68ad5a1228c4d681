// Stand-in for the Revit host API (Autodesk.Revit.DB.View): a view of the model.
namespace Autodesk.Revit.DB
{
    public class View : Element
    {
    }
}
