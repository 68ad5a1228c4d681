#region

using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

#endregion

namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters
{
    /// <summary>
    ///   Selection filter that allows to pick only allowed host (supported categories) of framing elements
    /// </summary>
    public class AvailableHostsFilter : ISelectionFilter
    {
        /// <summary>
        /// Fixed for the filter's lifetime, so every element in one pick session is checked against
        /// the same configuration type; picking hosts for another type needs a new filter.
        /// </summary>
        private readonly SmartDetailsConfigurationType _configType;

        /// <summary>
        /// Selection filter that allows to pick only allowed host (supported categories) of framing elements
        /// </summary>
        /// <param name="configType">Smart detail configuration type</param>
        public AvailableHostsFilter(SmartDetailsConfigurationType configType = SmartDetailsConfigurationType.Details)
        {
            // When the caller passes no type, hosts are checked against the Details configuration.
            _configType = configType;
        }

        /// <inheritdoc />
        public bool AllowElement(Element elem) =>
            SmartDetailSupportedCategories.IsCategorySupported(elem, _configType);

        /// <inheritdoc />
        public bool AllowReference(Reference reference, XYZ position) =>
            false;
    }
}
