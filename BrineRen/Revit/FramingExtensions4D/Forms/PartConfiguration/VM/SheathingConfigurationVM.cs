/*
 * Holds the sheathing settings of a frame. Layout, marks and opening offsets are kept apart for
 * the inner and outer sheathing, and the corner and end settings are split further by sheathing
 * side. The repository stores instances of this type in their own folder, apart from part
 * configurations.
 */
using BrineRen.Repository.Configuration;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Configuration of the inner and outer sheathing of a frame.
    /// </summary>
    public class SheathingConfigurationVM : PartOrSheathingConfigurationVMBase, IXmlConfigurationWithPersistance<SheathingConfigurationVM>
    {
        public DimensionSettings SheatingDimensionSettings { get; set; } = new DimensionSettings();

        public InnerOuterSheathingSettings SheatingLayoutSettings { get; set; } = new InnerOuterSheathingSettings();

        public InnerOuterSheathingSettings SheatingMarkSettings { get; set; } = new InnerOuterSheathingSettings();

        public InnerOuterSheathingSettings AdditionalOpeningOffsets { get; set; } = new InnerOuterSheathingSettings();

        /// <summary>
        /// L and V corners share one type, told apart by the flag that
        /// InitDisplayAttributes(isVConnection) sets. That flag is not saved, so after a load both
        /// read as L until it runs.
        /// </summary>
        public SheathingCornerConnectionSettings LConnectionSettings { get; set; } = new SheathingCornerConnectionSettings();

        public SheathingCornerConnectionSettings VConnectionSettings { get; set; } = new SheathingCornerConnectionSettings();

        public SheathingTConnectionSettings TConnectionSettings { get; set; } = new SheathingTConnectionSettings();

        public SheathingEndConnectionSettings FreeEndConnectionSettings { get; set; } = new SheathingEndConnectionSettings();

        public SettingsGroup CncNailingSettings { get; set; } = new SettingsGroup();

        public SheathingConfigurationVM LoadFromXml(string fileName)
        {
            return Load<SheathingConfigurationVM>(fileName);
        }
    }
}
