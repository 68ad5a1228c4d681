using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Dimensions one item and gives the dimensions it created.
    /// </summary>
    public interface IElementMeasurer<in T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
