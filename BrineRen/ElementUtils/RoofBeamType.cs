namespace BrineRen.ElementUtils
{
    /// <summary> Типы балок в элементе крыши. </summary>
    [System.Flags]
    public enum RoofBeamType
    {
        /// <summary>
        /// Values are powers of two so kinds can be combined. Undefined is 0, so HasFlag(Undefined)
        /// is always true.
        /// </summary>
        Undefined = 0,
        Rafter= 1,
        Hip = 2,
        Valley = 4,
        Ridge = 8,
        Trimer = 16,
        Girder = 32,
        Sleeper = 64
    }
}
