/*
 * Tells whether two lines cover the same segment, so a line equals its reversed copy.
 */
using Autodesk.Revit.DB;

namespace BrineRen.Geometry
{
    public static class LineUtils
    {
        /// <summary> Lines are equal when their end points coincide, in either order. </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            // Two nulls count as equal; one null never matches a line.
            if (first == null || second == null)
            {
                return ReferenceEquals(first, second);
            }

            XYZ firstStart = CurveUtils.GetEndPoint(first, 0), firstEnd = CurveUtils.GetEndPoint(first, 1);
            XYZ secondStart = CurveUtils.GetEndPoint(second, 0), secondEnd = CurveUtils.GetEndPoint(second, 1);
            // Tries the straight pairing, then the crossed one, within IsAlmostEqualTo's
            // tolerance.
            return (firstStart.IsAlmostEqualTo(secondStart) && firstEnd.IsAlmostEqualTo(secondEnd))
                || (firstStart.IsAlmostEqualTo(secondEnd) && firstEnd.IsAlmostEqualTo(secondStart));
        }
    }
}
