/*
 * Compares Revit lines by their direction vectors alone, handing both equality and hashing to one
 * vector comparer so hash codes follow the same rule as equality.
 */
namespace BrineRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    using System.Collections.Generic;
    using Autodesk.Revit.DB;

    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        /// <summary>
        /// Set by Initialize; calling Initialize again swaps in a fresh comparer.
        /// </summary>
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            // Endpoints and position are ignored, so lines at different places can be equal.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }        

        public int GetHashCode(Line line)
        {
            // Using the same comparer as Equals keeps lines that compare equal on the same hash
            // code.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
