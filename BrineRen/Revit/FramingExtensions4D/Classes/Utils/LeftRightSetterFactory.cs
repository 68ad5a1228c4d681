/*
 * Chooses how segment joins get left/right turn marks: an empty setter that marks nothing, or the
 * standard setter.
 */
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// расставляет метку левого поворота / правого поворота
    /// </summary>
    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection, bool miter, bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            // Ridges off with miter on, or the mitter-off flag false, gives the empty setter.
            if(isertRidges == false && (miter || applyMitterOffToWallToolMitterTopBottomPlates == false))
                return new EmptyLeftRightSetter();
            
            return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
        }
    }
}
