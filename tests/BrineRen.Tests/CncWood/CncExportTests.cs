using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BrineRen.CncWood.BuisnessLogic.PreExportDataCollection;
using BrineRen.CncWood.Service.CncDataFormat;
using BrineRen.CncWood.Service.CncDataFormat.Implementations.Btlx;
using BrineRen.CncWood.Service.Cuts;
using BrineRen.CncWood.Service.Cuts.Part;
using BrineRen.CncWood.Service.Frame.LayeredFrame.Parsed;
using BrineRen.ElementExtentions;
using BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BrineRen.GeometryAnalyzer.GeometryParsers.BrickParsers;
using BrineRen.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using BrineRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingRules;
using Xunit;

namespace BrineRen.Tests.CncWood
{
    public class CncExportTests
    {
        /// <summary>
        /// Empty implementations are enough here, because the test only checks that the part keeps
        /// these same references.
        /// </summary>
        private class Host : IParsedHost { }
        private class Layer : IParsedLayer { }
        /// <summary>
        /// The fixed sizes 240, 115 and 71 let the part's Length, Width and Height be traced back
        /// to this parsed beam.
        /// </summary>
        private class Beam : IParsedBeam
        {
            public double Length => 240;
            public double Width => 115;
            public double Height => 71;
        }
        /// <summary>
        /// ParsedBeam is settable so that one case can leave it null and check that no part is
        /// built.
        /// </summary>
        private class Brick : IParsedBrick
        {
            public IParsedBeam ParsedBeam { get; set; }
        }

        [Fact]
        public void FileNames_NamingRuleValuesWithBtlAndCdtExtension()
        {
            var doc = new Document();
            var type = doc.AddElement(new WallType());
            // Level is set only on the type, yet the expected names contain L1, so the value is
            // found through the wall's type.
            type.AddParameter("Level").Set("L1");
            var wall = doc.AddElement(new Wall { WallType = type });
            wall.AddParameter("Mark").Set("W7");
            // Comments exists with no value and adds nothing to the expected names.
            wall.AddParameter("Comments");
            var rule = NamingRuleByParameter.InitNamigRulesViewModel(
                ExportConfigurationTreeTests.Params("Mark", "Comments", "Level"), ExportConfigurationTreeTests.Params("Mark"));

            // The values are joined with an underscore. From the same rule, the BTL provider
            // appends a lowercase .btl and the CDT4 provider an uppercase .CDT.
            Assert.Equal("W7_L1.btl", FileNameProviderBtl.Create(rule).GetFileName(wall));
            Assert.Equal("W7_L1.CDT", FileNameProviderCdt4.Create(rule).GetFileName(wall));
        }

        [Fact]
        public void CncConfigParameter_OnSomeAllOrNoWallTypes()
        {
            var doc = new Document();
            // The container is given doc as its active document, and that is where the managers
            // find the wall types added below.
            var docH = new DocumentContainer(new UIApplication { ActiveUIDocument = new UIDocument(doc) }, false, false);
            var walls = new Category(BuiltInCategory.OST_Walls);
            var first = doc.AddElement(new WallType { Category = walls });
            var second = doc.AddElement(new WallType { Category = walls });
            // This wall instance never gets the parameter, yet the all-elements check later
            // passes, so only wall types are counted.
            doc.AddElement(new Wall { Category = walls, WallType = first });
            // This type is in the floor category and has no parameter, so the floor manager below
            // finds nothing.
            doc.AddElement(new ElementType { Category = new Category(BuiltInCategory.OST_Floors) });
            var manager = new FrameHostCncConfigParameterManager(docH, HostType.Wall);

            // With no type holding the parameter, both checks are false.
            Assert.False(manager.CheckIfCncConfigParameterIsAvailable());
            Assert.False(manager.CheckIfCncConfigParameterIsInAllElements());

            first.AddParameter("CNC Export Configuration").Set("Config A");
            // The second type has the parameter but no value. That is enough for 'available', but
            // not for 'in all elements'.
            second.AddParameter("CNC Export Configuration");
            // The same manager sees parameters added after it was built, so the checks look at the
            // document each time they run.
            Assert.True(manager.CheckIfCncConfigParameterIsAvailable());
            Assert.False(manager.CheckIfCncConfigParameterIsInAllElements());

            second.LookupParameter("CNC Export Configuration").Set("Config B");
            // Once every wall type has a value, the all-elements check turns true.
            Assert.True(manager.CheckIfCncConfigParameterIsInAllElements());

            // Floor and ceiling managers ignore wall types, and no floor or ceiling type holds the
            // parameter, so all four checks stay false.
            var floors = new FrameHostCncConfigParameterManager(docH, HostType.Floor);
            var ceilings = new FrameHostCncConfigParameterManager(docH, HostType.Ceiling);
            Assert.False(floors.CheckIfCncConfigParameterIsAvailable());
            Assert.False(floors.CheckIfCncConfigParameterIsInAllElements());
            Assert.False(ceilings.CheckIfCncConfigParameterIsAvailable());
            Assert.False(ceilings.CheckIfCncConfigParameterIsInAllElements());
        }

        [Fact]
        public void BrickPart_TaggedWithFrameLayerAndBrickElseNull()
        {
            // The UIApplication has no active document; building a brick part works without one.
            var provider = new BrickAsPartProvider(new DocumentContainer(new UIApplication(), false, false), new BtlxCutsManager(), new PartProviderHelper());
            var args = new BrickAsPartProviderArgs { Frame = new Host(), Layer = new Layer(), Brick = new Brick { ParsedBeam = new Beam() } };

            var part = provider.Provide(args);

            Assert.Same(args.Frame, part.ParsedHost);
            Assert.Same(args.Layer, part.ParsedLayer);
            Assert.Same(args.Brick, part.ParsedBrick);
            // Length, Width and Height come from the parsed beam's 240, 115 and 71.
            Assert.Equal(new[] { 240.0, 115.0, 71.0 }, new[] { part.Length, part.Width, part.Height });
            // A brick with no parsed beam gives null instead of a part.
            Assert.Null(provider.Provide(new BrickAsPartProviderArgs { Frame = new Host(), Layer = new Layer(), Brick = new Brick() }));
        }
    }
}
