using Autodesk.Revit.DB;

namespace BrineRen.Utilities
{
    public static class ParameterExtensions
    {
        /// <summary>
        /// The element's parameter of that name, else the parameter of that name of its type; null
        /// when neither has one.
        /// </summary>
        public static Parameter GetParameter_InstanceOrType(this Element element, string parameterName)
        {
            Parameter parameter = element.LookupParameter(parameterName);
            if (parameter != null)
                return parameter;

            Element elementType = element.Document?.GetElement(element.GetTypeId());
            return elementType?.LookupParameter(parameterName);
        }

        /// <summary>
        /// The parameter's value as text; the default value when there is no parameter or no value.
        /// </summary>
        public static string GetParameterValueAsStringNotNullable(this Parameter parameter, string defaultValue)
        {
            return parameter?.AsString() ?? defaultValue;
        }
    }
}
