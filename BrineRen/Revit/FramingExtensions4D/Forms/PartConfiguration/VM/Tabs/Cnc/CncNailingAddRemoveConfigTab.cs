/*
 * Defines the tab providers for the CNC part of the part configuration form. A fluent builder
 * gathers a tag, caption, inner image, add and remove actions and a data context, then turns them
 * into a TreeViewTabProviderWithAddRemove in one Build call. The other classes each fix their tag,
 * localized caption and image base in the constructor. All but one then call SetDefaultImages from
 * MouseMoveChangeImageTabBase. SheathingNestingConfigTab derives from TreeViewTabProviderBase
 * instead and sets no images. The constructors that take ML codes and default texts let the caller
 * choose the caption keys instead of fixing them in the class.
 */
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using BrineRen.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// A mutable builder: each setter stores one value and returns the same instance so the calls
    /// can be chained. Nothing is checked until Build, and Build itself checks nothing.
    /// </summary>
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        /// <summary>
        /// The default inner image is a WPF pack URI into this add-in's resources. A builder that
        /// never calls SetTabInnerImage still produces a tab showing this picture.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private string _displayName;
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        /// <summary>
        /// The two actions are passed to the provider's constructor, add first and remove second,
        /// instead of being set as properties.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        /// <summary>
        /// Kept as a plain object and passed on as the provider's Data without any type check.
        /// </summary>
        private object _dataContext;

        /// <summary>
        /// Starts a chain such as InitNew().SetTagName(t).SetDisplayName(d).Build(). Each call
        /// returns a new builder in which only the inner image has a non-default value.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }
        /// <summary>
        /// Replaces the default siding nailing image, and Build passes whatever is stored here on
        /// to TabInnerImage, null included.
        /// </summary>
        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }


        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Creates a new provider from the current field values on every call. The builder keeps
        /// its state, so two Build calls give two providers that share the same action and
        /// data-context references.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }

    }

    /// <summary>
    /// The display name and the group-box caption are both read from the same localization key.
    /// </summary>
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");

            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Called only after BaseImagePath and BaseImageName are assigned, and every image tab
            // in this file keeps that order.
            SetDefaultImages();
        }
    }

    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The caller supplies each caption key together with a default text, and both go to
        /// FramingLocalizationUtils.GetString. The tag and the nailing image stay fixed whatever
        /// captions are chosen.
        /// </summary>
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault,
            string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }

    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Built the same way as InteriorSheatingNailingTab, with its own TAG but the same image
        /// base CNC_Nailing_Tab1.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault,
            string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }

    /// <summary>
    /// Unlike the nailing tabs, it sets no group-box caption and uses the CNC_Mark_Tab image.
    /// </summary>
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

    }

    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }

    /// <summary>
    /// Has its own image base, MembraneNailing_Tab, and sets only a display name, with no group-box
    /// caption.
    /// </summary>
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }

    /// <summary>
    /// Registers under TAG NailersMarkingConfigTab, with the caption default Position Marking and
    /// the image base NailersMarking_Tab.
    /// </summary>
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");

            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }

    /// <summary>
    /// The pads tab uses the image base PadsNailing_Tab and sets no group-box caption.
    /// </summary>
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            BaseImageName = "PadsNailing_Tab";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }

    /// <summary>
    /// The rotated plates tab uses the image base RotatedPlatesNailing_Tab and sets no group-box
    /// caption.
    /// </summary>
    public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public RotatedPlatesNailingConfigTab()
        {
            TAG = "RotatedPlatesNailingConfigTab";
            BaseImagePath = "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");
            BaseImageName = "RotatedPlatesNailing_Tab";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }

    /// <summary>
    /// Derives from TreeViewTabProviderBase, so it sets no image path or name and never calls
    /// SetDefaultImages. Only the tag and the two captions chosen by the caller are set.
    /// </summary>
    public class SheathingNestingConfigTab : TreeViewTabProviderBase
    {
        public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault,
            string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "SheathingNestingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        }
    }
}
