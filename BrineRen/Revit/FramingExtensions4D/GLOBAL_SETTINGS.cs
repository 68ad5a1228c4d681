using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrineRen.CommonControls.UI;

namespace BrineRen.Revit.FramingExtensions4D
{
    /// <summary>
    /// User settings shared by the framing tools.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        public static UserProficiencyLevel UserProficiencySmartDimensions = UserProficiencyLevel.Beginner;

        /// <summary>
        /// The stud (beam) types of the document, as last loaded.
        /// </summary>
        public static IList<Element> GlobalBeamsCache = new List<Element>();

        /// <summary>
        /// The detail types of the document, as last loaded.
        /// </summary>
        public static IList<Element> GlobalDetailsStatic = new List<Element>();

        /// <summary>
        /// Shows every node of the configuration trees, also those hidden for the current host type.
        /// </summary>
        public static bool OPEN_ALL_TREE = false;
    }
}
