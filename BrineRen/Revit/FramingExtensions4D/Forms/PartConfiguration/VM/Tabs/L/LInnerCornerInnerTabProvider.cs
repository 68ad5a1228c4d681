/*
 * Defines the L inner-corner, inner-sheathing tab of the tree, giving its tag, caption and the
 * image folder and base name for its previews.
 */
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.Repository.Localization;
using BrineRen.Wpf.Extensions.Base;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            // Called last, so the default images are built from both image fields, e.g.
            // LConnectionTree_Tab2_2D.png.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
