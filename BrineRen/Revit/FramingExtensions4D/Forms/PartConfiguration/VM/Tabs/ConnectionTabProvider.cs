/*
 * Defines the T connection tab of the configuration tree: its tag, localized caption, and the
 * image folder and base name from which the base class builds the 2D and 3D preview images.
 */
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using BrineRen.Repository.Localization;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrineRen.Revit.FramingExtensions4D.Classes.Parts.Split;
using BrineRen.Repository.Configuration.Interfaces;
using BrineRen.Repository.Configuration;
using BrineRen.Wpf.Extensions.Base;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            // Must run after both image fields are set, because it reads them; for example, the
            // wood tool on WallFrame gives the folder above plus TConnectionTree_Tab1_2D.png.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
