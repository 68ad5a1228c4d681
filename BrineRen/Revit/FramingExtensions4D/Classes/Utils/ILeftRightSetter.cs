using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Marks the left/right turns and T-connections where two profile segments meet at a right
    /// angle.
    /// </summary>
    public interface ILeftRightSetter
    {
        void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment;

        void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment;
    }
}
