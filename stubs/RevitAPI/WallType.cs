// Stand-in for the Revit host API (Autodesk.Revit.DB.WallType): a wall type and its kind.
namespace Autodesk.Revit.DB
{
    public class WallType : HostObjAttributes
    {
        /// <summary> Set by the caller that builds the stand-in type (Revit gives it from the type's family). </summary>
        public WallKind Kind { get; set; }
    }
}
