using System.Collections.Generic;
using BrineRen.Common.DTO;

namespace BrineRen.CncWood.Service.CncDataFormat
{
    /// <summary>
    /// The CDT data format of version 4.
    /// </summary>
    public static class Cdt4Format
    {
        /// <summary>
        /// The format versions the export can write, oldest first; the first is the default.
        /// </summary>
        public static List<SemanticVersion> GetSupportedExportVersions()
        {
            return new List<SemanticVersion>
            {
                new SemanticVersion(4, 0, 0),
                new SemanticVersion(4, 1, 0)
            };
        }
    }
}
