// Stand-in for the Revit host API (Autodesk.Revit.DB.Location): where an element stands.
namespace Autodesk.Revit.DB
{
    public class Location
    {
    }
}
