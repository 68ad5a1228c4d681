/*
 * Declares the inner and outer tab providers for the division profile settings. They share the
 * DivisionProfileTab tag and the SheathingLayout image folder, and they differ only in caption key
 * and base image, Sheathing_LayoutTree_Tab1 or Tab2. SetDefaultImages runs last in both
 * constructors.
 */
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{

    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileInnerTabProvider()
        {
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

    }

    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
        {
            TAG = "DivisionProfileTab";
            // The outer side is selected by this caption key and the Tab2 image, because the TAG
            // matches the inner provider's.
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
