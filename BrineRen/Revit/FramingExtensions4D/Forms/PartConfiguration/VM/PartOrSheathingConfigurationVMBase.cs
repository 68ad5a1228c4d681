/*
 * Gives part and sheathing configurations their shared identity, XML persistence and control over
 * which configuration-tree nodes and tabs are shown. SaveToXml writes the runtime type, so each
 * derived configuration saves its own settings and reads itself back through Load. Visibility and
 * HideUnusedTabs are not saved. Changing either one raises VisibilityChanged, whose arguments
 * carry Visibility only while HideUnusedTabs is set, and otherwise a fresh all-shown
 * VisibilitySettings.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using BrineRen.Repository.Configuration;
using BrineRen.Revit.FramingExtensions4D.Classes.Parts.Split.Modify;
using BrineRen.Wpf.Extensions.Base;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// What part and sheathing configurations share: name and GUID, their XML file, and which
    /// nodes and tabs of the configuration tree are shown.
    /// </summary>
    public abstract class PartOrSheathingConfigurationVMBase : BindableBase, IXmlConfiguration
    {
        /// <summary>
        /// Starts false, so a new or loaded configuration shows every node and tab.
        /// </summary>
        private bool _hideUnusedTabs;
        private VisibilitySettings _visibility = new VisibilitySettings();

        public string GUID { get; set; }

        public string ConfigurationName { get; set; }

        /// <summary>
        /// Raised when the shown nodes and tabs change, with the visibility now in force.
        /// </summary>
        public event EventHandler<VisibilityChangedEventArgs> VisibilityChanged;

        /// <summary>
        /// Which settings the part layer being modified uses; in force while HideUnusedTabs is set.
        /// </summary>
        [XmlIgnore]
        public VisibilitySettings Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                // Only VisibilityChanged is raised here, not PropertyChanged. While HideUnusedTabs
                // is cleared, the event still reports everything shown rather than this value.
                RaiseVisibilityChanged();
            }
        }

        /// <summary>
        /// Hides the nodes and tabs that Visibility marks unused; cleared, all are shown.
        /// </summary>
        [XmlIgnore]
        public bool HideUnusedTabs
        {
            get { return _hideUnusedTabs; }
            set
            {
                _hideUnusedTabs = value;
                // There is no equality check, so setting the same value again still raises both
                // notifications.
                OnPropertyChanged(nameof(HideUnusedTabs));
                RaiseVisibilityChanged();
            }
        }

        /// <summary>
        /// Shows only the opening settings of the layer's sheathing sides.
        /// </summary>
        public void UpdateForOpeningModification(ModifyOpeningPartLayerMetadata partLayerMetadata)
        {
            // The field is written directly so that no event goes out with the old HideUnusedTabs.
            // The next line then raises a single VisibilityChanged carrying these new settings.
            _visibility = new VisibilitySettings(partLayerMetadata);
            HideUnusedTabs = true;
        }

        public void SaveToXml(string fileName)
        {
            using (var stream = File.Create(fileName))
            {
                // File.Create replaces an existing file. Serializing with GetType() rather than
                // the base type keeps the derived class's properties, while the XmlIgnore
                // properties are left out.
                new XmlSerializer(GetType()).Serialize(stream, this);
            }
        }

        protected static T Load<T>(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
            {
                // The cast holds because the serializer is built for T. A missing file makes
                // File.OpenRead throw, and the stream is closed on return or on failure.
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        private void RaiseVisibilityChanged()
        {
            // Example: with HideUnusedTabs cleared, any custom Visibility is ignored and
            // subscribers get eighteen true flags.
            VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(HideUnusedTabs ? Visibility : new VisibilitySettings()));
        }

        /// <summary>
        /// Which nodes and tabs of the configuration tree are shown.
        /// </summary>
        public class VisibilitySettings
        {
            /// <summary>
            /// Everything shown.
            /// </summary>
            public VisibilitySettings()
            {
                // The chained assignments set each of the eighteen flags. A flag left out of them
                // would stay false and hide its node.
                IsSheathingDimensionsVisible = IsSheathingLayoutVisible = IsDivisionProfileVisible = IsMarkSettingsVisible = IsOpeningVisible = true;
                IsInnerSheathingVisible = IsOuterSheathingVisible = true;
                IsLConnectionVisible = IsLConnectionOuterCornerVisible = IsLConnectionInnerCornerVisible = true;
                IsVConnectionVisible = IsVConnectionOuterCornerVisible = IsVConnectionInnerCornerVisible = true;
                IsEndConnectionVisible = IsStartEndConnectionVisible = IsFreeStartConnectionVisible = IsFreeEndConnectionVisible = true;
                IsTConnectionVisible = true;
            }

            /// <summary>
            /// Shows what the part layer has; for an opening modification only the opening settings.
            /// </summary>
            public VisibilitySettings(PartLayerMetadata partLayerMetadata)
            {
                // Any metadata other than an opening modification counts as a full layer. An
                // opening modification hides everything tied to full layers.
                bool all = !(partLayerMetadata is ModifyOpeningPartLayerMetadata);
                IsSheathingDimensionsVisible = IsSheathingLayoutVisible = IsDivisionProfileVisible = IsMarkSettingsVisible = all;
                // The opening node is forced on for an opening modification, and otherwise follows
                // HasOpenings.
                IsOpeningVisible = !all || partLayerMetadata.HasOpenings;
                // The sheathing sides are not gated by the opening case, so even an opening
                // modification shows only the sides the layer has.
                IsInnerSheathingVisible = partLayerMetadata.HasInnerSheathing;
                IsOuterSheathingVisible = partLayerMetadata.HasOuterSheathing;
                IsLConnectionOuterCornerVisible = all && partLayerMetadata.HasLOuterCorner;
                IsLConnectionInnerCornerVisible = all && partLayerMetadata.HasLInnerCorner;
                // A group node is shown when either of its corner tabs is. For example,
                // HasLOuterCorner true and HasLInnerCorner false on a full layer gives the L node
                // with only its outer tab.
                IsLConnectionVisible = IsLConnectionOuterCornerVisible || IsLConnectionInnerCornerVisible;
                IsVConnectionOuterCornerVisible = all && partLayerMetadata.HasVOuterCorner;
                IsVConnectionInnerCornerVisible = all && partLayerMetadata.HasVInnerCorner;
                IsVConnectionVisible = IsVConnectionOuterCornerVisible || IsVConnectionInnerCornerVisible;
                IsStartEndConnectionVisible = all && partLayerMetadata.HasStartEndConnection;
                IsFreeStartConnectionVisible = all && partLayerMetadata.HasFreeStartConnection;
                IsFreeEndConnectionVisible = all && partLayerMetadata.HasFreeEndConnection;
                // The end node likewise needs at least one of its three tabs.
                IsEndConnectionVisible = IsStartEndConnectionVisible || IsFreeStartConnectionVisible || IsFreeEndConnectionVisible;
                IsTConnectionVisible = all && partLayerMetadata.HasTConnection;
            }

            public bool IsSheathingDimensionsVisible { get; set; }
            public bool IsSheathingLayoutVisible { get; set; }
            public bool IsInnerSheathingVisible { get; set; }
            public bool IsOuterSheathingVisible { get; set; }
            public bool IsDivisionProfileVisible { get; set; }
            public bool IsMarkSettingsVisible { get; set; }
            public bool IsOpeningVisible { get; set; }
            public bool IsLConnectionVisible { get; set; }
            public bool IsLConnectionOuterCornerVisible { get; set; }
            public bool IsLConnectionInnerCornerVisible { get; set; }
            public bool IsVConnectionVisible { get; set; }
            public bool IsVConnectionOuterCornerVisible { get; set; }
            public bool IsVConnectionInnerCornerVisible { get; set; }
            public bool IsEndConnectionVisible { get; set; }
            public bool IsStartEndConnectionVisible { get; set; }
            public bool IsFreeStartConnectionVisible { get; set; }
            public bool IsFreeEndConnectionVisible { get; set; }
            public bool IsTConnectionVisible { get; set; }
        }
    }
}
