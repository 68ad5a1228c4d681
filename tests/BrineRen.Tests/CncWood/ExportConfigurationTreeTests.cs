/*
 * Checks the tree of nodes and tabs that the main export configuration window model builds for
 * each machine type. It also checks how the model adjusts the ExportConfiguration it is given:
 * renaming saved naming parameters, filling null lists, picking split parameters and file
 * versions, and writing the choices back. Open sets the machine type before building the model, so
 * each result depends on the type chosen in that call. The two tab doubles either record or throw
 * when tab images are refreshed after the settings change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.BimCore.Models.Parameters;
using BrineRen.CncUtils.BuisnessLogic.Providers;
using BrineRen.CncWood;
using BrineRen.CncWood.ExporterConfiguration;
using BrineRen.CncWood.UI.Configuration.MainExportConfiguration.Models;
using BrineRen.Common.DTO;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.ElementExtentions.StorageClasses.CNC.DataClasses;
using Xunit;

namespace BrineRen.Tests.CncWood
{
    // One class: the machine type (Core.SawType) is shared state, so these tests must not run in parallel.
    public class ExportConfigurationTreeTests
    {
        /// <summary>
        /// Keeps the last settings passed to RefreshTabImages, so a test can see that the refresh
        /// reached this tab.
        /// </summary>
        private class RecordingTab : TreeViewTabProviderBase
        {
            public ExportConfiguration Received;
            public void RefreshTabImages(ExportConfiguration settings) { Received = settings; }
        }

        /// <summary>
        /// Throws on every refresh, to check that one failing tab does not stop the others.
        /// </summary>
        private class FailingTab : TreeViewTabProviderBase
        {
            public void RefreshTabImages(ExportConfiguration settings) { throw new InvalidOperationException(); }
        }

        /// <summary>
        /// Each parameter gets the uid 'uid-' plus its name; for example, Params("Mark") gives
        /// uid-Mark named Mark. The tests match saved choices by these uids.
        /// </summary>
        internal static List<IParamInfo> Params(params string[] names) =>
            names.Select(n => (IParamInfo)new ParamInfo("uid-" + n, n)).ToList();

        private static MainExportConfigTreeWindowVM Open(CncType type, ExportConfiguration config, List<IParamInfo> splitParams = null)
        {
            // This must come before the constructor, which builds nodes and tabs for the machine
            // type set here.
            Core.SawType = type;
            // Mark and Level are the parameters offered for naming. splitParams replaces the
            // default Mark, Level list offered for splitting, and an empty list offers none.
            return new MainExportConfigTreeWindowVM(config, new FileNamingPartsFiller(Params("Mark", "Level"), splitParams ?? Params("Mark", "Level")));
        }

        private static string[] NodeTags(TreeWindowVM vm) => vm.TreeNodes.Select(n => n.TAG).ToArray();

        private static string[] TabTags(TreeViewNodeProvider node) =>
            node.TabsProvider.Cast<TreeViewTabProviderBase>().Select(t => t.TAG).ToArray();

        [Fact]
        public void FramingLine_FileAndFolderNamingTabsAndAdvancedNode()
        {
            var config = new ExportConfiguration();
            // This saved entry has a current uid but an outdated name; the model should rename it
            // from the available parameters.
            config.FileNamingConfigByParams.FileNamingByParams = new List<IParamInfo> { new ParamInfo("uid-Level", "Old name") };
            // A null folder list should be replaced with an empty one.
            config.FileNamingConfigByParams.FolderNamingByParams = null;

            var vm = Open(CncType.FramingLine, config);

            Assert.Equal(new[] { "CommonSettings", "ExportSettings", "AdvancedSetupConfiguration" }, NodeTags(vm));
            // The second node, at index 1, holds the export settings tabs.
            Assert.Equal(new[] { "ExportSettingsTab", "FileNamingTab", "FolderNamingTab" }, TabTags(vm.TreeNodes[1]));
            // Every tab in every node holds the very config passed in, so edits made in any tab
            // land in the same object.
            Assert.All(vm.TreeNodes.SelectMany(n => n.TabsProvider).Cast<TreeViewTabProviderBase>(), t => Assert.Same(config, t.Data));
            var naming = config.FileNamingConfigByParams;
            // The entry is matched by uid-Level and takes its current name, Level.
            Assert.Equal("Level", Assert.Single(naming.FileNamingByParams).NameSource);
            Assert.Empty(naming.FolderNamingByParams);
            // The view model edits the configuration's own list, not a copy of it.
            Assert.Same(naming.FileNamingByParams, naming.FileNamingByParamsVM.NamingParts);
            Assert.NotNull(naming.FolderNamingByParamsVM);
            // There is no file version choice for this machine type, and no bundle split choice
            // outside the assembly station.
            Assert.Null(config.FileVersionVm);
            Assert.Null(config.AssemblyStationConfig.SplitBundlesByParameterVM);
        }

        [Fact]
        public void CutSaw_CutsNamingTabWithoutFileNaming()
        {
            var config = new ExportConfiguration();
            var vm = Open(CncType.CutSaw, config);

            Assert.Equal(new[] { "CommonSettings", "ExportSettings", "AdvancedSetupConfiguration" }, NodeTags(vm));
            // The cut saw gets a cuts naming tab in place of file and folder naming, and no file
            // naming view model.
            Assert.Equal(new[] { "ExportSettingsTab", "CutsNamingTab" }, TabTags(vm.TreeNodes[1]));
            Assert.Null(config.FileNamingConfigByParams.FileNamingByParamsVM);
        }

        [Fact]
        public void AssemblyStation_SplitParameterSelectedByUidElseFirstElseNoneAndSavesTheChoice()
        {
            var config = new ExportConfiguration();
            // uid-Level exists among the split parameters, so it should be selected.
            config.AssemblyStationConfig.SplitBundlesByParameterGuid = "uid-Level";
            // uid-gone matches nothing, so the first split parameter, Mark, is selected and its
            // uid is saved over the old one.
            config.FileNamingConfigByParams.SplitByParameterGuid = "uid-gone";

            var vm = Open(CncType.AssemblyStation, config);

            // The assembly station gets no advanced node.
            Assert.Equal(new[] { "CommonSettings", "ExportSettings" }, NodeTags(vm));
            Assert.Equal(new[] { "ExportSettingsTab", "FileNamingTab" }, TabTags(vm.TreeNodes[1]));
            Assert.Equal("Level", config.AssemblyStationConfig.SplitBundlesByParameterVM.SelectedItem.Value.NameSource);
            Assert.Equal("Mark", config.FileNamingConfigByParams.SplitByParameterVM.SelectedItem.Value.NameSource);
            Assert.Equal("uid-Mark", config.FileNamingConfigByParams.SplitByParameterGuid);

            // The saved Guids follow the parameter the user chooses.
            var bundles = config.AssemblyStationConfig.SplitBundlesByParameterVM;
            // Items keep the order of the split list, so Items[0] is Mark and Items[1] is Level;
            // these two selections swap the earlier choices.
            bundles.SelectedItem = bundles.Items[0];
            var files = config.FileNamingConfigByParams.SplitByParameterVM;
            files.SelectedItem = files.Items[1];
            Assert.Equal("uid-Mark", config.AssemblyStationConfig.SplitBundlesByParameterGuid);
            Assert.Equal("uid-Level", config.FileNamingConfigByParams.SplitByParameterGuid);

            var none = new ExportConfiguration();
            // An empty split list leaves no items and no selection rather than failing.
            Open(CncType.AssemblyStation, none, new List<IParamInfo>());
            Assert.Empty(none.AssemblyStationConfig.SplitBundlesByParameterVM.Items);
            Assert.Null(none.AssemblyStationConfig.SplitBundlesByParameterVM.SelectedItem);
        }

        [Fact]
        public void Cdt4_FileVersionKeepsSavedSupportedVersionElseFirstAndSavesTheChoice()
        {
            // 4.1 is one of the offered versions, so the saved choice is kept.
            var saved = new ExportConfiguration { ExportedCncFileVersion = new SemanticVersion(4, 1, 0) };
            var vm = Open(CncType.CDT4, saved);

            Assert.Equal(new[] { "CommonSettings", "ExportSettings", "AdvancedSetupConfiguration" }, NodeTags(vm));
            Assert.Equal(new[] { "ExportSettingsTab" }, TabTags(vm.TreeNodes[1]));
            // Two versions are offered, in this order, and each is shown as major.minor.
            Assert.Equal(new[] { "4.0", "4.1" }, saved.FileVersionVm.Items.Select(i => i.DisplayName).ToArray());
            Assert.Equal(new SemanticVersion(4, 1, 0), saved.FileVersionVm.SelectedItem.Value);
            string changed = null;
            // Records the name of the last property change raised by the configuration.
            saved.PropertyChanged += (sender, e) => changed = e.PropertyName;
            // Choosing 4.0 writes it back to ExportedCncFileVersion and raises PropertyChanged for
            // that property.
            saved.FileVersionVm.SelectedItem = saved.FileVersionVm.Items[0];
            Assert.Equal(new SemanticVersion(4, 0, 0), saved.ExportedCncFileVersion);
            Assert.Equal(nameof(ExportConfiguration.ExportedCncFileVersion), changed);

            // 5.0 is not offered, so the first version, 4.0, is selected and saved over it.
            var unsupported = new ExportConfiguration { ExportedCncFileVersion = new SemanticVersion(5, 0, 0) };
            Open(CncType.Cdt4, unsupported);
            Assert.Equal(new SemanticVersion(4, 0, 0), unsupported.FileVersionVm.SelectedItem.Value);
            Assert.Equal(new SemanticVersion(4, 0, 0), unsupported.ExportedCncFileVersion);
        }

        [Fact]
        public void SettingsChange_RefreshesTabImagesPastFailingTab()
        {
            var config = new ExportConfiguration();
            var vm = Open(CncType.Saw, config);
            var tab = new RecordingTab();
            // A throwing tab goes first in the first node, and a recording tab goes last in the
            // second.
            vm.TreeNodes[0].TabsProvider.Insert(0, new FailingTab());
            vm.TreeNodes[1].TabsProvider.Add(tab);

            // Changing a configuration property triggers the image refresh of the tabs.
            config.ExportedCncFileVersion = new SemanticVersion(4, 0, 0);

            // The recording tab got the configuration even though an earlier tab threw.
            Assert.Same(config, tab.Received);
        }
    }
}
