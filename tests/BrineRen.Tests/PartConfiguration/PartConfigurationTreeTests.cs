/*
 * Builds part and sheathing configuration tree view models for different host types. The tests
 * check which nodes and tabs exist, which are visible, which data they wrap and which pack-URI
 * images they show. Open sets three globals, builds the tree, and resets them to wall frame, no
 * steel and closed tree in a finally block. Later changes on the configuration, such as
 * Visibility, HideUnusedTabs or an opening modification, are expected to update the visibility of
 * a tree that is already built.
 */
using System.Linq;
using BrineRen.CommonControls.UI.TreeConfiguration.Classes;
using BrineRen.Repository.Localization;
using BrineRen.Revit.FramingExtensions4D;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses;
using BrineRen.Revit.FramingExtensions4D.Classes.Parts.Split.Modify;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Xunit;

namespace BrineRen.Tests.PartConfiguration
{
    // Host type, steel tool and OPEN_ALL_TREE are shared state: these tests and the tab tests, whose images
    // depend on them, share one collection so that they do not run in parallel.
    [Collection("FrameHostTypeAndSteelTool")]
    public class PartConfigurationTreeTests
    {
        /// <summary>
        /// Root of the part-configuration images; asserts add a host-dependent folder such as
        /// Images, ImagesFloorWood or ImagesFloorMetal, then the file name.
        /// </summary>
        private const string Res = @"pack://application:,,,/BrineRen.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";

        /// <summary>
        /// The constraints mirror those of the tree window view model: a configuration base that
        /// persists itself as XML and has a parameterless constructor.
        /// </summary>
        private static PartOrSheathingConfigurationTreeWindowVM<T> Open<T>(T config, FrameHostType host, bool steel = false, bool openAll = false)
            where T : PartOrSheathingConfigurationVMBase, Repository.Configuration.IXmlConfigurationWithPersistance<T>, new()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.STEEL_TOOL = steel;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = openAll;
            try
            {
                return new PartOrSheathingConfigurationTreeWindowVM<T>(config);
            }
            finally
            {
                GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame;
                GLOBAL_STATE.STEEL_TOOL = false;
                GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            }
        }

        private static string[] Tags(TreeWindowVM vm) => vm.TreeNodes.Select(n => n.TAG).ToArray();

        private static bool[] Visible(TreeWindowVM vm) => vm.TreeNodes.Select(n => n.IsVisible).ToArray();

        /// <summary>
        /// Expected tag order of the ten top-level nodes, the same for part and sheathing trees;
        /// the L corner tag appears twice, at indexes 5 and 6.
        /// </summary>
        private static readonly string[] NodeOrder =
            { "SheatingDimensions", "SheathingLayout", "DivisionProfile", "SheathingMark", "Opening", "LOutterCornerInner", "LOutterCornerInner", "FConnection", "TConnection", "SheathingCncNailing" };

        [Fact]
        public void PartTree_NodesImagesAndHostGate()
        {
            var config = new PartConfigurationVM();
            var wall = Open(config, FrameHostType.WallFrame);
            Assert.Equal(NodeOrder, Tags(wall));
            // On a wall host every node is visible except the last one, CNC nailing.
            Assert.Equal(new[] { true, true, true, true, true, true, true, true, true, false }, Visible(wall));
            Assert.Equal(Res + @"NonSheathingParts\Images\Tree\paneling dimensions.png", wall.TreeNodes[0].ImageResourceName);
            Assert.Same(config.SheatingDimensionSettings, wall.TreeNodes[0].Data);
            var layoutTabs = wall.TreeNodes[1].TabsProvider.Cast<TreeViewTabProviderBase>().ToList();
            Assert.Equal(new[] { "SheathingLayoutTabSingleLayer", "SplitSettingsTab" }, layoutTabs.Select(t => t.TAG));
            Assert.NotNull(config.SplitSettings.SplitS);
            Assert.Same(config.SplitSettings, layoutTabs[1].Data);
            Assert.Equal(Res + @"NonSheathingParts\Images\Tabs\SheathingLayout\Sheathing_LayoutTree_Tab1_2D.png", layoutTabs[0].TabInnerImage);
            // Node 7, FConnection, lists three items on a wall host and two on the steel floor
            // host below.
            Assert.Equal(3, wall.TreeNodes[7].VerticalListViewItems.Count);

            // Floor host, steel tool: connection nodes and the start/end tab hidden, metal floor images.
            var floor = Open(new PartConfigurationVM(), FrameHostType.FloorFrame, steel: true);
            // Hidden here are indexes 5 and 6 (both L nodes), 8 (TConnection) and 9 (nailing).
            Assert.Equal(new[] { true, true, true, true, true, false, false, true, false, false }, Visible(floor));
            Assert.Equal(Res + @"NonSheathingParts\ImagesFloorMetal\Tree\SheathingDimensionsTree.png", floor.TreeNodes[0].ImageResourceName);
            Assert.Equal(Res + @"NonSheathingParts\ImagesFloorMetal\Tabs\SheathingLayout\Sheathing_LayoutTree_Tab1_3D.png",
                ((TreeViewTabProviderBase)floor.TreeNodes[1].TabsProvider[0]).TabOutterImage);
            Assert.Equal(2, floor.TreeNodes[7].VerticalListViewItems.Count);

            // With OPEN_ALL_TREE set, every roof node is visible, including the nailing node
            // hidden on walls.
            var roof = Open(new PartConfigurationVM(), FrameHostType.RoofFrame, openAll: true);
            Assert.All(Visible(roof), Assert.True);
            Assert.Equal(Res + @"NonSheathingParts\ImagesFloorWood\Tree\roof paneling layout.png", roof.TreeNodes[1].ImageResourceName);

            // The parameterless constructor builds no nodes.
            Assert.Empty(new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>().TreeNodes);
        }

        [Fact]
        public void SheathingTree_NodesImagesAndVisibilityOfModifiedLayer()
        {
            var config = new SheathingConfigurationVM();
            var wall = Open(config, FrameHostType.WallFrame);
            Assert.Equal(NodeOrder, Tags(wall));
            Assert.Equal(Res + @"Images\Tree\sheathing dimensions.png", wall.TreeNodes[0].ImageResourceName);
            var lTabs = wall.TreeNodes[5].TabsProvider.Cast<TreeViewTabProviderBase>().ToList();
            var l = config.LConnectionSettings;
            // The four L tabs wrap, in order, the outer-corner-inner, inner-corner-inner,
            // outer-corner-outer and inner-corner-outer settings.
            Assert.Equal(new object[] { l.OuterCornerInnerSheatingSettings, l.InnerCornerInnerSheatingSettings, l.OuterCornerOuterSheatingSettings, l.InnerCornerOuterSheatingSettings },
                lTabs.Select(t => t.Data));
            Assert.NotNull(l.OuterCornerInnerSheatingSettings);
            // A new sheathing configuration starts with IsVConnection true.
            Assert.True(config.VConnectionSettings.IsVConnection);
            Assert.Equal(Res + @"Images\Tabs\L\Outer-Corner-Inner-Sheating\LConnectionTree_Tab1_2D.png", lTabs[0].TabInnerImage);

            var floor = Open(new SheathingConfigurationVM(), FrameHostType.FloorFrame);
            Assert.Equal(new[] { true, true, true, true, true, false, false, true, false, false }, Visible(floor));
            Assert.Equal(Res + @"ImagesFloorWood\Tree\floor sheathing layout.png", floor.TreeNodes[1].ImageResourceName);

            // Hiding unused tabs of a layer with inner sheathing and an outer L corner only.
            config.Visibility = new PartOrSheathingConfigurationVMBase.VisibilitySettings(new PartLayerMetadata { HasInnerSheathing = true, HasLOuterCorner = true });
            // Assigning Visibility alone hides nothing; the metadata takes effect only once
            // HideUnusedTabs is set.
            Assert.True(lTabs.All(t => t.IsVisible));
            config.HideUnusedTabs = true;
            // With inner sheathing and only an outer L corner, only the first L tab stays. On the
            // tree, nodes 0–3 and 5 stay visible, and the layout node's second tab is hidden.
            Assert.Equal(new[] { true, false, false, false }, lTabs.Select(t => t.IsVisible));
            Assert.Equal(new[] { true, true, true, true, false, true, false, false, false, false }, Visible(wall));
            Assert.Equal(new[] { true, false }, wall.TreeNodes[1].TabsProvider.Cast<TreeViewTabProviderBase>().Select(t => t.IsVisible));
            // Clearing HideUnusedTabs shows all four tabs again.
            config.HideUnusedTabs = false;
            Assert.True(lTabs.All(t => t.IsVisible));

            // Modifying an opening leaves only the opening node.
            config.UpdateForOpeningModification(new ModifyOpeningPartLayerMetadata { HasInnerSheathing = true, HasOuterSheathing = true });
            Assert.Equal(new[] { false, false, false, false, true, false, false, false, false, false }, Visible(wall));
        }

        [Fact]
        public void SettingsChange_RefreshesTabImages_AfterHover()
        {
            var config = new PartConfigurationVM();
            var vm = Open(config, FrameHostType.WallFrame);
            // The first tab of the dimensions node, whose images change while it is hovered.
            var tab = (MouseMoveChangeImageTabBase)vm.TreeNodes[0].TabsProvider[0];
            string inner = tab.TabInnerImage, outer = tab.TabOutterImage;

            // Hovering a caption whose DisplayImage is "Width" turns the inner "..._2D.png" into
            // "..._2D_Width.png" and leaves the outer image unchanged.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Width", DisplayImageSecondary = "" });
            Assert.Equal(inner.Replace("_2D.png", "_2D_Width.png"), tab.TabInnerImage);
            Assert.Equal(outer, tab.TabOutterImage);

            // Setting HideUnusedTabs refreshes the tab images and drops the hover variant.
            config.HideUnusedTabs = false;
            Assert.Equal(inner, tab.TabInnerImage);
        }
    }
}
