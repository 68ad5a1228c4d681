using Autodesk.Revit.DB;

namespace BrineRen.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// A line of the same direction and length that starts at the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            XYZ offset = point - line.GetEndPoint(0);
            return Line.CreateBound(point, line.GetEndPoint(1) + offset);
        }
    }
}
