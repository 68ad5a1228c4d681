namespace BrineRen.ElementUtils
{
    /// <summary> Типы слоёв составной стены. </summary>
    public enum LayerType
    {
        /// <summary>
        /// Undifiend is the first member, so it has value 0 and is what default(LayerType) gives.
        /// </summary>
        Undifiend,
        Top,
        Bottom,
        Interior,
        Exterior,
        Side,
    }
}
