// Stand-in for the Revit host API (Autodesk.Revit.DB.BoundingBoxXYZ): the box between two corners
// that an element's geometry fills.
namespace Autodesk.Revit.DB
{
    public class BoundingBoxXYZ
    {
        public XYZ Min { get; set; }

        public XYZ Max { get; set; }
    }
}
