/*
 * Combo box view model for choosing whether point-based elements are filtered to all, face-based
 * only or hosted only. The chosen value is read and written straight on the shared
 * FilterElementsConfiguration, not kept here. The box starts hidden, is shown by SetVisibility,
 * and stays hidden for beginner users whatever was set.
 */
using BrineRen.CommonControls.UI;
using BrineRen.CommonControls.UI.DisplayModel;
using BrineRen.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using System.Windows;

namespace BrineRen.Revit.FramingExtensions4D
{
    public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
    {
        private readonly FilterElementsConfiguration _model;
        /// <summary>
        /// Collapsed until SetVisibility is called.
        /// </summary>
        private Visibility _isVisible = Visibility.Collapsed;

        public Visibility IsVisible
        {
            get
            {
                // Beginner users get Collapsed regardless of the stored value; the stored value is
                // kept and is returned again for other proficiency levels.
                if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.Beginner)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return _isVisible;
                }
            }
            private set { SetProperty(ref _isVisible, value); }
        }

        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;
            Init();
        }

        /// <summary>
        /// Leaves _model unset; only the other constructor supplies the model that CurrentItem
        /// reads and writes.
        /// </summary>
        public PointBasedFaceOrHostedFilterComboboxVm()
        {
            Init();
        }

        void Init()
        {
            // Each entry pairs a key from the enum name with a localized caption and the enum
            // value, listed All, OnlyFaceBased, OnlyHosted.
            AvailableItems = new System.Collections.ObjectModel.ObservableCollection<Common.Model.DisplayModel<PointFaceOrHostBasedFilter>>
            {
                new Common.Model.DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.All.ToString(), Ac.Mui.Localization.GetString("globalCaptionAll"),  PointFaceOrHostBasedFilter.All),
                new Common.Model.DisplayModel<PointFaceOrHostBasedFilter>( PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(),Ac.Mui.Localization.GetString("globalCaptionOnlyFaceBased"),PointFaceOrHostBasedFilter.OnlyFaceBased),
                new Common.Model.DisplayModel<PointFaceOrHostBasedFilter>( PointFaceOrHostBasedFilter.OnlyHosted.ToString(),Ac.Mui.Localization.GetString("globalCaptionOnlyHosted"),PointFaceOrHostBasedFilter.OnlyHosted)
            };
        }

        /// <summary>
        /// No backing field: the value lives on the model, so anything else holding the same model
        /// sees the change.
        /// </summary>
        public override PointFaceOrHostBasedFilter CurrentItem
        {
            get { return _model.FaceOrHostBasedFilter; }
            set
            {
                _model.FaceOrHostBasedFilter = value;
                OnPropertyChanged();
            }
        }

        public void SetVisibility(Visibility visibility)
        {
            IsVisible = visibility;
        }
    }

}
