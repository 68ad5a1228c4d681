namespace BrineRen.SplitExtentions
{
    /// <summary>
    /// How parts are split into pieces (the special layout).
    /// </summary>
    public class SplitSettings
    {
    }
}
