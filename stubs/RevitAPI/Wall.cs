// Stand-in for the Revit host API (Autodesk.Revit.DB.Wall): a wall of a wall type.
namespace Autodesk.Revit.DB
{
    public class Wall : Element
    {
        public WallType WallType { get; set; }

        public override ElementId GetTypeId() => WallType?.Id ?? ElementId.InvalidElementId;

        /// <summary> The direction the exterior side faces. Stand-in only: set by the caller that builds the wall (Revit derives it from the location line and flip). </summary>
        public XYZ Orientation { get; set; }
    }
}
