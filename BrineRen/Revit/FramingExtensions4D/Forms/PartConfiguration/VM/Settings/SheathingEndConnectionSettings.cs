namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
    /// <summary>
    /// Sheathing settings at the ends: start/end connection of each sheathing side, free start and
    /// free end.
    /// </summary>
    public class SheathingEndConnectionSettings
    {
        public SettingsGroup StartEndConnectionInnerSheatingSettings { get; set; }

        public SettingsGroup StartEndConnectionOuterSheatingSettings { get; set; }

        public SettingsGroup FreeEndConnectionSheatingSettings { get; set; }

        public SettingsGroup FreeEndEndConnectionSheatingSettings { get; set; }

        /// <summary>
        /// Creates the groups that a configuration file did not hold, before the tabs are given
        /// them.
        /// </summary>
        public void InitDisplayAttributes()
        {
            StartEndConnectionInnerSheatingSettings = StartEndConnectionInnerSheatingSettings ?? new SettingsGroup();
            StartEndConnectionOuterSheatingSettings = StartEndConnectionOuterSheatingSettings ?? new SettingsGroup();
            FreeEndConnectionSheatingSettings = FreeEndConnectionSheatingSettings ?? new SettingsGroup();
            FreeEndEndConnectionSheatingSettings = FreeEndEndConnectionSheatingSettings ?? new SettingsGroup();
        }
    }
}
