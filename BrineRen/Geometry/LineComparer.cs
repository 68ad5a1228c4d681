/*
 * Lets hash-based collections compare Revit lines by handing equality to LineUtils and hashing the
 * text of both endpoints.
 */
using BrineRen.Geometry;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace BrineRen.Geometry
{    
    public class LineComparer : IEqualityComparer<Line>
    {    
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Start-point text precedes end-point text, so a line with its endpoints swapped
                // yields a different string.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Reached only when reading an endpoint throws; the line's own hash is used instead.
            return obj.GetHashCode();
        }
    }
}
