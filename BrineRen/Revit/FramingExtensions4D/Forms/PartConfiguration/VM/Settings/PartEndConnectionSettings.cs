namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
    /// <summary>
    /// Settings of the part ends: start/end connection, free start and free end.
    /// </summary>
    public class PartEndConnectionSettings
    {
        public SettingsGroup StartEndConnectionSheatingSettings { get; set; }

        public SettingsGroup FreeEndConnectionSheatingSettings { get; set; }

        public SettingsGroup FreeEndEndConnectionSheatingSettings { get; set; }

        /// <summary>
        /// Creates the groups that a configuration file did not hold, before the tabs are given
        /// them.
        /// </summary>
        public void InitDisplayAttributes()
        {
            StartEndConnectionSheatingSettings = StartEndConnectionSheatingSettings ?? new SettingsGroup();
            FreeEndConnectionSheatingSettings = FreeEndConnectionSheatingSettings ?? new SettingsGroup();
            FreeEndEndConnectionSheatingSettings = FreeEndEndConnectionSheatingSettings ?? new SettingsGroup();
        }
    }
}
