/*
 * Defines the special layout tab, tagged SplitSettingsTab, whose caption comes from
 * FramingLocalizationUtils with "Special Layout" as the second argument; its previews come from
 * the SheathingLayout image folder.
 */
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using BrineRen.Repository.Localization;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrineRen.Revit.FramingExtensions4D.Classes.Parts.Split;
using BrineRen.Repository.Configuration.Interfaces;
using BrineRen.Repository.Configuration;
using BrineRen.Wpf.Extensions.Base;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Must follow both image fields; for example, it gives
            // Sheathing_LayoutTree_Tab2_2D.png in that folder for the wood tool on WallFrame.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
