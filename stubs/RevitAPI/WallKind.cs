// Stand-in for the Revit host API (Autodesk.Revit.DB.WallKind): the kind of a wall type.
namespace Autodesk.Revit.DB
{
    public enum WallKind
    {
        Basic = 0,
        Curtain = 1
    }
}
