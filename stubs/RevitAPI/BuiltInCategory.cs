// Stand-in for the Revit host API (Autodesk.Revit.DB.BuiltInCategory): the ids of Revit's own categories.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        OST_Walls = -2000011,
        OST_Floors = -2000032,
        OST_Roofs = -2000035
    }
}
