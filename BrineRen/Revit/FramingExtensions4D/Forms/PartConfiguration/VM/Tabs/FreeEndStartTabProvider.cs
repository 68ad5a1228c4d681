/*
 * Defines the free-end connection tab: it uses the same tag as the connection tab, a caption from
 * FramingLocalizationUtils, and the Free-End-Outer-Inner image folder used for its preview images.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using BrineRen.Repository.Localization;
using BrineRen.Wpf.Extensions.Base;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndStartTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab3";
            // Builds the default image paths from the fields set just above, e.g.
            // EndConnectionTree_Tab3_3D.png for the 3D view.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
