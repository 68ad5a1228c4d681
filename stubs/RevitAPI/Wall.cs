// Stand-in for the Revit host API (Autodesk.Revit.DB.Wall): a wall of a wall type.
namespace Autodesk.Revit.DB
{
    public class Wall : Element
    {
        public WallType WallType { get; set; }

        public override ElementId GetTypeId() => WallType?.Id ?? ElementId.InvalidElementId;
    }
}
