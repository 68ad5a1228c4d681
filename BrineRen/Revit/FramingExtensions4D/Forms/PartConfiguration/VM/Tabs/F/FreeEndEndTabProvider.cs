namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <summary>
    ///     Class that represents Free-End_End SettingsTabItem on Endconnection tab. Provides all information required to build a settings tab of
    ///     Free_End setup flow
    /// </summary>
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The image folder covers both outer and inner end connections, so this one tab serves
        /// both sides.
        /// </summary>
        public FreeEndEndTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab4";
            // Must run after BaseImagePath and BaseImageName are set, because the default images
            // come from them.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
