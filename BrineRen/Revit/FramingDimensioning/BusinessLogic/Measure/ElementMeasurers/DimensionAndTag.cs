/*
 * Pairs a Revit dimension with an independent tag, so the two travel together as one mutable
 * value.
 */
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }
        /// <summary>
        /// Stores both references as given; neither argument is checked for null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
