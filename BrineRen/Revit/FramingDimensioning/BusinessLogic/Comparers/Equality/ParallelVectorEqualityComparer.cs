namespace BrineRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    using System;
    using System.Collections.Generic;
    using Autodesk.Revit.DB;

    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite ways.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-6;

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() <= Tolerance;
        }

        public int GetHashCode(XYZ vector)
        {
            // Opposite vectors are turned the same way, so that both hash alike.
            var unit = vector.Normalize();
            double sign = Math.Abs(unit.X) > Tolerance ? Math.Sign(unit.X)
                : Math.Abs(unit.Y) > Tolerance ? Math.Sign(unit.Y)
                : Math.Sign(unit.Z);
            unit = unit.Multiply(sign);
            // Adding 0.0 turns a rounded -0.0 into 0.0, which hashes differently.
            return Tuple.Create(Math.Round(unit.X, 5) + 0.0, Math.Round(unit.Y, 5) + 0.0, Math.Round(unit.Z, 5) + 0.0).GetHashCode();
        }
    }
}
