// Stand-in for the Revit host API (Autodesk.Revit.DB.FamilyInstance): a placed instance of a family type.
namespace Autodesk.Revit.DB
{
    public class FamilyInstance : Element
    {
    }
}
