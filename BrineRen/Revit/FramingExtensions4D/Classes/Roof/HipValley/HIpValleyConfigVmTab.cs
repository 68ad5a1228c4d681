/*
 * Defines the hip and valley configuration tab, a mouse-move image tab whose constructor sets its
 * tag and localized captions, leaves the base image path and name empty, and then sets default
 * images.
 */
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleyConfigVmTab : MouseMoveChangeImageTabBase
    {
        public HipValleyConfigVmTab()
        {
            TAG                    = "HipValleyConfigVmTab";
            DisplayName            = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
            GroupBoxDisplayName    = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
            BaseImagePath          = string.Empty;
            BaseImageName          = string.Empty;
            // Runs only after both image fields are assigned.
            SetDefaultImages();
        }
    }
}
