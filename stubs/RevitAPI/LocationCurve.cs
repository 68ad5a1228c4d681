// Stand-in for the Revit host API (Autodesk.Revit.DB.LocationCurve): the location of an element
// along a curve.
namespace Autodesk.Revit.DB
{
    public class LocationCurve : Location
    {
        /// <summary> Stand-in only: a location along the given curve. </summary>
        public LocationCurve(Curve curve) { Curve = curve; }

        public Curve Curve { get; set; }
    }
}
