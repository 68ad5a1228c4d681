// Stand-in for the Revit host API (Autodesk.Revit.DB.Line): a straight bounded curve.
namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private Line(XYZ start, XYZ end)
        {
            StartPoint = start;
            EndPoint = end;
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            // Revit refuses any line shorter than its short-curve tolerance; this stub refuses
            // only end points that IsAlmostEqualTo finds equal.
            if (endpoint1.IsAlmostEqualTo(endpoint2))
                throw new System.ArgumentException("Curve length is too small.");
            return new Line(endpoint1, endpoint2);
        }

        public XYZ Direction => EndPoint.Subtract(StartPoint).Normalize();
    }
}
