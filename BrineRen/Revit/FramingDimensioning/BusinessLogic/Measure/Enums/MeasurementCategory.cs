namespace BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    /// <summary>
    /// The kind of member a measurement is taken on.
    /// </summary>
    public enum MeasurementCategory
    {
        Normal,
        /// <summary> Sloped structural framing, measured square to the plan. </summary>
        Sloped
    }
}
