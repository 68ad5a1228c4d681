/*
 * Defines the sheathing dimensions tab, whose tag matches its image base name, with a localized
 * caption and the SheatingDimensions folder for its 2D and 3D preview images.
 */
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.Repository.Localization;
using BrineRen.Repository.Configuration.Interfaces;
using BrineRen.Repository.Configuration;
using BrineRen.Wpf.Extensions.Base;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers;
using BrineRen.Revit.FramingExtensions4D.Classes.Parts.Split;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            // Builds the defaults from the fields above; for the steel tool on WallFrame, the
            // folder prefix becomes ImagesM, e.g. SheathingDimensionsTree_Tab1_3D.png there.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
