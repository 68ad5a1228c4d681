// Stand-in for the Revit host API (Autodesk.Revit.DB.BuiltInCategory): the ids of Revit's own categories.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        OST_StructuralFraming = -2001320,
        OST_DetailComponents = -2002000,
    }
}
