namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
    /// <summary>
    /// Sheathing settings at a T connection.
    /// </summary>
    public class SheathingTConnectionSettings
    {
        public SettingsGroup Settings { get; set; }

        /// <summary>
        /// Creates the group when a configuration file did not hold it.
        /// </summary>
        public void InitDisplayAttributes()
        {
            Settings = Settings ?? new SettingsGroup();
        }
    }
}
