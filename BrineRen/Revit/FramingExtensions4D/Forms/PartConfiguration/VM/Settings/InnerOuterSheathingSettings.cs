namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
    /// <summary>
    /// Settings kept apart for the inner and the outer sheathing.
    /// </summary>
    public class InnerOuterSheathingSettings
    {
        public SettingsGroup InnerSheathing { get; set; }

        public SettingsGroup OuterSheathing { get; set; }

        /// <summary>
        /// Creates the groups that a configuration file did not hold, before the tabs are given
        /// them.
        /// </summary>
        public void InitDisplayAttributes()
        {
            InnerSheathing = InnerSheathing ?? new SettingsGroup();
            OuterSheathing = OuterSheathing ?? new SettingsGroup();
        }
    }
}
