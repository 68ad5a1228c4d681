using Autodesk.Revit.DB;

namespace BrineRen.ElementExtentions.StorageClasses.CNC
{
    public class CNCElementCollection
    {
        private const string ProjectNumberParameterName = "Project Number";

        /// <summary>
        /// The element's project number parameter, or null when the element has none.
        /// </summary>
        public static string GetProjectNumber(Element element)
        {
            return element.LookupParameter(ProjectNumberParameterName)?.AsString();
        }

        /// <summary>
        /// The project number, or the element's id when no project number is set.
        /// </summary>
        public static string GetProjectNumberOrId(Element element)
        {
            string projectNumber = GetProjectNumber(element);
            return string.IsNullOrWhiteSpace(projectNumber) ? element.Id.ToString() : projectNumber;
        }
    }
}
