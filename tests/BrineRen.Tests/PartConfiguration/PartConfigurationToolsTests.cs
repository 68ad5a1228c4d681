/*
 * Covers the tools behind the part and sheathing configuration windows: compiled XAML dictionaries
 * in the framing assembly's resources, the file-backed GenericRepository of configuration view
 * models, the tab builder and nailing tabs with their pack-URI images, and the config managers
 * that enable or disable TreeConfigMainWindow menu items. Tests that touch the disk use a unique
 * temp folder from NewFolder and delete it afterwards. The class shares an xUnit collection with
 * the tree tests, so the two classes never run in parallel. The window test runs on its own STA
 * thread and hands any failure back to the test thread.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using BrineRen.CommonControls.UI.TreeConfiguration;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.Repository.Repositories.Implementations;
using BrineRen.Revit.FramingExtensions4D;
using BrineRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using BrineRen.Tests.Framing;
using BrineRen.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace BrineRen.Tests.PartConfiguration
{
    [Collection("FrameHostTypeAndSteelTool")]
    public class PartConfigurationToolsTests
    {
        /// <summary>
        /// Pack URI prefix of the CNC tab images; each expected image path is this prefix plus a
        /// file name.
        /// </summary>
        private const string Cnc = @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";

        /// <summary>
        /// A GUID in "N" format makes the folder name unique, so separate runs never see each
        /// other's files.
        /// </summary>
        private static string NewFolder() => Path.Combine(Path.GetTempPath(), "BrineRenPartConf" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void TemplateDictionaries_AreCompiledIntoTheAssemblyTheirUrisName()
        {
            // TreeConfigWindowHelper only serves to reach the assembly that holds the compiled
            // XAML.
            var assembly = typeof(TreeConfigWindowHelper).Assembly;
            Assert.Equal("BrineRen.Revit.FramingExtensions4D", assembly.GetName().Name);
            string[] entries;
            // WPF stores compiled XAML as lowercase .baml entries inside the
            // "<assembly>.g.resources" manifest resource, so each expected path is lowercased and
            // given that suffix before the lookup.
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream("BrineRen.Revit.FramingExtensions4D.g.resources")))
            {
                entries = reader.Cast<DictionaryEntry>().Select(e => (string)e.Key).ToArray();
            }
            // The ten dictionaries SetTemplateDictionaries loads, as component paths of its pack URIs.
            foreach (string path in new[]
            {
                "Forms/Dictionaries/ComboBox", "Forms/Dictionaries/HeaderTemplates", "Forms/SmartAssemblies/Templates",
                "Forms/SmartAssemblies/ConfigTemplates", "Forms/PartConfiguration/View/TabTemplates",
                "Classes/Joins/CustomFramingJoins/ViewModel/CustomJoinVmTabTemplates", "Classes/Roof/HipValley/HipValleyConfigVmTabTemplates",
                "Forms/FramingDimensioning/UI/Resources/TemplateResources/TabTemplates", "Classes/CNC/MarkingConfig/Templates",
                "Classes/Mark/NumberingSetup/View/NumberingSetupTabTemplates"
            })
            {
                Assert.Contains(path.ToLowerInvariant() + ".baml", entries);
            }
        }

        [Fact]
        public void GenericRepository_SavesLoadsRenamesDuplicatesAndDeletes()
        {
            string folder = NewFolder();
            try
            {
                // The repository is rooted in a new folder, so GetAll starts empty.
                var repository = new GenericRepository<SheathingConfigurationVM>(folder);
                Assert.Empty(repository.GetAll());
                var walls = new SheathingConfigurationVM { ConfigurationName = "Walls" };
                // The nested settings are set up before saving; a later assert checks that
                // InnerCornerInnerSheatingSettings is still present on the duplicate after
                // reloading.
                walls.LConnectionSettings.InitDisplayAttributes(false);
                repository.Save(walls);
                repository.Save(new SheathingConfigurationVM { ConfigurationName = "Attic" });
                // Save gives a GUID to a configuration that had none, and that GUID then
                // identifies it for Rename, Duplicate and Delete.
                Assert.False(string.IsNullOrEmpty(walls.GUID));
                // The asserts expect alphabetical order by name, not save order.
                Assert.Equal(new[] { "Attic", "Walls" }, repository.GetAll().Select(x => x.ConfigurationName));

                repository.Rename(walls.GUID, "Outer walls");
                // Duplicate gives the copy its own GUID and the new name and keeps the renamed
                // source, so three entries follow.
                SheathingConfigurationVM copy = repository.Duplicate(walls.GUID, "Copy");
                Assert.NotEqual(walls.GUID, copy.GUID);
                var loaded = repository.GetAll();
                Assert.Equal(new[] { "Attic", "Copy", "Outer walls" }, loaded.Select(x => x.ConfigurationName));
                Assert.NotNull(loaded[1].LConnectionSettings.InnerCornerInnerSheatingSettings);

                repository.Delete(walls.GUID);
                // After Delete only the two remaining names are reported.
                Assert.Equal(new[] { "Attic", "Copy" }, repository.GetConfigBaseInfo().Select(x => x.ConfigurationName));
            }
            finally
            {
                // A recursive delete removes everything the repository wrote, even when an assert
                // failed.
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AddRemoveConfigurationTabBuilder_BuildsTheGivenTab()
        {
            TreeViewTabProviderWithAddRemove added = null, removed = null;
            var data = new object();
            // The fluent chain sets each property. The add and remove actions are wrapped in
            // WeakAction and receive the built tab itself when its commands run.
            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("NailingTab").SetDisplayName("Nailing 2").SetDataContext(data)
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => added = t))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => removed = t))
                .Build();
            // With no SetTabInnerImage call the builder uses the SidingNailing 2D image, hides the
            // outer image and leaves the group box caption null.
            Assert.Equal(("NailingTab", "Nailing 2", Cnc + "SidingNailing_Tab_2D.png", false, (string)null), (tab.TAG, tab.DisplayName, tab.TabInnerImage, tab.TabOutterImageVisible, tab.GroupBoxDisplayName));
            Assert.Same(data, tab.Data);
            tab.AddTabCommand.Execute(null);
            Assert.Same(tab, added);
            Assert.Null(removed);
            tab.RemoveTabCommand.Execute(null);
            Assert.Same(tab, removed);
            // An explicit null image overrides that default.
            Assert.Null(AddRemoveConfigurationTabBuilder.InitNew().SetTabInnerImage(null).Build().TabInnerImage);
        }

        [Fact]
        public void NailingTabs_CaptionsImagesAndRefresh()
        {
            // The second and fourth strings become DisplayName and GroupBoxDisplayName, while TAG
            // is the fixed InteriorSheatingNailingTab.
            var interior = new InteriorSheatingNailingTab("k1", "Interior", "k2", "Nailing");
            Assert.Equal(("InteriorSheatingNailingTab", "Interior", "Nailing"), (interior.TAG, interior.DisplayName, interior.GroupBoxDisplayName));
            Assert.Equal(Cnc + "CNC_Nailing_Tab1_2D.png", interior.TabInnerImage);
            Assert.Equal(Cnc + "CNC_Nailing_Tab1_3D.png", new CncNailingTab().TabOutterImage);

            MouseMoveChangeImageTabBase[] tabs = { interior, new ExteriorSheatingNailingTab("k1", "Exterior", "k2", "Nailing"), new MembraneNailingConfigTab(), new NailersMarkingConfigTabProvider(), new PadsNailingConfigTab(), new RotatedPlatesNailingConfigTab() };
            Assert.Equal(new[] { "Interior", "Exterior", "Membrane Nailing", "Position Marking", "Pads", "Rotated Plates" }, tabs.Select(t => t.DisplayName));
            foreach (var tab in tabs)
            {
                string image = tab.TabInnerImage;
                // RefreshTabImages is called by reflection with a new AdvancedConfigVM; for every
                // tab the inner image stays the same and the outer image ends in _3D.png.
                tab.GetType().GetMethod("RefreshTabImages").Invoke(tab, new object[] { new AdvancedConfigVM() });
                Assert.Equal(image, tab.TabInnerImage);
                Assert.EndsWith("_3D.png", tab.TabOutterImage);
            }
        }

        [WpfFact]
        public void SingleConfigurationManager_DisablesDeleteAndRename()
        {
            string folder = NewFolder();
            // An exception on the STA thread would not fail the test by itself, so it is stored
            // and asserted after Join.
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var repository = new GenericRepository<PartConfigurationVM>(folder);
                    repository.Save(new PartConfigurationVM { ConfigurationName = "A" });
                    repository.Save(new PartConfigurationVM { ConfigurationName = "B" });
                    var form = new TreeConfigMainWindow();
                    // The full manager opens with "B" as the current configuration and keeps
                    // Delete and Rename enabled; the single variant, given no name, disables both.
                    var full = new PartOrSheathingConfigurationVmConfigManager<PartConfigurationVM>(form, null, repository, "B");
                    Assert.True(form.TreeConfigDeleteMenuItem.IsEnabled && form.TreeConfigRenameMenuItem.IsEnabled);
                    Assert.Equal("B", full.GetCurentConfigVM().EffectiveConfigurationVm.ConfigurationName);

                    var singleForm = new TreeConfigMainWindow();
                    new SinglePartOrSheathingConfigurationVmConfigManager<PartConfigurationVM>(singleForm, null, repository);
                    Assert.False(singleForm.TreeConfigDeleteMenuItem.IsEnabled || singleForm.TreeConfigRenameMenuItem.IsEnabled);
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            // WPF windows need a single-threaded apartment, and the apartment state must be set
            // before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Cleanup comes after Join, so the thread has finished with the folder, and before the
            // assert, so a failure still removes the files.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Assert.Null(failure);
        }
    }
}
