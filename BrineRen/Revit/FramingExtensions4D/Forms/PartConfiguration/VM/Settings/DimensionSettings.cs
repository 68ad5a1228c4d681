using System.Xml.Serialization;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
    /// <summary>
    /// Dimension settings of parts or of sheathing; the tab shows the fields of the kind set by
    /// InitDisplayAttributes.
    /// </summary>
    public class DimensionSettings : SettingsGroup
    {
        [XmlIgnore]
        public bool IsPartConfiguration { get; set; }

        public void InitDisplayAttributes(bool isPartConfiguration)
        {
            IsPartConfiguration = isPartConfiguration;
        }
    }
}
