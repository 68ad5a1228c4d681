// Stand-in for the Revit host API (Autodesk.Revit.DB.ElementType): the type of other elements.
namespace Autodesk.Revit.DB
{
    public class ElementType : Element
    {
    }
}
