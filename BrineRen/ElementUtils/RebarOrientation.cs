namespace BrineRen.ElementUtils
{
    /// <summary>
    /// Определяет ориентацию стержня арматуры в 2 плоскости. 
    /// </summary>
    public enum RebarOrientation
    {
        Horizontal,
        Vertical,
        /// <summary>
        /// None is last, so it is 2; default(RebarOrientation) is Horizontal.
        /// </summary>
        None,
    }
}
