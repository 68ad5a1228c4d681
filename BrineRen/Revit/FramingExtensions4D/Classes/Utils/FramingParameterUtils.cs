using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        /// <summary>
        /// Writes the text to the element's parameter of that name; false when the element has no
        /// such parameter.
        /// </summary>
        public static bool SetParameterValue(Element element, string parameterName, string value)
        {
            Parameter parameter = element.LookupParameter(parameterName);
            return parameter != null && parameter.Set(value);
        }
    }
}
