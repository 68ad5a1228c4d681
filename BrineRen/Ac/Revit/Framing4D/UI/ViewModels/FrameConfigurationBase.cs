/*
 * Holds one framing configuration entry: its name, display name, guid, configuration type and
 * Revit structural material type. DisplayName is skipped by XmlSerializer and falls back to Name,
 * so a loaded entry shows its Name until a display name is set again. GetNone builds the
 * placeholder entry that stands for no configuration.
 */
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Structure = Autodesk.Revit.DB.Structure;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType _ct;

        public BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [XmlIgnore]
        public string DisplayName
        {
            get
            {
                // Null, empty or whitespace values all fall back to Name, so a deserialized entry,
                // whose display name was never written, still shows a caption.
                if (string.IsNullOrWhiteSpace(_displayName))
                {
                    return Name;
                }
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }

        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// Public field, so XmlSerializer writes it; Wood stays only when the parameterless
        /// constructor runs and nothing sets it.
        /// </summary>
        public Structure.StructuralMaterialType StrMaterialType = Structure.StructuralMaterialType.Wood;

        /// <summary>
        /// Parameterless constructor that XmlSerializer needs; it fills the public members after
        /// construction.
        /// </summary>
        public FrameConfigurationBase()
        {
        }

        public FrameConfigurationBase(string name, string guid,
            BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType configurationType,
            int structuralMaterialType,
            string displayName = null)
        {
            _name = name;
            _guid = guid;

            Ct = configurationType;
            try
            {
                StrMaterialType = (Structure.StructuralMaterialType)structuralMaterialType;
            }
            catch { }

            _displayName = displayName;
        }

        /// <summary>
        /// Placeholder built from guid "-1", type NONE and material Undefined; no display name is
        /// passed, so DisplayName returns the description of NONE.
        /// </summary>
        public static FrameConfigurationBase GetNone()
        {
            return new FrameConfigurationBase(
                   GetNoneString(),
                   "-1",
                   BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.NONE,
                   (int)Structure.StructuralMaterialType.Undefined
                );
        }

        public static string GetNoneString()
        {
            return BrineRen.Revit.FramingExtensions4D.Classes.Utils.EnumHellper.GetDescription(BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.NONE);
        }
    }
}
