using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public static class DefaultSettingsUtilities
    {
        /// <summary>
        /// The element types the frames are built of: the structural framing (stud) types, or with
        /// studMaterial false the detail component types of the document.
        /// </summary>
        public static IList<Element> InitMaterialClassTypes(Document doc, bool studMaterial)
        {
            return new FilteredElementCollector(doc)
                .OfCategory(studMaterial ? BuiltInCategory.OST_StructuralFraming : BuiltInCategory.OST_DetailComponents)
                .WhereElementIsElementType()
                .ToElements();
        }
    }
}
