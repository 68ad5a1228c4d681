using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;

namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// The categories of the hosts that each kind of smart details configuration inserts into.
    /// </summary>
    public static class SmartDetailSupportedCategories
    {
        private static readonly Dictionary<SmartDetailsConfigurationType, BuiltInCategory[]> Categories =
            new Dictionary<SmartDetailsConfigurationType, BuiltInCategory[]>
            {
                {
                    SmartDetailsConfigurationType.Details,
                    new[] { BuiltInCategory.OST_Walls, BuiltInCategory.OST_Floors, BuiltInCategory.OST_Roofs }
                },
                {
                    SmartDetailsConfigurationType.Mep,
                    new[] { BuiltInCategory.OST_PipeCurves, BuiltInCategory.OST_DuctCurves, BuiltInCategory.OST_CableTray, BuiltInCategory.OST_Conduit }
                }
            };

        /// <summary> Whether the element's category is a host category of that configuration type. </summary>
        public static bool IsCategorySupported(Element element, SmartDetailsConfigurationType configType)
        {
            return element.Category != null
                   && Array.IndexOf(Categories[configType], (BuiltInCategory)element.Category.Id.IntegerValue) >= 0;
        }
    }
}
