/*
 * Mark parameters that also write "Framing" and "Framing Layer" values onto an element before the
 * base mark parameters are applied.
 */
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D
{
    public class MarkParametersWithFramingLayer : Classes.Mark.MarkParameters
    {
        public string Framing { get; set; }
        public string FramingLayer { get; set; } = "";

        public MarkParametersWithFramingLayer()
        {

        }

        public void Apply(Element element, bool applyFmWoodGrade = false)
        {
            // FramingLayer defaults to an empty string, while Framing stays null unless set.
            FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
            FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);

            base.Apply(element, applyFmWoodGrade);
        }
    }
}
