/*
 * Unit tests for framing data classes: a placeholder configuration, the captions and export
 * positions of the trimming enums, a naming item for project numbers, equality of type info,
 * nogging settings and a view-model factory, a profile-segment left/right setter, dimension items,
 * writing mark parameters, and a visibility view model. RecordChanges is the shared helper: it
 * collects PropertyChanged names so that a test can check exactly which notifications a setter
 * raises. Elements are built on an in-memory Document wherever an id or a parameter is needed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using BrineRen.CommonControls.Filtering.Implementations.Persistance;
using BrineRen.Revit.FramingExtensions4D;
using BrineRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BrineRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.NamingItem.CNCItems;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using BrineRen.Revit.FramingExtensions4D.Classes.JoinShow;
using BrineRen.Revit.FramingExtensions4D.Classes.Mark;
using BrineRen.Revit.FramingExtensions4D.Classes.Utils;
using BrineRen.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace BrineRen.Tests.Framing
{
    public class FramingDataTests
    {
        /// <summary>
        /// Subscribes and returns the live list, which keeps filling after return, so read it only
        /// after acting. Order is kept and repeats are recorded.
        /// </summary>
        private static List<string> RecordChanges(INotifyPropertyChanged source)
        {
            var names = new List<string>();
            source.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void FrameConfigurationBase_DisplayNameFallsBackAndNoneIsPlaceholder()
        {
            // The display name is only whitespace, so DisplayName falls back to the name "Wall A".
            // 99 is not a named material type and is stored as given.
            var config = new FrameConfigurationBase("Wall A", "g1", ConfigurationType.NONE, 99, "  ");
            Assert.Equal("Wall A", config.DisplayName);
            Assert.Equal(99, (int)config.StrMaterialType);

            // The placeholder has the name "None", guid "-1", type NONE and an Undefined material.
            var none = FrameConfigurationBase.GetNone();
            Assert.Equal("None", none.DisplayName);
            Assert.Equal(("-1", ConfigurationType.NONE, StructuralMaterialType.Undefined), (none.Guid, none.Ct, none.StrMaterialType));
        }

        [Fact]
        public void TrimmingTypes_CaptionAndExportPositionOfEachValue()
        {
            // Enum.GetValues returns the values in numeric order. Several values share an export
            // position, for example the first five all export as "1".
            var sheeting = (SheetingTrimmingPosition[])Enum.GetValues(typeof(SheetingTrimmingPosition));
            Assert.Equal(new[] { "1", "1", "1", "1", "1", "2", "2", "3", "3", "4", "5", "6" }, sheeting.Select(p => p.GetPosition()));
            // The caption count equals the value count, so no two values share a caption.
            Assert.Equal(sheeting.Length, sheeting.Select(p => p.GetCaption()).Distinct().Count());
            // A value outside the enum gives the "--No Translation--" caption and the position
            // "-".
            Assert.Equal("--No Translation--", ((SheetingTrimmingPosition)99).GetCaption());
            Assert.Equal("-", ((SheetingTrimmingPosition)99).GetPosition());

            var siding = (SidingTrimmingType[])Enum.GetValues(typeof(SidingTrimmingType));
            // The last two siding types have no export position and give "-", as an undefined
            // value does.
            Assert.Equal(new[] { "1", "2", "2", "3", "4", "5", "-", "-" }, siding.Select(t => t.GetPosition()));
            Assert.Equal(siding.Length, siding.Select(t => t.GetCaption()).Distinct().Count());
            Assert.Equal("--No Translation--", ((SidingTrimmingType)99).GetCaption());
        }

        [Fact]
        public void ProjectNumberNI_ValueWithPrefixSuffixFallsBackToId()
        {
            // The element has no "Project Number" parameter yet.
            var element = new Document().AddElement(new Element());
            var item = new ProjectNumberNI { Prefix = "P-", Suffix = "/1" };
            // Without the parameter the element Id is used, still between Prefix and Suffix, but
            // IsValueEmpty reports true because this is only a fallback.
            Assert.Equal("P-" + element.Id + "/1", item.GetValue(element));
            Assert.True(item.IsValueEmpty(element));

            // Once the parameter is set, its text replaces the Id: "P-" + "2024-7" + "/1".
            element.AddParameter("Project Number").Set("2024-7");
            Assert.Equal("P-2024-7/1", item.GetValue(element));
            Assert.False(item.IsValueEmpty(element));
        }

        [Fact]
        public void OriginalTypeInfo_EqualityIgnoresSize()
        {
            // Only family name, type name and UID are compared. Sizes 1×2 against 5×6 still match,
            // and a different UID does not.
            var info = new OriginalTypeInfoNotFoundInCurrentProject(new SerializedType { TypeFamilyName = "F", TypeName = "T", TypeUID = "U", Width = 1, Depth = 2 });
            Assert.True(info.IsEqaulTo(new SerializedType { TypeFamilyName = "F", TypeName = "T", TypeUID = "U", Width = 5, Depth = 6 }));
            Assert.True(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "F", TypeName = "T", TypeUID = "U" }));
            Assert.False(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "F", TypeName = "T", TypeUID = "V" }));
            // The casts pick the overload, and null is never equal for either one.
            Assert.False(info.IsEqaulTo((SerializedType)null));
            Assert.False(info.IsEqaulTo((CommonTypeInfoBase)null));
        }

        [Fact]
        public void VerticalFreeNogingInfo_UnsetSplitFlagTakenFromAddByFrameOnce()
        {
            // On a new instance the flag stays false, whichever AddByFrame is set.
            var info = new VerticalFreeNogingInfo { AddByFrame = FrameSource.MainFrame };
            Assert.False(info.SillHeaderSplitsNoggingsOnEndPoints);
            info.AddByFrame = FrameSource.CurrentFrame;
            Assert.False(info.SillHeaderSplitsNoggingsOnEndPoints);

            var source = new VerticalFreeNogingInfo { AddByFrame = FrameSource.CurrentFrame };
            // A copy made from a source with AddByFrame = CurrentFrame gets the flag true, and the
            // copy shares the source's Settings object.
            var copy = new VerticalFreeNogingInfo(source, true);
            Assert.True(copy.SillHeaderSplitsNoggingsOnEndPoints);
            Assert.Same(source.Settings, copy.Settings);
        }

        [Fact]
        public void RuleParameterProviderBase_AsksItsPredicate()
        {
            // With no predicate, ElementBelongs gives false for any guid.
            var provider = new RuleParameterProviderBase(null);
            Assert.False(provider.ElementBelongs("a"));

            // The predicate is wrapped in a WeakFunc and only the guid "a" belongs.
            provider.SetElementBelongsPredicate(new WeakFunc<string, bool>(guid => guid == "a"));
            Assert.True(provider.ElementBelongs("a"));
            Assert.False(provider.ElementBelongs("b"));
        }

        [Fact]
        public void HorizontalAdditonalNoggingVmFactory_BuildsBlockUnderItsParent()
        {
            var settings = new AdditionalElementCreateData();
            var frame = new TotalFrame { Configuration = FrameConfigurationBase.GetNone() };
            frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements = true;
            // The factory builds a nogging block whose ParentContext is a new
            // HorAdditionalElementVM. The show reason, the create data and the frame's formula
            // flag are all handed on to that parent.
            var block = HorizontalAdditonalNoggingVmFactory.CreateStandard(settings, frame, new TypesFilter(), true, new Document(), (FormShowReason)1, null);

            var parent = Assert.IsType<HorAdditionalElementVM>(block.ParentContext);
            Assert.Equal((FormShowReason)1, parent.showReason);
            Assert.Same(settings, parent.Settings);
            Assert.True(parent.EnableFormulasForWoodElements);
            // The block edits the NoggingSettings.Block instance of the create data itself, not a
            // copy.
            Assert.Same(settings.NoggingSettings.Block, block.Settings);
            Assert.Equal((StudType.Noggings, TypeOfNogging.AdditionalNoggingsHor, ConfigurationType.NONE), (block.StudType, block.TypeOfNogging, block.ElementType));
            // The owner has no predicate set, so no element belongs to it.
            Assert.False(block.Owner.ElementBelongs("any"));
        }

        /// <summary>
        /// Segments lie in the XZ plane at y = 0, so Z is up and matches XYZ.BasisZ in the setters.
        /// </summary>
        private static ProfileSegment Segment(double x1, double z1, double x2, double z2) =>
            new ProfileSegment(Line.CreateBound(new XYZ(x1, 0, z1), new XYZ(x2, 0, z2)));

        [Fact]
        public void LeftRightSetterFactory_PicksSetterAndStandardMarksSegments()
        {
            // Only the last three flags differ between these calls: (true, false, true) and
            // (false, false, false) give the empty setter, and (true, true, false) and (false,
            // false, true) give the standard one.
            Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(true, true, XYZ.BasisZ, true, false, true));
            Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(true, true, XYZ.BasisZ, false, false, false));
            Assert.IsType<StandartLeftRightSetter>(LeftRightSetterFactory.Create(true, true, XYZ.BasisZ, true, true, false));
            var setter = Assert.IsType<StandartLeftRightSetter>(LeftRightSetterFactory.Create(true, true, XYZ.BasisZ, false, false, true));

            // The up segment rises from z=0 to z=1, and afterUp runs along X from its top. The
            // turn marks the next segment's end as left and not as a T-connection start.
            ProfileSegment up = Segment(0, 0, 0, 1), afterUp = Segment(0, 1, 1, 1);
            setter.CurrentIsPerpendicularSetNext(up, afterUp);
            Assert.True(afterUp.IsEndLeft && !afterUp.IsTConnectionStart);

            // The level segment runs along X, and upNext rises from its end, so upNext becomes a
            // T-connection start.
            ProfileSegment level = Segment(0, 0, 1, 0), upNext = Segment(1, 0, 1, 1);
            setter.CurrentIsPerpendicularSetNext(level, upNext);
            Assert.True(upNext.IsTConnectionStart);
            // Called the other way, this marks the current segment instead: the level segment gets
            // a T-connection end and no right end.
            setter.NextIsPerpendicularSetCurrent(level, upNext);
            Assert.True(level.IsTConnectionEnd && !level.IsEndRight);
            // For the rising pair, the current segment gets a right end.
            setter.NextIsPerpendicularSetCurrent(up, afterUp);
            Assert.True(up.IsEndRight);

            // The top chord reads a falling segment as the 90° turn.
            ProfileSegment down = Segment(0, 1, 0, 0), afterDown = Segment(0, 0, 1, 0);
            // Built with the first flag false, the falling segment is treated like the rising
            // segment in the default setter, so afterDown's end is marked left.
            new StandartLeftRightSetter(false, true, XYZ.BasisZ).CurrentIsPerpendicularSetNext(down, afterDown);
            Assert.True(afterDown.IsEndLeft);
        }

        [Fact]
        public void DimensionSideAndJoinBetweenItem_NamesPositionsAndNotifies()
        {
            string Name(DimensionElementsInViewPosition p) => new DimensionSideAndJoinBetweenItem { Position = p }.Name;
            Assert.Equal("labelFrontElementsInView", Name(DimensionElementsInViewPosition.Front));
            Assert.Equal("labelBackElementsInView", Name(DimensionElementsInViewPosition.Back));
            Assert.Equal("labelSideElementsInView", Name(DimensionElementsInViewPosition.Sides));
            // A position with no name gives its number as text.
            Assert.Equal("7", Name((DimensionElementsInViewPosition)7));

            var item = new DimensionSideAndJoinBetweenItem();
            var changes = RecordChanges(item);
            // Only CreateDimensions raises PropertyChanged, and setting
            // JoinDimensionsBetweenPositions raises nothing.
            item.CreateDimensions = true;
            item.JoinDimensionsBetweenPositions = true;
            Assert.Equal(new[] { "CreateDimensions" }, changes);
        }

        [Fact]
        public void MarkParametersWithFramingLayer_ApplyWritesFramingThenMark()
        {
            var element = new Element();
            foreach (var name in new[] { "Framing", "Framing Layer", "Mark", "FM Wood Grade" })
                element.AddParameter(name);
            var mark = new MarkParametersWithFramingLayer { Framing = "Wall 1", FramingLayer = "Layer 2", Mark = "S1", FmWoodGrade = "C24" };

            string Value(string name) => element.LookupParameter(name).AsString();
            // Without the flag, Framing, Framing Layer and Mark are written and FM Wood Grade
            // stays null.
            mark.Apply(element);
            Assert.Equal(new[] { "Wall 1", "Layer 2", "S1", null }, new[] { "Framing", "Framing Layer", "Mark", "FM Wood Grade" }.Select(Value));
            // With true, the wood grade is written as well.
            mark.Apply(element, true);
            Assert.Equal("C24", Value("FM Wood Grade"));
            // An element with none of these parameters must not make Apply throw, and no value is
            // checked.
            mark.Apply(new Element(), true);
        }

        [Fact]
        public void VisibilityVM_CopiesFlagsAndKeepsFrontOnWithSideOrBack()
        {
            var vm = new VisibilityVM { Front = false, Side = false, Back = true, IncludePrecastConcreateToConreate = true };
            // The copy constructor copies Front, Side and Back, but
            // IncludePrecastConcreateToConreate comes out false even though the source has it
            // true.
            var copy = new VisibilityVM(vm);
            Assert.Equal((false, false, true, false), (copy.Front, copy.Side, copy.Back, copy.IncludePrecastConcreateToConreate));

            var changes = RecordChanges(vm);
            // Setting Side on the copy returned by GetCopy reaches the handler subscribed on vm,
            // so the copy's notifications go to the source's subscribers.
            var clone = vm.GetCopy();
            clone.Side = true;
            Assert.Equal(new[] { "Side" }, changes);

            // SettingsChangeed is attached to vm's own PropertyChanged, so the Front rule runs
            // after every change.
            vm.PropertyChanged += vm.SettingsChangeed;
            vm.Back = false;
            // With both Side and Back off, Front is neither forced on nor locked.
            Assert.False(vm.IsMainGeomentryFrontReadOnly || vm.Front);
            vm.Side = true;
            // Turning Side on forces Front on and makes it read-only.
            Assert.True(vm.IsMainGeomentryFrontReadOnly && vm.Front);
        }
    }
}
