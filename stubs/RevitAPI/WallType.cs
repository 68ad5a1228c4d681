// Stand-in for the Revit host API (Autodesk.Revit.DB.WallType): the type of a wall.
namespace Autodesk.Revit.DB
{
    public class WallType : HostObjAttributes
    {
    }
}
