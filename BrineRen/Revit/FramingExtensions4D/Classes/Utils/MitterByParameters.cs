using System;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Utils
{
    public static class MitterByParameters
    {
        private const double AngleTolerance = 1e-6;

        /// <summary>
        /// True when the pitch (degrees) turns 90° up from the chord: rising for the bottom chord,
        /// falling for the top chord, which is seen from the other side.
        /// </summary>
        public static bool IsAngle90(double pitch, bool bottom)
        {
            double angle = bottom ? pitch : -pitch;
            return Math.Abs(angle - 90) < AngleTolerance;
        }
    }
}
