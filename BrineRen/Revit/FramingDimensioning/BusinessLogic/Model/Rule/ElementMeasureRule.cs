using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// How an element is measured: the style of its dimensions.
    /// </summary>
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
