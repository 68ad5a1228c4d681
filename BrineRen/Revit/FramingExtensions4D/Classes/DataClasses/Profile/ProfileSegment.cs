using System;
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// One straight segment of a frame profile (for example of a plate), with the marks of its
    /// ends.
    /// </summary>
    public class ProfileSegment
    {
        private const double AngleTolerance = 1e-6;

        public ProfileSegment(Line line)
        {
            Line = line;
        }

        public Line Line { get; }

        public bool IsEndLeft { get; set; }

        public bool IsEndRight { get; set; }

        public bool IsTConnectionStart { get; set; }

        public bool IsTConnectionEnd { get; set; }

        /// <summary>
        /// Pitch of the segment in degrees, from -90 to 90: positive when it rises towards
        /// bottomToTopDirection. Without rotation by slope only upright segments keep their pitch;
        /// sloped ones count as level.
        /// </summary>
        public double GetRealPitch(bool rotateBySlope, XYZ bottomToTopDirection)
        {
            double sine = Math.Max(-1, Math.Min(1, Line.Direction.DotProduct(bottomToTopDirection.Normalize())));
            double pitch = Math.Asin(sine) * 180 / Math.PI;
            if (!rotateBySlope && Math.Abs(Math.Abs(pitch) - 90) > AngleTolerance)
            {
                return 0;
            }
            return pitch;
        }
    }
}
