// Stand-in for the Revit host API (Autodesk.Revit.DB.IndependentTag): a tag placed in a view.
namespace Autodesk.Revit.DB
{
    public class IndependentTag : Element
    {
    }
}
