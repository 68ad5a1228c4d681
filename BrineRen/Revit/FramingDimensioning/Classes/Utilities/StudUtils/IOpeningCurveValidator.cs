using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingDimensioning.Classes.Utilities.StudUtils
{
    /// <summary>
    /// Decides which curves of an opening's outline the frame takes.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
