/*
 * Exercises two WPF-bound view models from the framing UI: a wall-type wrapper that decides
 * whether curtain-wall settings show, and a combobox view model that writes a filter choice into
 * its configuration and hides itself by user proficiency. Both tests use a fact attribute that
 * resolves PresentationCore by its assembly-qualified type name and marks the test skipped when
 * that lookup returns null. The second test changes a global proficiency level and puts it back in
 * a finally block.
 */
using System;
using System.Linq;
using System.Windows;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using BrineRen.CommonControls.UI;
using BrineRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using BrineRen.Revit.FramingExtensions4D;
using Xunit;

namespace BrineRen.Tests.Framing
{
    /// <summary> A fact that needs WPF's PresentationCore, which Mono lacks: skipped there. </summary>
    public sealed class WpfFactAttribute : FactAttribute
    {
        /// <summary>
        /// xUnit builds the attribute while discovering tests, so setting Skip here reports each
        /// marked test as skipped instead of failing.
        /// </summary>
        public WpfFactAttribute()
        {
            if (Type.GetType("System.Windows.Visibility, PresentationCore, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
                Skip = "PresentationCore (WPF) does not load here";
        }
    }

    public class FramingWpfTests
    {
        [WpfFact]
        public void HostObjAttributesInfoExtended_CurtainSettingsOnlyForCurtainWallType()
        {
            // Only a WallType whose Kind is Curtain gives Visible; a basic wall type, a plain
            // HostObjAttributes and the parameterless constructor all give Collapsed.
            var curtain = new HostObjAttributesInfoExtended(new WallType { Kind = WallKind.Curtain, Name = "CW" }, true);
            Assert.Equal(Visibility.Visible, curtain.IsCurtainWallSettingsVisible);
            Assert.Equal("CW", curtain.Name);
            Assert.Null(curtain.PreviewImage);
            Assert.Equal(Visibility.Collapsed, new HostObjAttributesInfoExtended(new WallType { Kind = WallKind.Basic }, false).IsCurtainWallSettingsVisible);
            Assert.Equal(Visibility.Collapsed, new HostObjAttributesInfoExtended(new HostObjAttributes(), false).IsCurtainWallSettingsVisible);
            Assert.Equal(Visibility.Collapsed, new HostObjAttributesInfoExtended().IsCurtainWallSettingsVisible);
        }

        [WpfFact]
        public void PointBasedFaceOrHostedFilterComboboxVm_WritesModelAndHidesForBeginners()
        {
            var model = new FilterElementsConfiguration();
            var vm = new PointBasedFaceOrHostedFilterComboboxVm(model);
            // The available items are expected in exactly this order, with All first.
            Assert.Equal(new[] { PointFaceOrHostBasedFilter.All, PointFaceOrHostBasedFilter.OnlyFaceBased, PointFaceOrHostBasedFilter.OnlyHosted },
                vm.AvailableItems.Select(i => i.Value));

            string changed = null;
            vm.PropertyChanged += (s, e) => changed = e.PropertyName;
            // Setting CurrentItem writes through to the model's FaceOrHostBasedFilter and raises
            // PropertyChanged naming CurrentItem.
            vm.CurrentItem = PointFaceOrHostBasedFilter.OnlyHosted;
            Assert.Equal(PointFaceOrHostBasedFilter.OnlyHosted, model.FaceOrHostBasedFilter);
            Assert.Equal("CurrentItem", changed);

            // The global level is saved so the finally block restores it whatever the asserts do.
            var level = GLOBAL_SETTINGS.UserProficiencySmartDimensions;
            try
            {
                // Even with Visible requested, IsVisible follows the current global level at each
                // read: Beginner collapses it and Advanced shows it.
                vm.SetVisibility(Visibility.Visible);
                GLOBAL_SETTINGS.UserProficiencySmartDimensions = UserProficiencyLevel.Beginner;
                Assert.Equal(Visibility.Collapsed, vm.IsVisible);
                GLOBAL_SETTINGS.UserProficiencySmartDimensions = UserProficiencyLevel.Advanced;
                Assert.Equal(Visibility.Visible, vm.IsVisible);
            }
            finally
            {
                GLOBAL_SETTINGS.UserProficiencySmartDimensions = level;
            }
        }
    }
}
