/*
 * Serves as the base for configuration tree tabs that show a 2D and a 3D preview image and swap
 * them while the mouse is over a group caption. Subclasses set BaseImagePath and BaseImageName and
 * then call SetDefaultImages. GetBaseImagePath rewrites the folder from GLOBAL_STATE's tool and
 * host type on every call, so images follow the current state each time they are rebuilt.
 * MouseEnterCommand sets images from the caption's image names, and MouseLeaveCommand restores the
 * defaults.
 */
using System;
using System.Xml.Serialization;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrineRen.Repository.Configuration.Interfaces;
using BrineRen.Repository.Localization;
using BrineRen.Wpf.Extensions.Base;
using System.Windows.Input;
using Config = BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderBase
    {
        /// <summary>
        /// A pack URI folder ending in a backslash; image file names are appended to it directly.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        /// <summary>
        /// Resets both images to their unsuffixed variants: base name X gives X_3D.png as the outer
        /// image and X_2D.png as the inner image.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// Sets the 3D outer image: a non-blank parameter P selects BaseImageName_3D_P.png, while a
        /// blank or whitespace-only one selects the default _3D.png.
        /// </summary>
        private void SetSecondaryImage(String parameter)
        {
            if (!String.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Swaps the Images prefix of BaseImagePath for a tool- and host-specific folder, e.g.
        /// steel on a non-WallFrame host turns Resources\Images\Tabs\T\ into
        /// Resources\ImagesFloorMetal\Tabs\T\. A path that lacks the prefix is returned unchanged
        /// by Replace.
        /// </summary>
        private string GetBaseImagePath()
        {
            var replaceStr = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            // Folders under NonSheathingParts replace that tree's own Images prefix, so they
            // switch to the NonSheathingParts variants.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                replaceStr = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";

                // Any host type other than WallFrame uses the floor image sets, metal or wood; this is
                // checked before the plain steel case.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != Classes.DataClasses.FrameHostType.WallFrame)
                {
                    return GLOBAL_STATE.IsSteelTool()
                        ? BaseImagePath.Replace(
                            replaceStr,
                            "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal")
                        : BaseImagePath.Replace(
                            replaceStr,
                            "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }

                // The steel tool on WallFrame uses the NonSheathingParts ImagesM set.
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(
                        replaceStr,
                        "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            else
            {
                // Sheathing images follow the same rules, using folders directly under Resources.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != Classes.DataClasses.FrameHostType.WallFrame)
                {
                    return GLOBAL_STATE.IsSteelTool()
                        ? BaseImagePath.Replace(
                            replaceStr,
                            "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal")
                        : BaseImagePath.Replace(
                            replaceStr,
                            "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }

                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(
                        replaceStr,
                        "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }

            // Wood tool with host type WallFrame keeps the default image folder.
            return BaseImagePath;
        }

        /// <summary>
        /// Sets the 2D inner image by the same rule: P gives BaseImageName_2D_P.png, and blank
        /// gives _2D.png.
        /// </summary>
        private void SetPrimaryImage(String parameter)
        {
            if (!String.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// Created lazily on the first get and then reused until a caller assigns another command;
        /// XmlIgnore keeps it out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));
                }

                return _mouseEnterCommand;
            }
            set { _mouseEnterCommand = value; }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param));
                }

                return _mouseLeaveCommand;
            }
            set { _mouseLeaveCommand = value; }
        }

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// A param that is not a UiGroupCaption leaves the images unchanged. Each blank name falls
        /// back to its default: DisplayImage A with a blank secondary name gives X_2D_A.png and
        /// X_3D.png.
        /// </summary>
        private void MouseEnter(object param)
        {
            // Any exception while the images are set is swallowed, leaving whatever images were
            // set before it.
            try
            {
                if (param != null)
                {
                    UiGroupCaption caption = param as UiGroupCaption;
                    if (caption != null)
                    {
                        if (!String.IsNullOrWhiteSpace(caption.DisplayImage))
                        {
                            SetPrimaryImage(caption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!String.IsNullOrWhiteSpace(caption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(caption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Leaving always restores both defaults, whatever the param is.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
