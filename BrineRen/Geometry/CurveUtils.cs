using Autodesk.Revit.DB;

namespace BrineRen.Geometry
{
    public static class CurveUtils
    {
        /// <summary> The curve's end point: 0 is the start, 1 the end. </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
