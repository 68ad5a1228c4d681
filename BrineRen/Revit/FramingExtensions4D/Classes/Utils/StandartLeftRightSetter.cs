/*
 * Marks the segment beside a perpendicular join with a left/right end flag or a T-connection flag.
 * Both methods measure a segment's pitch using the slope setting and direction stored at
 * construction. They then test that pitch with IsAngle90, passing the bottom/top chord flag.
 */
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Utils
{
    public class StandartLeftRightSetter : ILeftRightSetter
    {
        /// <summary>
        /// true - нижний пояс, false - верхний
        /// </summary>
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly XYZ _bottomToTopDirection;
        private readonly bool setLeftRightInPerpendicularJoins = true;

        public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            if (!setLeftRightInPerpendicularJoins) return;

            //По горизонтали идем вправо, по вертикали (или наклонной) идем наверх
            var isEndLeft = MitterByParameters
                .IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom);
            // When the current segment's pitch passes IsAngle90, the following segment is flagged
            // as ending left; otherwise it is flagged as starting a T-connection.
            if (isEndLeft) next.IsEndLeft = true;
            else next.IsTConnectionStart = true;
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (!setLeftRightInPerpendicularJoins) return;
            
            //По вертикали (или наклонной) идем наверх, по горизонтали идем вправо
            var isEndRight = !MitterByParameters
                .IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom);
            // This mirrors the method above: the preceding segment ends right unless the next
            // segment's pitch passes IsAngle90, in which case it ends a T-connection.
            if (isEndRight) current.IsEndRight = true;
            else current.IsTConnectionEnd = true;
        }
    }
}
