using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using BrineRen.ElementExtentions;
using BrineRen.ElementExtentions.StorageClasses.CNC;
using BrineRen.ElementExtentions.StorageClasses.CNC.DataClasses;
using BrineRen.ElementUtils.StorageClasses;
using BrineRen.Revit.Extentions.Common.Controls.RoomData.HellperClasses;
using BrineRen.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using BrineRen.Revit.Extentions.Forms;
using BrineRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure;
using BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using BrineRen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using BrineRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using BrineRen.Revit.FramingDimensioning.Common.Factories;
using BrineRen.Revit.FramingDimensioning.DataAccess.Repositories;
using BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using BrineRen.Revit.InsertExtensions.Model;
using BrineRen.Revit.InsertExtensions.Model.Base;
using BrineRen.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace BrineRen.Tests.Elements
{
    public class ElementHelpersTests
    {
        private static Element Beam(Document doc, XYZ start, XYZ end) =>
            doc.AddElement(new FamilyInstance { Location = new LocationCurve(Line.CreateBound(start, end)) });

        [Fact]
        public void WallMaterials_InteriorIsLastMaterialLayerExteriorFirst()
        {
            var doc = new Document();
            var brick = doc.AddElement(new Material { Name = "Brick" });
            var gypsum = doc.AddElement(new Material { Name = "Gypsum" });
            var view = doc.AddElement(new View());
            var layered = doc.AddElement(new WallType());
            // The layers run from exterior to interior: a view id, which is not a material, then
            // brick, gypsum, and a layer with no material.
            layered.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(new List<CompoundStructureLayer>
            {
                new CompoundStructureLayer { MaterialId = view.Id },
                new CompoundStructureLayer { MaterialId = brick.Id },
                new CompoundStructureLayer { MaterialId = gypsum.Id },
                new CompoundStructureLayer(),
            }));
            var wall = doc.AddElement(new Wall { WallType = layered });
            long id = 0;

            // The interior material is the last layer that names a material, so the empty last
            // layer is passed over and gypsum is found; its id is written into id.
            Assert.Equal("Gypsum", WallMaterials.GetWallInteriorMaterial(ref wall, ref id));
            Assert.Equal(gypsum.Id.Value, id);
            // The exterior material is the first layer that names a material, so the view is
            // passed over, giving brick.
            Assert.Equal("Brick", WallMaterials.GetWallExteriorMaterial(ref wall, ref id));
            Assert.Equal(brick.Id.Value, id);

            // This wall type has no compound structure.
            var plain = doc.AddElement(new Wall { WallType = doc.AddElement(new WallType()) });
            id = 7;
            // Without layers, both lookups give an empty name and leave id at its old value of 7.
            Assert.Equal("", WallMaterials.GetWallInteriorMaterial(ref plain, ref id));
            Assert.Equal("", WallMaterials.GetWallExteriorMaterial(ref plain, ref id));
            Assert.Equal(7, id);
        }

        [Fact]
        public void AdditionalCalculatedParamInfos_CarryTheirUidsAndChecksAreOrdinal()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var sharedParameter = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            // Each constructed info carries a uid that its matching check recognises.
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
            Assert.True(shared.Uid.IsCreateSharedParamGuid());
            Assert.True(sharedParameter.Uid.IsCreateSharedParamGuid());
            Assert.True(sharedParameter.Virtual);
            Assert.Equal(StorageType.None, sharedParameter.StorageType);
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.True(sortMark.IsReadOnly);
            Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
            Assert.Equal(BimCore.Enums.ParameterSource.Calculated, sortMark.Source);

            // A lowercased uid is not recognised, so the comparison is case sensitive. A null uid
            // gives false instead of throwing.
            Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            Assert.False(shared.Uid.IsByConfigParam());
            Assert.False(((string)null).IsByConfigParam());
        }

        [Fact]
        public void CantReplaceWarningSwallower_ContinuesOrHandsBackToUser()
        {
            var swallower = new CantReplaceWarningSwallower();
            var other = new FailureDefinitionId(Guid.NewGuid());

            var none = new FailuresAccessor("Replace");
            // With no failures posted, processing continues.
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(none));

            var warning = new FailuresAccessor("Replace");
            // A failure of another kind that offers Default and SkipElements resolutions still
            // lets processing continue.
            warning.PostFailure(new FailureMessageAccessor(other), FailureResolutionType.Default, FailureResolutionType.SkipElements);
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(warning));

            var cannotMake = new FailuresAccessor("Replace");
            cannotMake.PostFailure(new FailureMessageAccessor(other));
            // Once a CannotMakeTypeCB failure is posted among others, control goes back to the
            // user.
            cannotMake.PostFailure(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
            Assert.Equal(FailureProcessingResult.WaitForUserInput, swallower.PreprocessFailures(cannotMake));

            var tried = new FailuresAccessor("Replace");
            // When DeleteElements is offered as well, control also goes back to the user, and an
            // error dialog says the transaction will be rolled back.
            tried.PostFailure(new FailureMessageAccessor(other),
                FailureResolutionType.Default, FailureResolutionType.SkipElements, FailureResolutionType.DeleteElements);
            Assert.Equal(FailureProcessingResult.WaitForUserInput, swallower.PreprocessFailures(tried));
            Assert.Contains(new KeyValuePair<string, string>("Error", "Cannot resolve failures - transaction will be rolled back."), TaskDialog.Shown);
        }

        [Fact]
        public void TrussMember_CopiesCncElementOrTrussMemberAndTypesItsParent()
        {
            var doc = new Document();
            var truss = doc.AddElement(new Truss());
            var instance = doc.AddElement(new FamilyInstance());
            var curve = Line.CreateBound(XYZ.Zero, XYZ.BasisX);
            // A web member of a truss, with its instance, curve, point and CNC command.
            var element = new CNCElement
            {
                ParentElement = truss, InstanceElement = instance, MemberType = CNCElementType.web,
                CurveOfInstance = curve, PointOfInstance = XYZ.BasisY, CncCommandForCode = CncCommand.Notch
            };

            var member = new TrussMember(element);

            // Copied from the CNC element, and from a truss member in turn.
            foreach (var copy in new[] { member, new TrussMember(member) })
            {
                Assert.Same(truss, copy.Parent);
                Assert.Same(instance, copy.InstanceElement);
                Assert.Equal(CNCElementType.web, copy.MemberType);
                Assert.Same(curve, copy.CurveOfInstance);
                // The point is passed on by reference, not copied, and the same holds for the
                // curve.
                Assert.Same(element.PointOfInstance, copy.PointOfInstance);
                Assert.Equal(CncCommand.Notch, copy.CncCommandForCode);
            }
            // Parent is the parent element only when that element is a Truss; a family instance
            // parent gives null.
            Assert.Null(new TrussMember(new CNCElement { ParentElement = instance }).Parent);

            var otherTruss = new Truss();
            // Setting Parent writes through to ParentElement.
            member.Parent = otherTruss;
            Assert.Same(otherTruss, member.ParentElement);
        }

        [Fact]
        public void SingleElementMeasurerGeneric_DimensionsElementInGivenOrActiveView()
        {
            var doc = new Document();
            var active = doc.AddElement(new View());
            var detail = doc.AddElement(new View());
            var style = doc.AddElement(new DimensionType());
            var docH = new DocumentContainer(new UIApplication { ActiveUIDocument = new UIDocument(doc) { ActiveView = active } }, false, false);
            var rule = new ElementMeasureRule { DimensionType = style };
            // A beam from (1,0,0) to (1,4,0), so it is 4 feet long.
            var beam = Beam(doc, new XYZ(1, 0, 0), new XYZ(1, 4, 0));

            // With no view given, the dimension goes into the document's active view.
            var inActive = new SingleElementMeasurerGeneric(docH, rule, new DimensionTypesRepository(doc), null);
            // A null element gives null, not an empty list.
            Assert.Null(inActive.Measure(null));
            var dimension = Assert.Single(inActive.Measure(beam));
            Assert.Same(active, dimension.View);
            Assert.Same(style, dimension.DimensionType);
            // The dimension measures the beam's length of 4, checked to nine decimal places, and
            // it is added to doc so it can be found again by its id.
            Assert.Equal(4, dimension.Value.Value, 9);
            Assert.Same(dimension, doc.GetElement(dimension.Id));

            // A given view takes the place of the active one.
            var inDetail = new SingleElementMeasurerGeneric(docH, rule, new DimensionTypesRepository(doc), detail);
            Assert.Same(detail, Assert.Single(inDetail.Measure(beam)).View);
        }

        [Fact]
        public void MeasurementBase_MovesLineToPointAndKnowsSloped()
        {
            // A 2-foot line along X, starting at the origin.
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 0, 0)) };

            // Moving to (1,3,0) shifts both ends by the same vector and keeps the direction and
            // length, so the end goes from (2,0,0) to (3,3,0).
            measurement.MoveTo(new XYZ(1, 3, 0));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 3, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(3, 3, 0)));
            // The measurement counts as sloped only once its category says so.
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void ParallelLinesDirectionEqualityComparer_GroupsParallelLinesOfAnyPlaceAndSense()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var lines = new[]
            {
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 2, 0)),
                Line.CreateBound(new XYZ(5, 1, 3), new XYZ(5, -7, 3)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 0)),
                Line.CreateBound(new XYZ(2, 2, 0), new XYZ(0, 0, 0)),
            };

            Assert.True(comparer.Equals(lines[0], lines[1]));
            Assert.False(comparer.Equals(lines[0], lines[2]));
            // Distinct compares hash codes before Equals, so parallel lines must also hash alike
            // for the four lines to give the two groups, along Y and diagonal.
            Assert.Equal(2, lines.Distinct(comparer).Count());
        }

        [Fact]
        public void SchemaFactory_BuildsPublicGuidKeyedMapSchema()
        {
            var id = Guid.NewGuid();

            // Create<int> makes a map field named "name" from Guid keys to int values; the
            // non-generic Create uses string values instead.
            var schema = new SchemaFactory("FramingDimensions").Create<int>(id);
            var field = schema.GetField("name");

            Assert.Equal(id, schema.GUID);
            Assert.Equal("FramingDimensions", schema.SchemaName);
            Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
            Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
            Assert.Equal(ContainerType.Map, field.ContainerType);
            Assert.Equal(typeof(Guid), field.KeyType);
            Assert.Equal(typeof(int), field.ValueType);
            Assert.Equal(typeof(string), new SchemaFactory("Texts").Create(id).GetField("name").ValueType);
        }

        /// <summary>
        /// Counts Search calls so that the test can see a finder search only once.
        /// </summary>
        private class CountingSearcher : IElementSearcher
        {
            public List<Tuple<Element, Transform>> Elements = new List<Tuple<Element, Transform>>();
            public int Searches;

            public IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost)
            {
                Searches++;
                return Elements;
            }
        }

        /// <summary>
        /// Exposes the base class's protected lookups and gives it a default SDRule.
        /// </summary>
        private class Finder : CachedIntersectionFinder
        {
            public Finder(ElementHost host, IElementSearcher searcher) : base(host, new SDRule(), searcher) { }

            public List<Tuple<Element, Transform, Line, XYZ, Line>> Crossing(Line line, List<Plane> planes, List<XYZ> directions) =>
                GetIntesectingElements(line, planes, directions).ToList();

            public List<Tuple<Element, Transform>> Around() => GetIntersectingElementsLight().ToList();
        }

        [Fact]
        public void CachedIntersectionFinder_FindsCrossedElementsAndSearchesOnce()
        {
            var doc = new Document();
            // The host beam runs along X from 0 to 10 at height 0.
            var host = Beam(doc, new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            // This joist crosses the host axis at x = 3 but one foot above it, so it meets the
            // host only in plan.
            var joistAbove = Beam(doc, new XYZ(3, -2, 1), new XYZ(3, 2, 1));
            // This joist is placed at x = 0 but searched with a 6-foot translation along X, so it
            // crosses the host at (6,0,0).
            var linkedJoist = Beam(doc, new XYZ(0, -2, 0), new XYZ(0, 2, 0));
            // At x = 20, this beam lies beyond the host's end.
            var apart = Beam(doc, new XYZ(20, -2, 0), new XYZ(20, 2, 0));
            var searcher = new CountingSearcher();
            searcher.Elements.Add(Tuple.Create(host, Transform.Identity));
            searcher.Elements.Add(Tuple.Create(joistAbove, Transform.Identity));
            searcher.Elements.Add(Tuple.Create(linkedJoist, Transform.CreateTranslation(new XYZ(6, 0, 0))));
            searcher.Elements.Add(Tuple.Create(apart, Transform.Identity));
            var axis = ((LocationCurve)host.Location).Curve as Line;
            var plan = new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisZ, XYZ.Zero) };

            var inPlan = new Finder(new ElementHost(host), searcher).Crossing(axis, plan, new List<XYZ> { XYZ.BasisZ });
            // Projected onto the plan plane along +Z, the joist above and the translated joist
            // both cross the host, in that order. Neither the host itself nor the far beam is
            // returned.
            Assert.Equal(new[] { joistAbove, linkedJoist }, inPlan.Select(x => x.Item1));
            // Item4 is the crossing point: (3,0,0) for the joist above, and the translated (6,0,0)
            // for the other.
            Assert.True(inPlan[0].Item4.IsAlmostEqualTo(new XYZ(3, 0, 0)));
            Assert.True(inPlan[1].Item4.IsAlmostEqualTo(new XYZ(6, 0, 0)));
            // Looking along -Z instead leaves a single match, so the direction given changes which
            // elements count.
            Assert.Single(new Finder(new ElementHost(host), searcher).Crossing(axis, plan, new List<XYZ> { -XYZ.BasisZ }));

            // Reset so that the count covers only the finder built next.
            searcher.Searches = 0;
            var finder = new Finder(new ElementHost(host), searcher);
            // With no planes, only the translated joist meets the host axis in space; the joist
            // above misses it by its one-foot height.
            var inSpace = finder.Crossing(axis, new List<Plane>(), new List<XYZ>());
            Assert.Same(linkedJoist, Assert.Single(inSpace).Item1);
            // A different line, far from every beam, still gives the same element, so the first
            // result is kept and reused.
            Assert.Same(inSpace[0].Item1, finder.Crossing(Line.CreateBound(new XYZ(0, 5, 0), new XYZ(1, 5, 0)), plan, null).Single().Item1);
            // The light lookup returns three of the four searched elements.
            Assert.Equal(3, finder.Around().Count);
            // Three calls on the one finder ran the searcher only once.
            Assert.Equal(1, searcher.Searches);
        }
    }
}
