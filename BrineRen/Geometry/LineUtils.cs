using Autodesk.Revit.DB;

namespace BrineRen.Geometry
{
    public static class LineUtils
    {
        /// <summary> Lines are equal when their end points coincide, in either order. </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            if (first == null || second == null)
            {
                return ReferenceEquals(first, second);
            }

            XYZ a0 = CurveUtils.GetEndPoint(first, 0), a1 = CurveUtils.GetEndPoint(first, 1);
            XYZ b0 = CurveUtils.GetEndPoint(second, 0), b1 = CurveUtils.GetEndPoint(second, 1);
            return (a0.IsAlmostEqualTo(b0) && a1.IsAlmostEqualTo(b1))
                || (a0.IsAlmostEqualTo(b1) && a1.IsAlmostEqualTo(b0));
        }
    }
}
