// Stand-in for the Revit host API (Autodesk.Revit.DB.Material): a material element.
namespace Autodesk.Revit.DB
{
    public class Material : Element
    {
    }
}
