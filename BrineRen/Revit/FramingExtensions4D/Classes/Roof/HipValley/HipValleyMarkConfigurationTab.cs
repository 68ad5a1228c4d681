/*
 * Defines the marks tab for hip and valley parts, built like the configuration tab but showing the
 * marks caption as its display name.
 */
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleyMarkConfigurationTab : MouseMoveChangeImageTabBase
    {
        public HipValleyMarkConfigurationTab()
        {
            TAG                    = "HipValleyMarkConfigurationTab";
            DisplayName            = Ac.Mui.Localization.GetString("globalCaptionMarks");
            // The group box caption is the same one the hip and valley configuration tab uses.
            GroupBoxDisplayName    = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
            BaseImagePath          = string.Empty;
            BaseImageName          = string.Empty;
            SetDefaultImages();
        }
    }
}
