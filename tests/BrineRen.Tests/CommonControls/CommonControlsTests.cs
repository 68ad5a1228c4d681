/*
 * Checks two user interface helpers. SelectItemModel keeps its load flag and web load flag from
 * both being set and reports each change. MuiTranslateExtension gives a caption text, from a
 * default or from its key, with an optional postfix.
 */
using System.Collections.Generic;
using BrineRen.BimTreeCore.Converters;
using BrineRen.CommonControls.LoadFamilies;
using Xunit;

namespace BrineRen.Tests.CommonControls
{
    public class CommonControlsTests
    {
        [Fact]
        public void SelectItemModel_SettingOneFlagClearsTheOther()
        {
            // The constructor takes the item, then the load flag, then the web load flag.
            var model = new SelectItemModel<string>("family", true, false);
            var raised = new List<string>();
            model.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            // Setting the web flag clears the load flag, and the change notice for the cleared
            // flag comes first.
            model.IsSelectedWebLoad = true;
            Assert.False(model.IsSelectedLoad);
            Assert.True(model.IsSelectedWebLoad);
            Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, raised);

            model.IsSelectedLoad = true;
            Assert.True(model.IsSelectedLoad);
            Assert.False(model.IsSelectedWebLoad);

            // Clearing one flag leaves the other as it was; only setting a flag clears its
            // partner.
            model.IsSelectedWebLoad = false;
            Assert.True(model.IsSelectedLoad);
        }

        [Fact]
        public void SelectItemModel_WhenBothGivenWebLoadWins()
        {
            // When both flags are given as true, the web load flag is kept and the load flag is
            // cleared.
            var model = new SelectItemModel<string>("family", true, true);

            Assert.False(model.IsSelectedLoad);
            Assert.True(model.IsSelectedWebLoad);
            Assert.Equal("family", model.Item);
        }

        [Fact]
        public void MuiTranslateExtension_GivesDefaultOrKeyWithPostfix()
        {
            // ProvideValue works with no service provider and returns the default text, with the
            // postfix appended when one is set. With no default, the key is used instead, so
            // captionWidth with ':' gives captionWidth:.
            Assert.Equal("Width", new MuiTranslateExtension("captionWidth", "Width").ProvideValue(null));
            Assert.Equal("Width:", new MuiTranslateExtension("captionWidth", "Width") { Postfix = ":" }.ProvideValue(null));
            Assert.Equal("captionWidth:", new MuiTranslateExtension { Key = "captionWidth", Postfix = ":" }.ProvideValue(null));
        }
    }
}
