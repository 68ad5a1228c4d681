/*
 * Declares the inner and outer tab providers for the additional opening offset settings. Both
 * share one TAG and the SheathingLayout image folder, and they differ only in caption key and
 * image name: Tab1 for inner, Tab2 for outer. Each constructor calls SetDefaultImages after the
 * image fields are set.
 */
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{

    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            // This is the same TAG as the outer provider's, so the tag alone does not tell the two
            // sides apart.
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

    }

    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

    }
}
