using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Utils
{
    //сеттер-пустышка для сегментов. Применяется для двухрядки, чтобы на распиленых сегментах не был указан последний поворот
    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        /// <summary>
        /// Leaves both segments untouched, so no turn or T-connection flag is ever set on split
        /// segments at a perpendicular joint.
        /// </summary>
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            //empty
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            //empty
        }
    }
}
