/*
 * Tests framing services that read the shared frame list GLOBAL_STATE.Frames: resetting walls to
 * their default configuration, a selection filter for bracing groups, finding the wall layer a
 * part lies in, collecting frame lines for free noggings, a curve validator that accepts
 * everything, and looking up a plate's type. The helpers build walls, member beams and frames on
 * an in-memory Document, and AddFrame adds each frame to the shared list. The constructor empties
 * that list before each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using BrineRen.Revit.FramingExtensions4D;
using BrineRen.Revit.FramingExtensions4D.Classes;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using BrineRen.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using BrineRen.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using BrineRen.Revit.FramingExtensions4D.Classes.Framing.Host;
using BrineRen.Revit.FramingExtensions4D.Classes.Framing.Nogging;
using BrineRen.Revit.FramingExtensions4D.Classes.Framing.Update;
using BrineRen.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
using BrineRen.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using BrineRen.Revit.FramingExtensions4D.Classes.Mark;
using Xunit;

namespace BrineRen.Tests.Framing
{
    // The frames the tools hold are shared state, so all tests that use them stay in this class.
    public class FramingServicesTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts with an empty frame
        /// list.
        /// </summary>
        public FramingServicesTests()
        {
            GLOBAL_STATE.Frames.Clear();
        }

        private class FamilyInstanceFilter : ISelectionFilter
        {
            /// <summary>
            /// Accepts any family instance, so the filter it is wrapped in does all the
            /// bracing-specific refusing.
            /// </summary>
            public bool AllowElement(Element elem) => elem is FamilyInstance;

            public bool AllowReference(Reference reference, XYZ position) => true;
        }

        // A wall along X with its centre line at y = 0, exterior side towards -Y.
        private static Wall AddWall(Document doc, params double[] layerWidths)
        {
            // The layer widths are given in order, and the GetPartLayer test reads them as running
            // from the exterior face.
            var type = new WallType();
            type.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(
                layerWidths.Select(w => new CompoundStructureLayer { Width = w }).ToList()));
            return doc.AddElement(new Wall
            {
                WallType = doc.AddElement(type),
                Orientation = new XYZ(0, -1, 0),
                Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)))
            });
        }

        private static FrameSegment AddMember(Document doc, XYZ start, XYZ end, StudType type = StudType.INVALID)
        {
            var line = Line.CreateBound(start, end);
            var beam = doc.AddElement(new FamilyInstance { Location = new LocationCurve(line) });
            // The segment is tied to its beam only through BeamUid, and StudType defaults to
            // INVALID.
            return new FrameSegment { Uid = Guid.NewGuid().ToString(), Line = line, BeamUid = beam.UniqueId, StudType = type };
        }

        private static TotalFrame AddFrame(Element host, params FrameSegment[] segments)
        {
            // Services find the frame through HostUid in the shared list.
            var frame = new TotalFrame { HostUid = host.UniqueId, Segments = segments.ToList() };
            GLOBAL_STATE.Frames.Add(frame);
            return frame;
        }

        [Fact]
        public void ChangeWallFramingToDefault_ResetsSelectedWallsWithoutStuds()
        {
            var doc = new Document();
            var uiDoc = new UIDocument(doc);
            var studType = doc.AddElement(new ElementType { Category = new Category(BuiltInCategory.OST_StructuralFraming) });
            var detailType = doc.AddElement(new ElementType { Category = new Category(BuiltInCategory.OST_DetailComponents) });
            var defaultConfig = new FrameConfigurationBase("Default", "d", ConfigurationType.NONE, 0);
            // The unframed wall has a frame with a custom configuration but no members, while the
            // framed wall has one stud.
            var unframed = AddWall(doc, 0.2);
            var oldFrame = AddFrame(unframed);
            oldFrame.Configuration = new FrameConfigurationBase("Custom", "c", ConfigurationType.NONE, 0);
            oldFrame.DefaultConfiguration = defaultConfig;
            var framed = AddWall(doc, 0.2);
            var stud = AddMember(doc, XYZ.Zero, XYZ.BasisZ);
            AddFrame(framed, stud).DefaultConfiguration = defaultConfig;
            // The selection holds both walls and the stud's beam.
            uiDoc.Selection.SetElementIds(new[] { unframed.Id, framed.Id, doc.GetElement(stud.BeamUid).Id });

            Assert.Equal(Result.Succeeded, new DefaultFrameSettignsApplyer(uiDoc).ChangeWallFramingToDefault());

            // Single shows that the old frame of the reset wall was replaced rather than kept next
            // to the new one.
            var newFrame = GLOBAL_STATE.Frames.Single(f => f.HostUid == unframed.UniqueId);
            Assert.NotSame(oldFrame, newFrame);
            Assert.Same(defaultConfig, newFrame.Configuration);
            // Only the reset wall stays selected, and the framed wall and the beam are dropped.
            Assert.Equal(new[] { unframed.Id }, uiDoc.Selection.GetElementIds());
            // The type caches are filled by category: framing types go to the beams cache and
            // detail types to the details cache.
            Assert.Equal(new Element[] { studType }, GLOBAL_SETTINGS.GlobalBeamsCache);
            Assert.Equal(new Element[] { detailType }, GLOBAL_SETTINGS.GlobalDetailsStatic);

            // A wall without frame settings cannot be reset.
            uiDoc.Selection.SetElementIds(new[] { AddWall(doc, 0.2).Id });
            // A wall with no frame registered for it makes the reset fail.
            Assert.Equal(Result.Failed, new DefaultFrameSettignsApplyer(uiDoc).ChangeWallFramingToDefault());
        }

        [Fact]
        public void ChangeWallFramingToDefault_WithoutSelectedWalls_CancelsAndKeepsCachedTypes()
        {
            var doc = new Document();
            doc.AddElement(new ElementType { Category = new Category(BuiltInCategory.OST_StructuralFraming) });
            var cached = new List<Element>();
            GLOBAL_SETTINGS.GlobalBeamsCache = cached;

            Assert.Equal(Result.Cancelled, new DefaultFrameSettignsApplyer(new UIDocument(doc)).ChangeWallFramingToDefault());
            // Even though a framing type exists, the cached list stays the same instance when
            // nothing is reset.
            Assert.Same(cached, GLOBAL_SETTINGS.GlobalBeamsCache);
            // TaskDialog.Shown collects the caption and text of each dialog shown.
            Assert.Contains(new KeyValuePair<string, string>("Selection", "No suitable wall is selected."), TaskDialog.Shown);
        }

        [Fact]
        public void BraceGroupElementSelectionFilter_AllowsOnlyStudsInBracingGroups()
        {
            var doc = new Document();
            var wall = AddWall(doc, 0.2);
            var brace = AddMember(doc, XYZ.Zero, new XYZ(1, 0, 1));
            var stud = AddMember(doc, XYZ.Zero, XYZ.BasisZ);
            var frame = AddFrame(wall, brace, stud);
            // Only the diagonal brace belongs to a bracing group.
            frame.BracingGroups.Add(new BracingGroup { Segments = { brace } });
            var filter = new BraceGroupElementSelectionFilter(new FamilyInstanceFilter());

            // The beam of a grouped segment is admitted. The stud outside the group, an instance
            // with no segment, and a wall refused by the inner filter are all rejected.
            Assert.True(filter.AllowElement(doc.GetElement(brace.BeamUid)));
            Assert.False(filter.AllowElement(doc.GetElement(stud.BeamUid)));
            Assert.False(filter.AllowElement(doc.AddElement(new FamilyInstance())));
            Assert.False(filter.AllowElement(wall));
            // References are refused even though the inner filter accepts all of them.
            Assert.False(filter.AllowReference(brace.Line.GetEndPointReference(0), XYZ.Zero));
        }

        [Fact]
        public void GetPartLayer_FindsTheLayerThePartLiesIn()
        {
            var doc = new Document();
            // Layers from the exterior face at y = -0.4: [-0.4, -0.3], [-0.3, 0.2], [0.2, 0.4].
            var wall = AddWall(doc, 0.1, 0.5, 0.2);
            var part = doc.AddElement(new Part());
            // The part spans y from -0.2 to 0.1, which lies inside the middle layer [-0.3, 0.2].
            part.SetBoundingBox(new BoundingBoxXYZ { Min = new XYZ(1, -0.2, 0), Max = new XYZ(2, 0.1, 3) });
            var host = new FramingHost(part, wall, new FrameVectors(XYZ.BasisY));

            Assert.Same(wall.WallType.GetCompoundStructure().GetLayers()[1], FramingPartUtils.GetPartLayer(host).Layer);

            part.SetBoundingBox(new BoundingBoxXYZ { Min = new XYZ(1, 1, 0), Max = new XYZ(2, 2, 3) });
            // Outside every layer the result is null.
            Assert.Null(FramingPartUtils.GetPartLayer(host));
        }

        [Fact]
        public void GetMainFrameLines_TakesVerticalMembersOfCurrentOrMainFrame()
        {
            var doc = new Document();
            var wall = AddWall(doc, 0.2);
            var part = doc.AddElement(new Part());
            var mainStud = AddMember(doc, XYZ.Zero, XYZ.BasisZ, StudType.Noggings);
            // The main frame is on the wall and holds the vertical mainStud and a horizontal
            // member.
            AddFrame(wall, mainStud, AddMember(doc, XYZ.Zero, XYZ.BasisX));
            var partStud = AddMember(doc, XYZ.BasisX, new XYZ(1, 0, 1));
            // The current frame is on the part and holds one vertical stud at x = 1.
            var current = AddFrame(part, partStud);
            var settings = new VerticalFreeNogingInfo();
            current.VerticalFreeNoggingManager = new TwoArrayNoggingsManager
            {
                Settings = new NoggingBlockVm("t", "n", settings, false, StudType.Noggings, ConfigurationType.NONE, false,
                    null, doc, TypeOfNogging.AdditionalNoggingsHor, null, null, null, null, null)
            };
            var host = new FramingHost(part, wall, new FrameVectors(XYZ.BasisY));

            // With true, the lines come from the current frame.
            Assert.Equal(new[] { partStud.Uid }, new VerticalFreeNoggingCalculator(host, current).GetMainFrameLines(true).Select(l => l.SegmentUid));
            // With false, the lines come from the main frame, and the horizontal member is
            // dropped, leaving mainStud with its beam and stud type.
            var main = new VerticalFreeNoggingCalculator(host, current).GetMainFrameLines(false).Single();
            Assert.Equal((mainStud.Uid, mainStud.BeamUid, StudType.Noggings), (main.SegmentUid, main.Beam.UniqueId, main.StudType));
            Assert.False(settings.Settings.OpeningSettings.DontTakeBuildInPlace);

            // A frame with no members gives no lines.
            Assert.Empty(new VerticalFreeNoggingCalculator(host, new TotalFrame()).GetMainFrameLines(true));
        }

        [Fact]
        public void EmptyValidator_AcceptsEveryCurve()
        {
            // Null and real curves are both accepted.
            Assert.True(new EmptyValidator().IsCurveValidForFrame(null));
            Assert.True(new EmptyValidator().IsCurveValidForFrame(Line.CreateBound(XYZ.Zero, XYZ.BasisX)));
        }

        [Fact]
        public void PlateSettings_FirstCommonTypeInfoBaseOfBlock()
        {
            var plate = new PlateSettings();
            // A new plate has no block, so the lookup gives null, but Settings already exists.
            Assert.Null(plate.GetFirstCommonTypeInfoBase());
            Assert.NotNull(plate.Settings);

            var first = new SerializedType { TypeName = "45x95", TypeFamilyName = "Stud", TypeUID = "u", Width = 0.15, Depth = 0.3 };
            plate.Block = new CustomConnectionBase { Definition = new CustomConnectionDefinition() };
            // A block whose definition has no items still gives null.
            Assert.Null(plate.GetFirstCommonTypeInfoBase());
            plate.Block.Definition.Items.Add(new CustomConnectionItem { TypeDefinition = first });
            // The second item has no type definition, and the first item's definition is the one
            // read.
            plate.Block.Definition.Items.Add(new CustomConnectionItem());
            var info = plate.GetFirstCommonTypeInfoBase();
            // The result is a separate base-class object that carries the name, family, UID and
            // sizes of the first definition.
            Assert.IsNotType<SerializedType>(info);
            Assert.Equal(("45x95", "Stud", "u", 0.15, 0.3), (info.TypeName, info.TypeFamilyName, info.TypeUID, info.Width, info.Depth));
        }
    }
}
