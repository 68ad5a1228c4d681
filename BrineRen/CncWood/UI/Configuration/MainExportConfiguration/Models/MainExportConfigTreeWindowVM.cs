/*
 * Builds the view model for a tree-style window that edits one ExportConfiguration, with the tree
 * nodes and tabs chosen by Core.SawType. The constructor stores the configuration and subscribes
 * to its PropertyChanged event. InitTabs then builds combo-box and naming-rule view models onto
 * that configuration before creating tabs, and every tab gets the same configuration as its Data.
 * Nodes are appended to the inherited TreeNodes in a fixed order: common settings, export
 * settings, then advanced setup for some machine types. On every configuration change, and once
 * after the tree is built, each tab's RefreshTabImages method is invoked by reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Ac.Mui;
using BrineRen.BimCore.Models.Parameters;
using BrineRen.CncUtils.BuisnessLogic.Providers;
using BrineRen.CncWood.ExporterConfiguration;
using BrineRen.CncWood.Service.CncDataFormat;
using BrineRen.CncWood.Utils;
using BrineRen.Common.DTO;
using BrineRen.Common.Model;
using BrineRen.CommonControls.UI.ItemsSelection;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using BrineRen.ElementExtentions.StorageClasses.CNC.DataClasses;
using BrineRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingRules;
using BrineRen.Wpf.Extensions.ObservableCollections;

namespace BrineRen.CncWood.UI.Configuration.MainExportConfiguration.Models
{
    public class MainExportConfigTreeWindowVM : TreeWindowVM
    {
        /// <summary>
        /// Supplies the parameter lists for splitting and naming, and fills naming parts. It is
        /// only read while InitTabs builds the tree.
        /// </summary>
        private FileNamingPartsFiller _fileNamingPartsFiller;
        /// <summary>
        /// Holds the same configuration passed to the base class. Assigning SAS later changes what
        /// SettingsChangeed hands to the tabs, but the PropertyChanged subscription stays on the
        /// object given to the constructor.
        /// </summary>
        private ExportConfiguration _sas;

        public ExportConfiguration SAS
        {
            get { return _sas; }
            set { _sas = value; }
        }

        private string TreeImagesBasePath
        {
            get { return "pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tree\\"; }
        }

        public MainExportConfigTreeWindowVM(ExportConfiguration sas, FileNamingPartsFiller fileNamingPartsFiller)
            : base(sas)
        {
            _sas = sas;
            // The handler is attached before InitTabs runs. A change raised while tabs are being
            // built refreshes only the nodes added so far; the explicit call at the end of
            // InitTabs covers the full tree.
            _sas.PropertyChanged += SettingsChangeed;
            _fileNamingPartsFiller = fileNamingPartsFiller;
            InitTabs();
        }

        private void InitTabs()
        {
            if (Core.SawType == CncType.AssemblyStation)
            {
                // Only the assembly station gets a selector for splitting bundles. A missing
                // parameter falls back to the first available one.
                _sas.AssemblyStationConfig.SplitBundlesByParameterVM = InitSplitByParameterVM(_sas.AssemblyStationConfig.SplitBundlesByParameterGuid, _fileNamingPartsFiller.SplitToFilesParams);
            }
            if (CncTypeExtensions.FileVersionSelectionAvailable(Core.SawType))
            {
                InitializeExportedFileVersionSelection();
            }

            CommonSettingsTab commonSettingsTab = new CommonSettingsTab();
            commonSettingsTab.TabOutterImageVisible = false;
            commonSettingsTab.GroupBoxDisplayName = null;
            commonSettingsTab.Data = _sas;
            List<ITreeViewTabProvider> commonTabs = new List<ITreeViewTabProvider> { commonSettingsTab };
            TreeViewNodeProvider commonNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionCommonSettings", "Common Settings"),
                new ObservableCollectionEx<ITreeViewTabProvider>(commonTabs),
                "CommonSettings");
            commonNode.ImageResourceName = "pack://application:,,,/BrineRen.CncWood;component\\UI\\Configuration\\MainExportConfiguration\\Resources\\Tree\\MainSettings.png";
            TreeNodes.Add(commonNode);

            List<ITreeViewTabProvider> exportTabs = new List<ITreeViewTabProvider>();
            ExportSettingsTab exportSettingsTab = new ExportSettingsTab();
            exportSettingsTab.TabOutterImageVisible = false;
            exportSettingsTab.GroupBoxDisplayName = null;
            exportSettingsTab.Data = _sas;
            exportTabs.Add(exportSettingsTab);

            // The FramingLine type passes both this check and the next one, so it gets a file
            // naming tab and also a folder naming tab. Both tabs store their rules in
            // FileNamingConfigByParams.
            if (Core.SawType == CncType.Steel || Core.SawType == CncType.AssemblyStation || Core.SawType == CncType.Nailing || Core.SawType == CncType.FramingLine)
            {
                FileNamingTab fileNamingTab = new FileNamingTab("FileNamingTab", "globalCaptionFileNaming", "Export File Name");
                fileNamingTab.TabOutterImageVisible = false;
                fileNamingTab.GroupBoxDisplayName = null;
                // The filled parts list replaces the stored list before the rule view model is
                // built from it. Reversing the two lines would build the view model from the
                // unfilled list.
                _sas.FileNamingConfigByParams.FileNamingByParams = _fileNamingPartsFiller.FillFileNamingParts(_sas.FileNamingConfigByParams.FileNamingByParams);
                _sas.FileNamingConfigByParams.FileNamingByParamsVM = NamingRuleByParameter.InitNamigRulesViewModel(_sas.FileNamingConfigByParams.FileNamingByParams, _fileNamingPartsFiller.FileNamingParams);
                _sas.FileNamingConfigByParams.SplitByParameterVM = InitSplitByParameterVM(_sas.FileNamingConfigByParams.SplitByParameterGuid, _fileNamingPartsFiller.SplitToFilesParams);
                fileNamingTab.Data = _sas;
                exportTabs.Add(fileNamingTab);
            }
            if (Core.SawType == CncType.FramingLine)
            {
                FileNamingTab folderNamingTab = new FileNamingTab("FolderNamingTab", "globalCaptionFolderNaming", "Export Folder Name");
                folderNamingTab.TabOutterImageVisible = false;
                folderNamingTab.GroupBoxDisplayName = null;
                _sas.FileNamingConfigByParams.FolderNamingByParams = _fileNamingPartsFiller.FillFileNamingParts(_sas.FileNamingConfigByParams.FolderNamingByParams);
                _sas.FileNamingConfigByParams.FolderNamingByParamsVM = NamingRuleByParameter.InitNamigRulesViewModel(_sas.FileNamingConfigByParams.FolderNamingByParams, _fileNamingPartsFiller.FileNamingParams);
                folderNamingTab.Data = _sas;
                exportTabs.Add(folderNamingTab);
            }
            if (Core.SawType == CncType.CutSaw || Core.SawType == CncType.CutSawExtended)
            {
                CutsNamingTab cutsNamingTab = new CutsNamingTab();
                cutsNamingTab.TabOutterImageVisible = false;
                cutsNamingTab.GroupBoxDisplayName = null;
                cutsNamingTab.Data = _sas;
                exportTabs.Add(cutsNamingTab);
            }

            TreeViewNodeProvider exportNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionExportSettings", "Export Settings"),
                new ObservableCollectionEx<ITreeViewTabProvider>(exportTabs),
                "ExportSettings");
            exportNode.ImageResourceName = "pack://application:,,,/BrineRen.CncWood;component\\UI\\Configuration\\MainExportConfiguration\\Resources\\Tree\\ElementIdTree.png";
            TreeNodes.Add(exportNode);

            // CutSawExtended is absent here, so it gets no advanced setup node, although it does
            // get the cuts naming tab above.
            if (Core.SawType == CncType.Saw || Core.SawType == CncType.Cdt4 || Core.SawType == CncType.CutSaw || Core.SawType == CncType.FramingLine)
            {
                AdvancedSetupConfigurationTab advancedTab = new AdvancedSetupConfigurationTab();
                advancedTab.TabOutterImageVisible = false;
                advancedTab.GroupBoxDisplayName = null;
                advancedTab.Data = _sas;
                string advancedCaption = Localization.GetString("globalCaptionAdvancedSetupConfiguration", "Advanced Setup Configuration");
                ObservableCollectionEx<ITreeViewTabProvider> advancedTabs = new ObservableCollectionEx<ITreeViewTabProvider>();
                advancedTabs.Add(advancedTab);
                TreeViewNodeProvider advancedNode = new TreeViewNodeProvider(advancedCaption, advancedTabs, "AdvancedSetupConfiguration");
                advancedNode.ImageResourceName = "pack://application:,,,/BrineRen.CncWood;component\\UI\\Configuration\\MainExportConfiguration\\Resources\\Tree\\AdditionalSettings.png";
                TreeNodes.Add(advancedNode);
            }

            // With null sender and args, this applies the initial tab images once every node
            // exists.
            SettingsChangeed(null, null);
        }

        private void InitializeExportedFileVersionSelection()
        {
            List<DisplayModel<SemanticVersion>> supportedVersions = new List<DisplayModel<SemanticVersion>>();
            // Only Cdt4 adds versions. Any other type that allows version selection gets an empty
            // list, so selectedVersion is null.
            if (Core.SawType == CncType.Cdt4)
            {
                foreach (SemanticVersion version in Cdt4Format.GetSupportedExportVersions())
                {
                    // The label shows only major and minor, so a version 2.1.3 appears as "2.1".
                    // Two versions that differ only in patch would show the same label.
                    supportedVersions.Add(version.ToDisplayModel(string.Format("{0}.{1}", version.Major, version.Minor)));
                }
            }

            // If the stored version is not in the supported list, for example an older saved
            // value, the first supported version is preselected instead.
            DisplayModel<SemanticVersion> selectedVersion = supportedVersions.Find(x => x.Value.Equals(_sas.ExportedCncFileVersion))
                ?? supportedVersions.FirstOrDefault();
            _sas.FileVersionVm = new ComboBoxViewModel<SemanticVersion>(supportedVersions, selectedVersion);
        }

        /// <summary>
        /// Maps each parameter to an item keyed by its Uid and labelled with NameSource. It
        /// preselects the item whose Uid equals the stored GUID, otherwise the first item, and null
        /// when the list is empty. Any exception, such as a null parameter list in Select, leaves
        /// the result null.
        /// </summary>
        private ComboBoxViewModel<IParamInfo> InitSplitByParameterVM(string splitByParameterGuid, List<IParamInfo> avaiableParams)
        {
            ComboBoxViewModel<IParamInfo> result = null;
            try
            {
                List<DisplayModel<IParamInfo>> items = avaiableParams
                    .Select(x => new DisplayModel<IParamInfo>(x.Uid, x.NameSource, x))
                    .ToList();
                DisplayModel<IParamInfo> selected = items.Find(x => x.Value.Uid == splitByParameterGuid)
                    ?? items.FirstOrDefault();
                result = new ComboBoxViewModel<IParamInfo>(items, selected);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Ignores sender and e and refreshes every tab in every node, whatever property changed.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                foreach (TreeViewNodeProvider node in TreeNodes)
                {
                    foreach (ITreeViewTabProvider tab in node.TabsProvider)
                    {
                        try
                        {
                            // GetMethod finds only a public method with this name. If the name is
                            // overloaded it throws AmbiguousMatchException, which the catch below
                            // swallows.
                            MethodInfo refreshMethod = tab.GetType()?.GetMethod("RefreshTabImages");
                            if (refreshMethod != null)
                            {
                                // The method is called with the configuration as its single
                                // argument. A signature mismatch throws, and that exception is
                                // swallowed for this tab alone, so the remaining tabs still
                                // refresh.
                                refreshMethod.Invoke(tab, new object[] { SAS });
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
