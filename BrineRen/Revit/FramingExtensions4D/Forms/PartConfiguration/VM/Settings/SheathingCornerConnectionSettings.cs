using System.Xml.Serialization;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
    /// <summary>
    /// Sheathing settings at an L or V corner, for each corner side and sheathing side.
    /// </summary>
    public class SheathingCornerConnectionSettings
    {
        public SettingsGroup OuterCornerInnerSheatingSettings { get; set; }

        public SettingsGroup OuterCornerOuterSheatingSettings { get; set; }

        public SettingsGroup InnerCornerOuterSheatingSettings { get; set; }

        public SettingsGroup InnerCornerInnerSheatingSettings { get; set; }

        /// <summary>
        /// True for a V corner; its tabs show the fields of V connections.
        /// </summary>
        [XmlIgnore]
        public bool IsVConnection { get; set; }

        /// <summary>
        /// Marks the corner kind and creates the groups that a configuration file did not hold.
        /// </summary>
        public void InitDisplayAttributes(bool isVConnection)
        {
            IsVConnection = isVConnection;
            OuterCornerInnerSheatingSettings = OuterCornerInnerSheatingSettings ?? new SettingsGroup();
            OuterCornerOuterSheatingSettings = OuterCornerOuterSheatingSettings ?? new SettingsGroup();
            InnerCornerOuterSheatingSettings = InnerCornerOuterSheatingSettings ?? new SettingsGroup();
            InnerCornerInnerSheatingSettings = InnerCornerInnerSheatingSettings ?? new SettingsGroup();
        }
    }
}
