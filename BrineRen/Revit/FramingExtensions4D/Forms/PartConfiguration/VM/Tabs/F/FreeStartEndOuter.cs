/*
 * Supplies the outer start-end connection tab. It has the same tag as the inner one but its own
 * caption key, the Start-End-Connection-Outer image folder and base name EndConnectionTree_Tab2,
 * and it calls SetDefaultImages last.
 */
namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <summary>
    ///     Class that represents Free-Start-End Outer teb
    /// </summary>
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
