using BrineRen.ElementExtentions.StorageClasses.CNC.DataClasses;

namespace BrineRen.CncWood.Utils
{
    public static class CncTypeExtensions
    {
        /// <summary>
        /// True for the machine types whose export format comes in several versions to choose from;
        /// only the CDT format has such a list (Cdt4Format.GetSupportedExportVersions).
        /// </summary>
        public static bool FileVersionSelectionAvailable(this CncType cncType)
        {
            return cncType == CncType.Cdt4;
        }
    }
}
