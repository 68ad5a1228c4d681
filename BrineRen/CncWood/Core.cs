using BrineRen.ElementExtentions.StorageClasses.CNC.DataClasses;

namespace BrineRen.CncWood
{
    /// <summary>
    /// State of the exporter shared by its parts.
    /// </summary>
    public static class Core
    {
        /// <summary>
        /// The CNC machine type the exporter writes for; the configuration window shows the settings
        /// of this type.
        /// </summary>
        public static CncType SawType { get; set; }
    }
}
