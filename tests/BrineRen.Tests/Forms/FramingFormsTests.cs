/*
 * Unit tests for form helpers: a dialog model that accepts a new name, markup extensions that turn
 * enum values and keys into display text, a summary of selected elements with singular and plural
 * words, the lookup of inserted detail rules, host info kept on a wall, and a filter on host
 * categories. Each test builds its own objects, on an in-memory Document where elements are
 * needed, and checks them only through public members.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.ElementExtentions;
using BrineRen.ElementExtentions.StorageClasses;
using BrineRen.Revit.FramingExtensions4D.Forms.Converters;
using BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using BrineRen.Revit.FramingExtensions4D.Forms.MarkupExtensions;
using BrineRen.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters;
using BrineRen.Wpf.Extensions.Attributes;
using Xunit;

namespace BrineRen.Tests.Forms
{
    public class FramingFormsTests
    {
        /// <summary>
        /// One member for each text case of LocalizedEnum: a key with fallback text, a plain text,
        /// an empty text, and no attribute at all.
        /// </summary>
        public enum Side
        {
            [LocalizationKey("captionLeft", "Left")] Left,
            [Localized("Right side")] Right,
            [Localized("")] Middle,
            None
        }

        [Fact]
        public void GetValueViewModel_OkOnlyForANewValidFreeName()
        {
            var vm = new GetValueViewModel("Config 1");
            // "Default" is reserved, so it must be refused even though it is otherwise a valid
            // name.
            vm.SetReservedValues(new[] { "Default" });
            var changes = 0;
            // The count is expected to reach 4 below: three refused values and "Config 2" are
            // assigned, which is one raise for each Value assignment.
            vm.OkCommand.CanExecuteChanged += (s, e) => changes++;
            // Ok starts disabled, so the name the model was created with does not count as a new
            // name.
            Assert.False(vm.OkCommand.CanExecute(null));

            // The three refused values are a reserved name, a name containing '/', and a name made
            // only of whitespace.
            foreach (var refused in new[] { "Default", "a/b", " " })
            {
                vm.Value = refused;
                // The refused value is passed as the message, so a failure shows which input
                // slipped through.
                Assert.False(vm.OkCommand.CanExecute(null), refused);
            }
            vm.Value = "Config 2";
            Assert.True(vm.OkCommand.CanExecute(null));
            Assert.Equal(4, changes);

            // Close passes the dialog result, and running Ok must close the dialog with true.
            bool? closedWith = null;
            vm.Close += result => closedWith = result;
            vm.OkCommand.Execute(null);
            Assert.True(closedWith);
        }

        [Fact]
        public void LocalizedEnum_TextFromKeyThenDescriptionElseEmpty()
        {
            var extension = new LocalizedEnum(typeof(Side));
            // Left has a key and a fallback, and with no translation found its text is the
            // fallback "Left".
            Assert.Equal("Left", extension.GetMultilanguageString(Side.Left));
            Assert.Equal("Right side", extension.GetMultilanguageString(Side.Right));
            Assert.Equal("", extension.GetMultilanguageString(Side.Middle));
            // A member with no attribute and the undefined value 7 both give an empty string.
            Assert.Equal("", extension.GetMultilanguageString(Side.None));
            Assert.Equal("", extension.GetMultilanguageString((Side)7));

            // ProvideValue works with a null service provider and returns one pair for each
            // declared member, in declaration order, with the same texts as
            // GetMultilanguageString.
            var items = (List<KeyValuePair<object, string>>)extension.ProvideValue(null);
            Assert.Equal(new object[] { Side.Left, Side.Right, Side.Middle, Side.None }, items.Select(i => i.Key));
            Assert.Equal(new[] { "Left", "Right side", "", "" }, items.Select(i => i.Value));
        }

        [Fact]
        public void SmartDetailsAndMepTranslation_DefaultOrEmptyBetweenPrefixAndPostfix()
        {
            // The default text is placed between Prefix and Postfix.
            Assert.Equal("[Width]", new SmartDetailsAndMepTranslationExtension("captionWidth", "Width") { Prefix = "[", Postfix = "]" }.ProvideValue(null));
            Assert.Equal("Width", new SmartDetailsAndMepTranslationExtension("captionWidth", "Width").ProvideValue(null));
            // When only Key is set there is no default text, so only the postfix ":" is left.
            Assert.Equal(":", new SmartDetailsAndMepTranslationExtension { Key = "captionWidth", Postfix = ":" }.ProvideValue(null));
        }

        [Fact]
        public void SelectedElementsForAssembly_SingularOnlyForOne()
        {
            var selected = new SelectedElementsForAssembly { TotalCount = 3, ValidCount = 1, EmptyMarkCount = 0 };
            // The singular word is used only for a count of exactly 1, so an EmptyMarkCount of 0
            // gets "elements".
            Assert.Equal("element", selected.PluralElementValidCount);
            Assert.Equal("elements", selected.PluralElementEmptyMarkCount);
            // The empty-mark items stay hidden while EmptyMarkCount is 0.
            Assert.False(selected.ShowEmptyMarkItems);
            Assert.True(selected.ShowSelectedCounts);

            selected.ValidCount = 2;
            selected.EmptyMarkCount = 1;
            Assert.Equal("elements", selected.PluralElementValidCount);
            Assert.Equal("element", selected.PluralElementEmptyMarkCount);
            Assert.True(selected.ShowEmptyMarkItems);
            // Changing the other counts does not touch TotalCount.
            Assert.Equal(3, selected.TotalCount);
        }

        [Fact]
        public void InsertedDetailAndHost_FindsRuleByInstanceGuidOrByDetail()
        {
            var doc = new Document();
            var detail = doc.AddElement(new FamilyInstance());
            // Rule r1 is found only through the detail's UniqueId, and rule r2 only through its
            // instance guid.
            var byDetail = new InsertedRulesList { RuleInsatnceGUID = "r1" };
            byDetail.InsertedDetails.Add(detail.UniqueId);
            var other = new InsertedRulesList { RuleInsatnceGUID = "r2" };
            var group = new InsertedSmartDetailsByConfig();
            group.InsertedElementsToHost.AddRange(new[] { byDetail, other });

            // When an IEInfo gives a rule guid, the rule with that guid wins, even though r1 lists
            // the detail.
            Assert.Same(other, new InsertedDetailAndHost(new IEInfo { RuleInsatnceGUID = "r2" }, null, group, detail, null).GetDetailRuleInHost());
            // With no info, the lookup falls back to the rule whose InsertedDetails contain the
            // detail's UniqueId.
            Assert.Same(byDetail, new InsertedDetailAndHost(null, null, group, detail, null).GetDetailRuleInHost());
            // The lookup gives null when the detail is not listed, when the group is missing or
            // when the detail is missing.
            Assert.Null(new InsertedDetailAndHost(null, null, group, new FamilyInstance(), null).GetDetailRuleInHost());
            Assert.Null(new InsertedDetailAndHost(null, null, null, detail, null).GetDetailRuleInHost());
            Assert.Null(new InsertedDetailAndHost(null, null, group, null, null).GetDetailRuleInHost());
        }

        [Fact]
        public void SmartDetailHost_KeptInfoMatchesOnlyTheElementItWasWrittenFor()
        {
            var doc = new Document();
            var wall = doc.AddElement(new Wall());
            // The host info is kept in this wall parameter, and a wall without it cannot store
            // any.
            wall.AddParameter("Smart Details Host");
            // The info is written for the wall's own UniqueId, so the id check passes.
            var host = new SmartDetailHost(new ElementOrLinkedElement(wall), new IHInfo { HostInfo = new HostElementInfo { UId = wall.UniqueId } }, doc);
            Assert.True(host.IsHostInfoIdEqualToHostElementId());
            // Persist writes the info to the wall, and a new host with null info reads it back
            // through Refresh.
            host.Persist();

            var reread = new SmartDetailHost(new ElementOrLinkedElement(wall), null, doc);
            reread.Refresh();
            Assert.True(reread.IsHostInfoIdEqualToHostElementId());

            // A copy of the wall carries the kept info of the original.
            var copy = doc.AddElement(new Wall());
            // The parameter holds the original wall's UniqueId, so Refresh reads info whose id
            // does not match the copy.
            copy.AddParameter("Smart Details Host").Set(wall.UniqueId);
            var copied = new SmartDetailHost(new ElementOrLinkedElement(copy), null, doc);
            copied.Refresh();
            Assert.False(copied.IsHostInfoIdEqualToHostElementId());

            // The new wall has no host parameter, so Refresh replaces the info it was given with
            // null.
            var bare = new SmartDetailHost(new ElementOrLinkedElement(doc.AddElement(new Wall())), host.HostInfo, doc);
            bare.Refresh();
            Assert.Null(bare.HostInfo);
        }

        [Fact]
        public void AvailableHostsFilter_AllowsTheHostCategoriesOfTheConfigurationType()
        {
            var wall = new Wall { Category = new Category(BuiltInCategory.OST_Walls) };
            var pipe = new Element { Category = new Category(BuiltInCategory.OST_PipeCurves) };
            var details = new AvailableHostsFilter();
            // The filter built with no type admits walls but not pipes, and the Mep filter does
            // the opposite.
            var mep = new AvailableHostsFilter(SmartDetailsConfigurationType.Mep);

            Assert.True(details.AllowElement(wall));
            Assert.False(details.AllowElement(pipe));
            // An element with no category is refused.
            Assert.False(details.AllowElement(new Element()));
            Assert.False(mep.AllowElement(wall));
            Assert.True(mep.AllowElement(pipe));
            // References are refused.
            Assert.False(details.AllowReference(null, null));
        }
    }
}
