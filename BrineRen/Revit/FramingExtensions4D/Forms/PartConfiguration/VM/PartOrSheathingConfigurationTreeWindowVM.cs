/*
 * Builds the navigation tree of a WPF configuration window for either part (paneling) settings or
 * sheathing settings, choosing the tree by the runtime type of the configuration object passed in.
 * The constructor stores the configuration, subscribes to its property changes and then runs
 * InitTabs, which calls one of two builders. Each builder appends nodes and their tab providers to
 * the inherited TreeNodes, binds each one to a slice of the configuration through Data, and hooks
 * the configuration's VisibilityChanged event so preferences can show or hide nodes and tabs. Icon
 * paths depend on the global frame host type and steel-tool state, read while building.
 * SettingsChanged refreshes tab images by reflection, once right after building and again on each
 * property change.
 */
using BrineRen.CollectionExtensions;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using BrineRen.Repository.Configuration;
using BrineRen.Revit.FramingExtensions4D;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using System;
using System.Text;
using System.Reflection;
using Ac.Mui;
using BrineRen.Wpf.Extensions.ObservableCollections;
using BrineRen.Utilities.ErrorLogUtils;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// T must be a reference type with a parameterless constructor that implements both
    /// configuration interfaces. Only PartConfigurationVM and SheathingConfigurationVM instances
    /// get nodes from this class; for any other T, InitTabs adds nothing.
    /// </summary>
    public class PartOrSheathingConfigurationTreeWindowVM<T> : TreeWindowVM
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// The configuration defaults to null. It is handed to the base TreeWindowVM first and then
        /// kept here; with null, neither type test in InitTabs matches, so this class adds no
        /// nodes.
        /// </summary>
        public PartOrSheathingConfigurationTreeWindowVM(T effectiveConfigurationVm = null)
            :base(effectiveConfigurationVm)
        {
            // Set before InitTabs runs, because both builders and SettingsChanged read this
            // property.
            this.EffectiveConfigurationVm = effectiveConfigurationVm;
            // Only a configuration that raises INotifyPropertyChanged gets live image refresh; any
            // other configuration is refreshed once, at the end of InitTabs.
            if (EffectiveConfigurationVm is System.ComponentModel.INotifyPropertyChanged notifyingConfiguration)
            {
                // Subscribed before InitTabs, so any property change raised while the builders run
                // also reaches SettingsChanged, which then walks only the nodes added so far.
                notifyingConfiguration.PropertyChanged += SettingsChanged;
            }

            // Runs last so that the stored configuration and the change subscription are both in
            // place before nodes are built and refreshed.
            InitTabs();
        }

        /// <summary>
        /// The configuration this tree edits; builders pass its sub-objects to nodes and tabs as
        /// Data, and SettingsChanged passes the whole object to each tab's refresh method.
        /// </summary>
        public T EffectiveConfigurationVm { get; }

        /// <summary>
        /// Picks the icon folder for nodes in the part tree. Every host type other than WallFrame,
        /// RoofFrame included, takes a floor folder, and the steel tool selects the metal variant.
        /// Example: wall frame with steel tool gives the NonSheathingParts\ImagesM\Tree\ folder.
        /// Each path ends in a backslash, so the builders append a file name directly.
        /// </summary>
        private static string TreeImagesBasePathPartConf
        {
            get
            {
                // Non-wall hosts: floor metal folder for the steel tool, floor wood folder
                // otherwise.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != Classes.DataClasses.FrameHostType.WallFrame)
                {
                    // Pack URIs point into this assembly's WPF resources.
                    return GLOBAL_STATE.IsSteelTool() 
                        ? @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal\Tree\"                        
                        : @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood\Tree\"; 
                }

                // Wall hosts: ImagesM for the steel tool, Images otherwise.
                return GLOBAL_STATE.IsSteelTool()
                        ? @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM\Tree\"
                        : @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tree\";
                
            }
        }

        /// <summary>
        /// Same four-way choice as the part-tree path, but under the sheathing Resources folders
        /// without the NonSheathingParts segment. The getter rereads global state on every call,
        /// and the builders call it once per node.
        /// </summary>
        private static string TreeImagesBasePathSheathingConf
        {
            get
            {
                // Non-wall hosts, roof included, use the floor folders.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != Classes.DataClasses.FrameHostType.WallFrame)
                {
                    return GLOBAL_STATE.IsSteelTool() 
                        ? @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal\Tree\"                        
                        : @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood\Tree\";
                }

                // Wall hosts: ImagesM for steel, Images for wood.
                return GLOBAL_STATE.IsSteelTool() 
                    ? @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM\Tree\"                    
                    : @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tree\";
            }
        }
        
        /// <summary>
        /// Computes host-based visibility, builds the tree that matches the configuration's runtime
        /// type, then forces one image refresh. Any exception is logged and swallowed, so a builder
        /// that fails partway leaves the nodes it already added in place and the constructor still
        /// returns.
        /// </summary>
        private void InitTabs()
        {
            // Starts true and turns false only for non-wall hosts when OPEN_ALL_TREE is off. The
            // builders receive it by value and their visibility handlers capture it, so later
            // changes to either global do not change what it hides in this tree.
            var isVisibleTreeOrTab = true;
            try
            {
                // Example: a floor frame with OPEN_ALL_TREE false hides the L, V and T connection
                // nodes and the start/end connection tabs. A wall frame shows them whatever the
                // setting.
                if(GLOBAL_STATE.FRAME_HOST_TYPE != Classes.DataClasses.FrameHostType.WallFrame && !GLOBAL_SETTINGS.OPEN_ALL_TREE) { isVisibleTreeOrTab = false; }
                // Type tests choose the builder; if neither matches, only the refresh below runs.
                if (EffectiveConfigurationVm is PartConfigurationVM configurationVm)
                {
                    // Builds the part tree.
                    InitTabsPartConfiguration(configurationVm, isVisibleTreeOrTab);
                }
                else if (EffectiveConfigurationVm is SheathingConfigurationVM sheathingConfigurationVm)
                {
                    // Builds the sheathing tree.
                    InitTabsSheathingConfiguration(sheathingConfigurationVm, isVisibleTreeOrTab);
                }

                //force tree item refresh behavior of the taskbar
                this.SettingsChanged(null, null);
            }

            catch (Exception exception)
            {
                // Logged rather than rethrown, so construction completes even when no nodes were
                // built.
                ErrorLogger.LogError(exception); 
            }
        }

        /// <summary>
        /// Builds ten nodes for a part configuration. Each node is a TreeViewNodeProvider holding a
        /// caption, an ObservableCollectionEx of tab providers, a key string, an icon path and
        /// Data. Most tabs are GenericMouseMoveChangeImageTabProviderBase instances given two
        /// strings, a caption and a pack URI image folder; the split-settings and CNC tabs have
        /// dedicated provider types. Nodes and tabs are kept in locals because the
        /// VisibilityChanged handler at the end closes over them.
        /// </summary>
        private void InitTabsPartConfiguration(PartConfigurationVM partConfigurationVm, bool isVisibleTreeOrTab)
        {
            //step 1 init display attributes before any relevant values are retrieved
            partConfigurationVm.InitDisplayAttributes();

            // Here the first and last string arguments are identical, unlike the other generic
            // tabs in this method.
            GenericMouseMoveChangeImageTabProviderBase dimensionsTab = new GenericMouseMoveChangeImageTabProviderBase("SheathingDimensionsTree_Tab1",
                Localization.GetString("globalCaptionPartDimensions"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheatingDimensions\", "SheathingDimensionsTree_Tab1");
            // Tab and node below share this same dimension settings object as Data.
            dimensionsTab.Data = partConfigurationVm.SheatingDimensionSettings;
            // Empty for wall frames. Example: wood icon names read "paneling dimensions.png" on a
            // wall, "floor paneling dimensions.png" on a floor and "roof paneling dimensions.png"
            // on a roof. Steel icon names ignore the prefix.
            var hostImageNamePrefix = "";
            // The two host checks cannot both match, so at most one prefix is applied.
            if (GLOBAL_STATE.FRAME_HOST_TYPE == Classes.DataClasses.FrameHostType.FloorFrame) { hostImageNamePrefix = "floor "; }
            if (GLOBAL_STATE.FRAME_HOST_TYPE == Classes.DataClasses.FrameHostType.RoofFrame) { hostImageNamePrefix = "roof "; }


            // A node's tab collection; the order of items here is the order of the node's tabs.
            var dimensionsTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { dimensionsTab };

            // Example icon: a wood floor frame gives the NonSheathingParts\ImagesFloorWood\Tree\
            // folder followed by "floor paneling dimensions.png"; a steel tool on any host gives
            // its folder followed by "SheathingDimensionsTree.png". No IsVisible is set, so the
            // node keeps the provider's default until VisibilityChanged fires.
            var sheathingDimensions = new TreeViewNodeProvider(Localization.GetString("globalCaptionPartDimensions"),
                dimensionsTabs, "SheatingDimensions")

            {
                ImageResourceName = $"{TreeImagesBasePathPartConf}{(GLOBAL_STATE.IsSteelTool() ? "SheathingDimensionsTree.png" : hostImageNamePrefix + "paneling dimensions.png")}",
                Data = partConfigurationVm.SheatingDimensionSettings
                
            };

            // Nodes are appended in build order, and SettingsChanged and SetVerticalListViewItems
            // later walk them in that order.
            TreeNodes.Add(sheathingDimensions);

            // This tab's caption comes from FramingLocalizationUtils with an empty second
            // argument, while the node's caption comes from Localization.
            var layoutTab1 = new GenericMouseMoveChangeImageTabProviderBase("SheathingLayoutTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionPartLayout", ""),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheathingLayout\", "Sheathing_LayoutTree_Tab1")
            {
                Data = partConfigurationVm.SheatingLayoutSettings
            };

            // Its Data is set only after the null guard below, so the tab never receives null
            // SplitS settings from this method.
            var splitSettingsTabProvider = new SplitSettingsTabProvider();

            // Replaces a missing SplitS with a new default SplitSettings. This writes into the
            // configuration itself, so the new object persists beyond this window's tree.
            if (partConfigurationVm.SplitSettings.SplitS == null) { partConfigurationVm.SplitSettings.SplitS = new BrineRen.SplitExtentions.SplitSettings(); }

            splitSettingsTabProvider.Data = partConfigurationVm.SplitSettings;

            // The layout node has two tabs: the single-layer layout tab, then split settings.
            var layoutTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { layoutTab1, splitSettingsTabProvider };

            var layoutNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionPartLayout"),
                layoutTabs, "SheathingLayout")

            {
                ImageResourceName = $"{TreeImagesBasePathPartConf}{(GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : hostImageNamePrefix + "paneling layout.png")}",
                Data = partConfigurationVm.SheatingLayoutSettings
            };
            TreeNodes.Add(layoutNode);

            // Reuses the layout tab's caption, image folder, image name and SheatingLayoutSettings
            // object; only the first string argument differs.
            var layoutDivisionProfileTab1 = new GenericMouseMoveChangeImageTabProviderBase("DivisionProfileSingleLayerTab",
                FramingLocalizationUtils.GetString("globalCaptionPartLayout", ""),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheathingLayout\", "Sheathing_LayoutTree_Tab1")
            {
                Data = partConfigurationVm.SheatingLayoutSettings
            };

            var divisionProfileTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { layoutDivisionProfileTab1 };

            // Also bound to SheatingLayoutSettings, so the layout and division profile nodes edit
            // the same object.
            var divisionProfileNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionDivisionProfile"),
                divisionProfileTabs, "DivisionProfile")

            {
                ImageResourceName = $"{TreeImagesBasePathPartConf}{(GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : hostImageNamePrefix + "paneling division profile.png")}",
                Data = partConfigurationVm.SheatingLayoutSettings
            };
            TreeNodes.Add(divisionProfileNode);


            // Mark tab bound to SheatingMarkSettings, with its own image folder under Tabs\Mark.
            var markTab1 = new GenericMouseMoveChangeImageTabProviderBase("SheatingMarkTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionSheathingMark", ""),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\Mark\", "Sheathing_MarkTree_Tab1")
            {
                Data = partConfigurationVm.SheatingMarkSettings
            };

            var markTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { markTab1 };

            // Steel builds reuse SheathingLayoutTree.png as the mark icon; wood builds use a
            // mark-specific file.
            var markNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionSheathingMark"),
                markTabs, "SheathingMark")

            {
                ImageResourceName = $"{TreeImagesBasePathPartConf}{(GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : hostImageNamePrefix + "paneling mark settings.png")}",
                Data = partConfigurationVm.SheatingMarkSettings
            };

            TreeNodes.Add(markNode);

            // Opening tab bound to OpeningsSettings.
            var openingTab = new GenericMouseMoveChangeImageTabProviderBase("AdditionalOpeningOffsetTabTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionOpening", ""),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\Opening\", "Sheathing_OpeningTree_Tab1")
            {
                Data = partConfigurationVm.OpeningsSettings
            };

            var openingsTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { openingTab };

            // Steel builds use OpeningTree.png; wood builds use the prefixed "paneling
            // opening.png".
            var additionalOpeningOffsets = new TreeViewNodeProvider(Localization.GetString("globalCaptionOpening"),
                openingsTabs, "Opening")

            {
                ImageResourceName = $"{TreeImagesBasePathPartConf}{(GLOBAL_STATE.IsSteelTool() ? "OpeningTree.png" : hostImageNamePrefix + "paneling opening.png")}",
                Data = partConfigurationVm.OpeningsSettings
            };

            TreeNodes.Add(additionalOpeningOffsets);

            // L connection
            var lOuterCornerTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionOuterCorner"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\L\Outer-Corner-Inner-Sheating\", "LConnectionTree_Tab1")
            {
                Data = partConfigurationVm.LConnectionSettings.OuterCorner
            };

            // Inner and outer corner tabs share the first argument and differ in caption, image
            // folder, image name and bound sub-object (InnerCorner versus OuterCorner).
            var lInnerCornerTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionInnerInnerCorner"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\L\Inner-Corner-Inner-Sheating\", "LConnectionTree_Tab2")
            {
                Data = partConfigurationVm.LConnectionSettings.InnerCorner
            };

            // The inner corner tab comes first here although it is built second.
            var lConnectionTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { lInnerCornerTab, lOuterCornerTab };

            // Starts hidden when the host flag is false, and the handler below keeps it hidden in
            // that case whatever the preferences say.
            var lConnectionNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionLConnection"),
                lConnectionTabs, "LOutterCornerInner")
            {

                ImageResourceName = $"{TreeImagesBasePathPartConf}{(GLOBAL_STATE.IsSteelTool() ? "LConnectionTree.png" : hostImageNamePrefix + "paneling L connection.png")}",
                Data = partConfigurationVm.LConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            // Added after the opening node and before V.
            TreeNodes.Add(lConnectionNode);

            // V connection
            var vOuterCornerTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionOuterCorner"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\V\Outer-Corner-Inner-Sheating\", "LConnectionTree_Tab1")
            {
                Data = partConfigurationVm.VConnectionSettings.OuterCorner
            };

            // Mirrors the L inner corner tab, with images under Tabs\V and bound to
            // VConnectionSettings.InnerCorner.
            var vInnerCornerTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionInnerInnerCorner"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\V\Inner-Corner-Inner-Sheating\", "LConnectionTree_Tab2")
            {
                Data = partConfigurationVm.VConnectionSettings.InnerCorner
            };
            // Same inner-then-outer order as the L tabs.
            var vConnectionTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { vInnerCornerTab, vOuterCornerTab };

            // Gated by the host flag like the L node.
            var vConnectionNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionVConnectionTree"),
                vConnectionTabs, "LOutterCornerInner")
            {
                ImageResourceName = $"{TreeImagesBasePathPartConf}{(GLOBAL_STATE.IsSteelTool() ? "VConnectionTree.png" : hostImageNamePrefix + "paneling V connection.png")}",
                Data = partConfigurationVm.VConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            // Added after L and before the free-end node.
            TreeNodes.Add(vConnectionNode);

            // In the part tree the host flag sits on this start/end tab, not on its node, so for a
            // non-wall host without OPEN_ALL_TREE the free-end node stays visible with only its
            // two free-end tabs.
            var startEndConnectionTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer", Localization.GetString("globalCaptionStartEndConnection"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Start-End-Connection-Inner\", "EndConnectionTree_Tab1")
            {
                Data = partConfigurationVm.FreeEndConnectionSettings.StartEndConnectionSheatingSettings,
                IsVisible = isVisibleTreeOrTab
            };

            // The free-end tabs use a different first argument from the connection tabs and carry
            // no host flag.
            var totallyFreeStartEndTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSingleSettingsTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionFreeEndStart", ""),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Free-End-Outer-Inner\", "EndConnectionTree_Tab3")
            {
                Data = partConfigurationVm.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings
            };

            // Bound to the end-to-end sub-settings of FreeEndConnectionSettings.
            var totallyFreeEndEndTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSingleSettingsTabSingleLayer",
                Localization.GetString("globalCaptionFreeEndEnd"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Free-End-End-Outer-Inner\", "EndConnectionTree_Tab4")
            {
                Data = partConfigurationVm.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings
            };

            // Order: start/end, free start, free end-to-end.
            var freeEndConnectionTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { startEndConnectionTab, totallyFreeStartEndTab, totallyFreeEndEndTab };

            // This node gets no IsVisible here and is not gated by the host flag.
            var freeConnectionNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionFreeEndConnection"),
                freeEndConnectionTabs, "FConnection")

            {
                ImageResourceName = $"{TreeImagesBasePathPartConf}{(GLOBAL_STATE.IsSteelTool() ? "EndConnectionTree.png" : hostImageNamePrefix + "paneling end connection.png")}",
                Data = partConfigurationVm.FreeEndConnectionSettings
            };

            // Added after V and before T.
            TreeNodes.Add(freeConnectionNode);

            // T connection
            var tConnectionTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionTConnection"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\T\", "TConnectionTree_Tab1")
            {
                Data = partConfigurationVm.TConnectionSettings
            };

            // The T node has a single tab bound to the whole TConnectionSettings.
            var tConnectionTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { tConnectionTab };
            // Gated by the host flag like the L and V nodes.
            var tConnectionNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionTConnection"),
                tConnectionTabs, "TConnection")

            {
                ImageResourceName = $"{TreeImagesBasePathPartConf}{(GLOBAL_STATE.IsSteelTool() ? "TConnectionTree.png" : hostImageNamePrefix + "paneling T connection.png")}",
                Data = partConfigurationVm.TConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            TreeNodes.Add(tConnectionNode);


            // Dedicated CNC tab type, configured only by its caption and the nailing settings.
            var cncNailingSettingsTabProvider = new CncNailingTab()
            {
                DisplayName = Localization.GetString("globalCaptionPartCncNailing"),
                Data = partConfigurationVm.CncNailingSettings
            };
            // Single-tab collection.
            var cncNailingTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { cncNailingSettingsTabProvider };

            // The node's icon and Data come from layout settings while its tab is bound to
            // CncNailingSettings. Its visibility follows OPEN_ALL_TREE alone; the handler below
            // does not touch it.
            var cncNailingNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionPartCncNailing"), cncNailingTabs, "SheathingCncNailing")
            {

                ImageResourceName = $"{TreeImagesBasePathPartConf}{(GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : hostImageNamePrefix + "paneling layout.png")}",
                Data = partConfigurationVm.SheatingLayoutSettings,
                IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE
            };
            // Last node; the refresh of vertical list items that follows must run after all nodes
            // are added.
            TreeNodes.Add(cncNailingNode);


            // force item refresh for task bar behavior "images"
            TreeNodes.ForEachExt(x => { x.SetVerticalListViewItems(); });

            // register to notification of preference settings
            partConfigurationVm.VisibilityChanged += (sender, eventArgs) =>
            {
                // On each event the handler rewrites the visibility of every node it lists plus
                // the L, V and free-end tabs. Unlisted items (the dimensions, layout, split,
                // division profile, mark, opening, T and CNC tabs, and the CNC node) keep their
                // current state.
                var visibleTree = eventArgs.VisibilitySettings;
                // Node visibility follows the preference flags directly, with no host check.
                sheathingDimensions.IsVisible = visibleTree.IsSheathingDimensionsVisible;
                layoutNode.IsVisible = visibleTree.IsSheathingLayoutVisible;
                divisionProfileNode.IsVisible = visibleTree.IsDivisionProfileVisible;
                markNode.IsVisible = visibleTree.IsMarkSettingsVisible;
                additionalOpeningOffsets.IsVisible = visibleTree.IsOpeningVisible;
                // ANDed with the host flag so preferences cannot reveal a connection node hidden
                // for a non-wall host. Example: flag false and IsLConnectionVisible true gives
                // hidden.
                lConnectionNode.IsVisible = isVisibleTreeOrTab && visibleTree.IsLConnectionVisible;
                // Corner tabs follow the preferences alone, even while their node is hidden.
                lOuterCornerTab.IsVisible = visibleTree.IsLConnectionOuterCornerVisible;
                lInnerCornerTab.IsVisible = visibleTree.IsLConnectionInnerCornerVisible;
                // Same host gating as L.
                vConnectionNode.IsVisible = isVisibleTreeOrTab && visibleTree.IsVConnectionVisible;
                vOuterCornerTab.IsVisible = visibleTree.IsVConnectionOuterCornerVisible;
                vInnerCornerTab.IsVisible = visibleTree.IsVConnectionInnerCornerVisible;
                // Same host gating for T.
                tConnectionNode.IsVisible = isVisibleTreeOrTab && visibleTree.IsTConnectionVisible;
                // The free-end node is never gated by the host flag.
                freeConnectionNode.IsVisible = visibleTree.IsEndConnectionVisible;
                // The start/end tab carries the host gating here instead of its node.
                startEndConnectionTab.IsVisible = isVisibleTreeOrTab && visibleTree.IsStartEndConnectionVisible;
                // The free start and end-to-end tabs follow the preferences alone.
                totallyFreeStartEndTab.IsVisible = visibleTree.IsFreeStartConnectionVisible;
                totallyFreeEndEndTab.IsVisible = visibleTree.IsFreeEndConnectionVisible;
            };
        }

        /// <summary>
        /// Builds the same ten-node sequence for a sheathing configuration. Most nodes hold
        /// separate tabs for inner and outer sheathing, built from dedicated provider types. Icons
        /// come from the sheathing base path with "sheathing ..." file names. As in the part
        /// builder, display attributes are initialized before any provider reads the settings.
        /// </summary>
        private void InitTabsSheathingConfiguration(SheathingConfigurationVM sheathingConfigVm, bool isVisibleTreeOrTab)
        {

            // The dimension and L settings get false and the V settings true; the rest use the
            // parameterless overload.
            sheathingConfigVm.SheatingDimensionSettings.InitDisplayAttributes(false);
            sheathingConfigVm.LConnectionSettings.InitDisplayAttributes(false);
            sheathingConfigVm.VConnectionSettings.InitDisplayAttributes(true);
            sheathingConfigVm.TConnectionSettings.InitDisplayAttributes();
            sheathingConfigVm.FreeEndConnectionSettings.InitDisplayAttributes();
            sheathingConfigVm.SheatingLayoutSettings.InitDisplayAttributes();
            sheathingConfigVm.SheatingMarkSettings.InitDisplayAttributes();
            sheathingConfigVm.AdditionalOpeningOffsets.InitDisplayAttributes();

            // Same host prefix rule as the part builder.
            var hostImageNamePrefix = "";
            if (GLOBAL_STATE.FRAME_HOST_TYPE == Classes.DataClasses.FrameHostType.FloorFrame) { hostImageNamePrefix = "floor "; }
            if (GLOBAL_STATE.FRAME_HOST_TYPE == Classes.DataClasses.FrameHostType.RoofFrame) { hostImageNamePrefix = "roof "; }


            // Dedicated dimensions tab type; it is the only tab on this node.
            var sheathingTabProvider = new SheatingDimensionsTabProvider()
            {
                Data = sheathingConfigVm.SheatingDimensionSettings
            };

            var sheathingDimensionsTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { sheathingTabProvider };

            // Example: a wood wall frame gives the Images\Tree\ folder followed by "sheathing
            // dimensions.png".
            var sheathingDimensions = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionSheatingDimensions"),
                sheathingDimensionsTabs,
                "SheatingDimensions")
            {
                ImageResourceName = $"{TreeImagesBasePathSheathingConf}{(GLOBAL_STATE.IsSteelTool() ? "SheathingDimensionsTree.png" : hostImageNamePrefix +"sheathing dimensions.png")}",
                Data = sheathingConfigVm.SheatingDimensionSettings
            };

            TreeNodes.Add(sheathingDimensions);

            // Bound to the inner sheathing half of the layout settings.
            var layoutInnerTabProvider = new SheatingLayoutInnerTabProvider()
            {
                Data = sheathingConfigVm.SheatingLayoutSettings.InnerSheathing
            };

            // Bound to the outer sheathing half of the layout settings.
            var layoutOuterTabProvider = new SheatingLayoutOuterTabProvider()
            {
                Data = sheathingConfigVm.SheatingLayoutSettings.OuterSheathing
            };
            // Division profile tabs bind the same InnerSheathing and OuterSheathing objects as the
            // layout tabs, so both nodes edit one set of data.
            var divisionProfileInnerTabProvider = new DivisionProfileInnerTabProvider()
            {
                Data = sheathingConfigVm.SheatingLayoutSettings.InnerSheathing
            };

            var divisionProfileOuterTabProvider = new DivisionProfileOuterTabProvider()
            {
                Data = sheathingConfigVm.SheatingLayoutSettings.OuterSheathing
            };

            // Order: inner tab, then outer.
            var layoutTabsSheathing = new ObservableCollectionEx<ITreeViewTabProvider>() { layoutInnerTabProvider, layoutOuterTabProvider };

            // The node's Data is the whole layout settings; the tabs hold its halves.
            var layoutNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionSheathingLayout"),
                layoutTabsSheathing, "SheathingLayout")

            {
                ImageResourceName = $"{TreeImagesBasePathSheathingConf}{(GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : hostImageNamePrefix + "sheathing layout.png")}",
                Data = sheathingConfigVm.SheatingLayoutSettings
            };
            TreeNodes.Add(layoutNode);

            // Same inner-then-outer order for the division profile.
            var divisionProfileTabsSheathing = new ObservableCollectionEx<ITreeViewTabProvider>() { divisionProfileInnerTabProvider, divisionProfileOuterTabProvider };

            // Also bound to the whole layout settings.
            var divisionProfileNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionDivisionProfile"),
                divisionProfileTabsSheathing, "DivisionProfile")

            {
                ImageResourceName = $"{TreeImagesBasePathSheathingConf}{(GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : hostImageNamePrefix + "sheathing division profile.png")}",
                Data = sheathingConfigVm.SheatingLayoutSettings
            };
            TreeNodes.Add(divisionProfileNode);


            // Mark tabs split by inner and outer sheathing.
            var markInnerTab = new SheatingMarkInnerTabProvider()
            {
                Data = sheathingConfigVm.SheatingMarkSettings.InnerSheathing
            };

            var markOuterTab = new SheatingMarkOuterTabProvider()
            {
                Data = sheathingConfigVm.SheatingMarkSettings.OuterSheathing
            };

            // Inner first, then outer.
            var markTabsSheathing = new ObservableCollectionEx<ITreeViewTabProvider>() { markInnerTab, markOuterTab };

            // Steel builds reuse SheathingLayoutTree.png as the mark icon here too.
            var markNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionSheathingMark"),
                markTabsSheathing, "SheathingMark")

            {
                ImageResourceName = $"{TreeImagesBasePathSheathingConf}{(GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : hostImageNamePrefix + "sheathing mark settings.png")}",
                Data = sheathingConfigVm.SheatingMarkSettings
            };

            TreeNodes.Add(markNode);

            // Opening offset tabs split by sheathing side, both from AdditionalOpeningOffsets.
            var offsetInner = new AdditionalOpeningOffsetInnerTabProvider()
            {
                Data = sheathingConfigVm.AdditionalOpeningOffsets.InnerSheathing
            };

            var offsetOuter = new AdditionalOpeningOffsetOutterTabProvider()
            {
                Data = sheathingConfigVm.AdditionalOpeningOffsets.OuterSheathing
            };

            // Inner first, then outer.
            var openingsTabsSheathing = new ObservableCollectionEx<ITreeViewTabProvider>() { offsetInner, offsetOuter };

            var additionalOpeningOffsets = new TreeViewNodeProvider(Localization.GetString("globalCaptionOpening"),
                openingsTabsSheathing, "Opening")
            {

                ImageResourceName = $"{TreeImagesBasePathSheathingConf}{(GLOBAL_STATE.IsSteelTool() ? "OpeningTree.png" : hostImageNamePrefix + "sheathing opening.png")}",
                Data = sheathingConfigVm.AdditionalOpeningOffsets
            };

            TreeNodes.Add(additionalOpeningOffsets);


            // Four L tabs, one for each pairing of corner (outer or inner) with sheathing side
            // (inner or outer).
            var lOuterCornerInnerTab = new LOutterCornerInnerTabProvider()
            {
                Data = sheathingConfigVm.LConnectionSettings.OuterCornerInnerSheatingSettings
            };

            var lOuterCornerOuterTab = new LOuterCornerOuterTabProvider()
            {
                Data = sheathingConfigVm.LConnectionSettings.OuterCornerOuterSheatingSettings
            };

            var lInnerCornerOuterTab = new LInnerCornerOuterTabProvider()
            {
                Data = sheathingConfigVm.LConnectionSettings.InnerCornerOuterSheatingSettings
            };

            var lInnerCornerInnerTab = new LInnerCornerInnerTabProvider()
            {
                Data = sheathingConfigVm.LConnectionSettings.InnerCornerInnerSheatingSettings
            };

            // Built here but used only for the T node further down.
            var tConnectionTab = new ConnectionTabProvider()
            {
                Data = sheathingConfigVm.TConnectionSettings.Settings
            };

            // Order: outer-corner inner, inner-corner inner, outer-corner outer, inner-corner
            // outer, grouped by sheathing side.
            var lTabsSheathing = new ObservableCollectionEx<ITreeViewTabProvider>() { lOuterCornerInnerTab, lInnerCornerInnerTab, lOuterCornerOuterTab, lInnerCornerOuterTab };

            // Gated by the host flag.
            var lConnectionNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionLConnection"),
                lTabsSheathing, "LOutterCornerInner")
            {

                ImageResourceName = $"{TreeImagesBasePathSheathingConf}{(GLOBAL_STATE.IsSteelTool() ? "LConnectionTree.png" : hostImageNamePrefix + "sheathing L connection.png")}",
                Data = sheathingConfigVm.LConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            TreeNodes.Add(lConnectionNode);

            // V connections
            var vOuterCornerInnerTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab",
                Localization.GetString("globalCaptionOuterInnerSheating"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\", "LConnectionTree_Tab1")
            {
                Data = sheathingConfigVm.VConnectionSettings.OuterCornerInnerSheatingSettings
            };

            // The V tabs are generic providers with image folders under Resources\Images\Tabs\V,
            // without the NonSheathingParts segment. Their image names map outer-inner to Tab1,
            // inner-inner to Tab2, outer-outer to Tab3 and inner-outer to Tab4.
            var vOuterCornerOuterTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab",
                Localization.GetString("globalCaptionOuterOutterSheating"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\", "LConnectionTree_Tab3")
            {
                Data = sheathingConfigVm.VConnectionSettings.OuterCornerOuterSheatingSettings
            };

            // Bound to the inner-corner, outer-sheathing V settings.
            var vInnerConerOuterTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab",
                Localization.GetString("globalCaptionInnerOuterSheating"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\", "LConnectionTree_Tab4")
            {
                Data = sheathingConfigVm.VConnectionSettings.InnerCornerOuterSheatingSettings
            };

            // Bound to the inner-corner, inner-sheathing V settings.
            var vInnerCornerInnerTab = new GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab",
                Localization.GetString("globalCaptionInnerInnerSheating"),
                @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\", "LConnectionTree_Tab2")
            {
                Data = sheathingConfigVm.VConnectionSettings.InnerCornerInnerSheatingSettings
            };
            // Same grouping by sheathing side as the L tabs.
            var vTabsSheathing = new ObservableCollectionEx<ITreeViewTabProvider>() { vOuterCornerInnerTab, vInnerCornerInnerTab, vOuterCornerOuterTab, vInnerConerOuterTab };

            // Gated by the host flag.
            var vConnectionNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionVConnectionTree"),
                vTabsSheathing, "LOutterCornerInner")
            {
                ImageResourceName = $"{TreeImagesBasePathSheathingConf}{(GLOBAL_STATE.IsSteelTool() ? "VConnectionTree.png" : hostImageNamePrefix + "sheathing V connection.png")}",
                Data = sheathingConfigVm.VConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            TreeNodes.Add(vConnectionNode);


            //free end connections
            var freeStartEndInnerTab = new FreeStartEndInner()
            {
                Data = sheathingConfigVm.FreeEndConnectionSettings.StartEndConnectionInnerSheatingSettings,
                IsVisible = isVisibleTreeOrTab
            };

            // Both start/end tabs carry the host flag; the two free-end tabs below do not.
            var freeStartEndOuterTab = new FreeStartEndOuter()
            {
                Data = sheathingConfigVm.FreeEndConnectionSettings.StartEndConnectionOuterSheatingSettings,
                IsVisible = isVisibleTreeOrTab
            };

            // Free start tab bound to the free-end sheathing settings.
            var freeEndFreeStartSheatingTab = new FreeEndStartTabProvider()
            {
                Data = sheathingConfigVm.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings
            };

            // Bound to the end-to-end sheathing settings.
            var freeEndToFreeEndSheatingTab = new FreeEndEndTabProvider()
            {
                Data = sheathingConfigVm.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings
            };


            // Order: start/end inner, start/end outer, free start, free end-to-end.
            var freeEndConnectionTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { freeStartEndInnerTab, freeStartEndOuterTab, freeEndFreeStartSheatingTab, freeEndToFreeEndSheatingTab };

            // The node itself is not gated by the host flag.
            var freeConnectionNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionFreeEndConnection"),
                freeEndConnectionTabs, "FConnection")

            {
                ImageResourceName = $"{TreeImagesBasePathSheathingConf}{(GLOBAL_STATE.IsSteelTool() ? "EndConnectionTree.png" : hostImageNamePrefix + "sheathing end connection.png")}",
                Data = sheathingConfigVm.FreeEndConnectionSettings
            };

            // Added after V and before T.
            TreeNodes.Add(freeConnectionNode);

            //T connections
            var tConnectionTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { tConnectionTab };

            // Gated by the host flag.
            var tConnectionNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionTConnection"),
                tConnectionTabs, "TConnection")
            {

                ImageResourceName = $"{TreeImagesBasePathSheathingConf}{(GLOBAL_STATE.IsSteelTool() ? "TConnectionTree.png" : hostImageNamePrefix + "sheathing T connection.png")}",
                Data = sheathingConfigVm.TConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            TreeNodes.Add(tConnectionNode);


            // Unlike the part tree, this CNC tab gets no DisplayName in its initializer.
            var cncNailingSettingsTabProvider = new CncNailingTab()
            {
                Data = sheathingConfigVm.CncNailingSettings
            };
            var cncNailingTabs = new ObservableCollectionEx<ITreeViewTabProvider>() { cncNailingSettingsTabProvider };

            // Icon and Data come from the layout settings while the tab edits the nailing
            // settings. Visibility follows OPEN_ALL_TREE only, and the handler below does not
            // change it.
            var cncNailingNode = new TreeViewNodeProvider(Localization.GetString("globalCaptionSheathingCncNailing"), cncNailingTabs, "SheathingCncNailing")
            {

                ImageResourceName = $"{TreeImagesBasePathSheathingConf}{(GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : hostImageNamePrefix + "sheathing layout.png")}",
                Data = sheathingConfigVm.SheatingLayoutSettings,
                IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE
            };
            // Last node; the vertical list refresh must follow it.
            TreeNodes.Add(cncNailingNode);


            // force item refresh for task bar behavior "images"
            TreeNodes.ForEachExt(x => { x.SetVerticalListViewItems(); });

            // register to notification of preference settings
            sheathingConfigVm.VisibilityChanged += (sender, eventArgs) =>
            {
                // Every sheathing-side tab is gated by IsInnerSheathingVisible or
                // IsOuterSheathingVisible, and the corner tabs also by their corner flag. Tabs the
                // handler does not list, such as the T tab, keep their state.
                var visibleTree = eventArgs.VisibilitySettings;
                // Unlike the part tree, the dimensions tab follows the same flag as its node.
                sheathingTabProvider.IsVisible = visibleTree.IsSheathingDimensionsVisible;
                sheathingDimensions.IsVisible = visibleTree.IsSheathingDimensionsVisible;
                layoutNode.IsVisible = visibleTree.IsSheathingLayoutVisible;
                // Layout, division profile, mark and offset tabs all follow the same two
                // sheathing-side flags.
                layoutInnerTabProvider.IsVisible = visibleTree.IsInnerSheathingVisible;
                layoutOuterTabProvider.IsVisible = visibleTree.IsOuterSheathingVisible;
                divisionProfileNode.IsVisible = visibleTree.IsDivisionProfileVisible;
                divisionProfileInnerTabProvider.IsVisible = visibleTree.IsInnerSheathingVisible;
                divisionProfileOuterTabProvider.IsVisible = visibleTree.IsOuterSheathingVisible;
                markNode.IsVisible = visibleTree.IsMarkSettingsVisible;
                markInnerTab.IsVisible = visibleTree.IsInnerSheathingVisible;
                markOuterTab.IsVisible = visibleTree.IsOuterSheathingVisible;
                additionalOpeningOffsets.IsVisible = visibleTree.IsOpeningVisible;
                offsetInner.IsVisible = visibleTree.IsInnerSheathingVisible;
                offsetOuter.IsVisible = visibleTree.IsOuterSheathingVisible;
                // Host gating as in the part tree.
                lConnectionNode.IsVisible = isVisibleTreeOrTab && visibleTree.IsLConnectionVisible;
                // Example: inner true, outer false, L outer corner true, L inner corner false
                // gives only this tab visible among the four L tabs.
                lOuterCornerInnerTab.IsVisible = visibleTree.IsInnerSheathingVisible && visibleTree.IsLConnectionOuterCornerVisible;
                lInnerCornerInnerTab.IsVisible = visibleTree.IsInnerSheathingVisible && visibleTree.IsLConnectionInnerCornerVisible;
                lOuterCornerOuterTab.IsVisible = visibleTree.IsOuterSheathingVisible && visibleTree.IsLConnectionOuterCornerVisible;
                lInnerCornerOuterTab.IsVisible = visibleTree.IsOuterSheathingVisible && visibleTree.IsLConnectionInnerCornerVisible;
                // Host gating applies to the V node as well.
                vConnectionNode.IsVisible = isVisibleTreeOrTab && visibleTree.IsVConnectionVisible;
                // Same side-and-corner rule as the L tabs.
                vOuterCornerInnerTab.IsVisible = visibleTree.IsInnerSheathingVisible && visibleTree.IsVConnectionOuterCornerVisible;
                vInnerCornerInnerTab.IsVisible = visibleTree.IsInnerSheathingVisible && visibleTree.IsVConnectionInnerCornerVisible;
                vOuterCornerOuterTab.IsVisible = visibleTree.IsOuterSheathingVisible && visibleTree.IsVConnectionOuterCornerVisible;
                vInnerConerOuterTab.IsVisible = visibleTree.IsOuterSheathingVisible && visibleTree.IsVConnectionInnerCornerVisible;
                //free/F connection
                freeConnectionNode.IsVisible = visibleTree.IsEndConnectionVisible;
                // Three-way AND. Example: a wall frame (flag true) with start/end visible and
                // inner false hides this tab, while the outer tab follows IsOuterSheathingVisible.
                freeStartEndInnerTab.IsVisible = isVisibleTreeOrTab && visibleTree.IsStartEndConnectionVisible && visibleTree.IsInnerSheathingVisible;
                freeStartEndOuterTab.IsVisible = isVisibleTreeOrTab && visibleTree.IsStartEndConnectionVisible && visibleTree.IsOuterSheathingVisible;
                // The free start and end-to-end tabs ignore the host and side flags.
                freeEndFreeStartSheatingTab.IsVisible = visibleTree.IsFreeStartConnectionVisible;
                freeEndToFreeEndSheatingTab.IsVisible = visibleTree.IsFreeEndConnectionVisible;
                // The T node is host-gated as in the part tree.
                tConnectionNode.IsVisible = isVisibleTreeOrTab && visibleTree.IsTConnectionVisible;
            };

        }

        /// <summary>
        /// Refreshes tab images across the whole tree. For each tab it looks up a public method
        /// named RefreshTabImages on the tab's runtime type and, if there is one, invokes it with
        /// the configuration as the only argument. Sender and event args are not used, which lets
        /// InitTabs call it with nulls.
        /// </summary>
        private void SettingsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The outer catch silently ends the whole pass, for example when the foreach cast to
            // TreeViewNodeProvider fails for a TreeNodes item.
            try
            {
                // Nodes are walked in the order the builders added them.
                foreach (TreeViewNodeProvider tabContainer in TreeNodes)
                {
                    // TabsProvider holds the collection the node was built with.
                    foreach (ITreeViewTabProvider tab in tabContainer.TabsProvider)
                    {
                        // The per-tab catch skips a failing tab and lets the loop carry on with
                        // the rest. Errors from Invoke, including a TargetInvocationException that
                        // wraps the method's own exception, end here.
                        try
                        {
                            // nameof only supplies the string. Lookup is against the tab's own
                            // type, so any tab class with a public method of this name qualifies,
                            // whether or not it derives from the generic provider. An overloaded
                            // name makes GetMethod throw, which the catch absorbs.
                            var refreshMethod = tab.GetType().GetMethod(nameof(GenericMouseMoveChangeImageTabProviderBase.RefreshTabImages));

                            // Tabs without the method are skipped quietly.
                            if (refreshMethod != null) //only underlying classes for a single view might no support any kind of Tab refresh method
                            {
                                // Compares exact runtime types, so an instance of a type derived
                                // from either configuration class is not passed on, although
                                // InitTabs's type tests accept it.
                                if (EffectiveConfigurationVm.GetType() == typeof(PartConfigurationVM) || EffectiveConfigurationVm.GetType() == typeof(SheathingConfigurationVM))
                                {
                                    // A one-element argument array; a RefreshTabImages with a
                                    // different parameter list makes Invoke throw, and the catch
                                    // absorbs it.
                                    refreshMethod.Invoke(tab, new object[] { EffectiveConfigurationVm });
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
