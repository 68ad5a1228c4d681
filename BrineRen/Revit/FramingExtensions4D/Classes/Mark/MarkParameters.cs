using Autodesk.Revit.DB;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The mark values written to a frame element.
    /// </summary>
    public class MarkParameters
    {
        public string Mark { get; set; } = "";

        public string FmWoodGrade { get; set; } = "";

        /// <summary>
        /// Writes Mark to the element, and FM Wood Grade when applyFmWoodGrade is set.
        /// </summary>
        public void Apply(Element element, bool applyFmWoodGrade = false)
        {
            FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
            if (applyFmWoodGrade)
            {
                FramingParameterUtils.SetParameterValue(element, "FM Wood Grade", FmWoodGrade);
            }
        }
    }
}
