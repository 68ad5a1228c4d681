/*
 * Holds the part (paneling) settings of a frame layer as one XML-serialized object, each tab's
 * group in its own property. A new instance starts with every property filled, but a loaded file
 * can leave the nested corner and end groups null, so InitDisplayAttributes has to run on a loaded
 * instance before its groups reach the tabs.
 */
using BrineRen.Repository.Configuration;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Configuration of the parts (paneling) of a frame layer.
    /// </summary>
    public class PartConfigurationVM : PartOrSheathingConfigurationVMBase, IXmlConfigurationWithPersistance<PartConfigurationVM>
    {
        public DimensionSettings SheatingDimensionSettings { get; set; } = new DimensionSettings();

        public SettingsGroup SheatingLayoutSettings { get; set; } = new SettingsGroup();

        public PartSplitSettings SplitSettings { get; set; } = new PartSplitSettings();

        public SettingsGroup SheatingMarkSettings { get; set; } = new SettingsGroup();

        public SettingsGroup OpeningsSettings { get; set; } = new SettingsGroup();

        public CornerConnectionSettings LConnectionSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings VConnectionSettings { get; set; } = new CornerConnectionSettings();

        public PartEndConnectionSettings FreeEndConnectionSettings { get; set; } = new PartEndConnectionSettings();

        public SettingsGroup TConnectionSettings { get; set; } = new SettingsGroup();

        public SettingsGroup CncNailingSettings { get; set; } = new SettingsGroup();

        /// <summary>
        /// Prepares every settings object before the tree hands them to its tabs.
        /// </summary>
        public void InitDisplayAttributes()
        {
            // Passing true marks these dimension settings as the part kind. The flag is not saved
            // in XML, so a freshly loaded instance reads false until this runs.
            SheatingDimensionSettings.InitDisplayAttributes(true);
            LConnectionSettings.InitDisplayAttributes();
            VConnectionSettings.InitDisplayAttributes();
            FreeEndConnectionSettings.InitDisplayAttributes();
        }

        public PartConfigurationVM LoadFromXml(string fileName)
        {
            // Returns a new instance read from the file and leaves this one unchanged.
            // InitDisplayAttributes has not yet run on the result.
            return Load<PartConfigurationVM>(fileName);
        }
    }
}
