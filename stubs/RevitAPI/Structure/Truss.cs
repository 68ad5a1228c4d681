// Stand-in for the Revit host API (Autodesk.Revit.DB.Structure.Truss): a truss element.
namespace Autodesk.Revit.DB.Structure
{
    public class Truss : Element
    {
    }
}
