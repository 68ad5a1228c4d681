namespace BrineRen.BimCore.Enums
{
    /// <summary>
    /// Where the value of a parameter comes from.
    /// </summary>
    public enum ParameterSource
    {
        /// <summary> Worked out by the add-in, not stored in the model. </summary>
        Calculated
    }
}
