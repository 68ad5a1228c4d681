// Stand-in for the Revit host API (Autodesk.Revit.DB.Plane): an origin and a unit normal.
namespace Autodesk.Revit.DB
{
    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal.Normalize();
            Origin = origin;
        }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);

        public XYZ Normal { get; }
        public XYZ Origin { get; }
    }
}
