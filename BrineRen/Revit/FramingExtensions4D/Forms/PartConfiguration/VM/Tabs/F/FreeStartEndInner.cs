/*
 * Supplies the inner start-end connection tab. The constructor sets the shared
 * PartConnectionSettingsTab tag, a localized caption and the Start-End-Connection-Inner image
 * folder with base name EndConnectionTree_Tab1, then calls SetDefaultImages.
 */
namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <summary>
    ///     Class that represents Free-Start-End Inner teb
    /// </summary>
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
