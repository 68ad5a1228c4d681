namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
    /// <summary>
    /// Settings of the parts at an L or V corner, for the outer and the inner corner.
    /// </summary>
    public class CornerConnectionSettings
    {
        public SettingsGroup OuterCorner { get; set; }

        public SettingsGroup InnerCorner { get; set; }

        /// <summary>
        /// Creates the groups that a configuration file did not hold, before the tabs are given
        /// them.
        /// </summary>
        public void InitDisplayAttributes()
        {
            OuterCorner = OuterCorner ?? new SettingsGroup();
            InnerCorner = InnerCorner ?? new SettingsGroup();
        }
    }
}
