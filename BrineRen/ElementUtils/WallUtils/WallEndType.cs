/*
 * Explicit values put Invalid at -1, below the valid ends 0 to 2.
 */
namespace BrineRen.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        Invalid = -1,
        Start = 0,
        End = 1,
        Midlle = 2,
    }
}
