/*
 * Builds the view model for a horizontal additional nogging block. It wraps the creation settings
 * and frame in a HorAdditionalElementVM, then hands that object to a NoggingBlockVm as its parent
 * context.
 */
using System.Xml.Serialization;
using BrineRen.CommonControls.Filtering.Implementations.Persistance;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using BrineRen.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;
using BrineRen.Revit.FramingExtensions4D.Classes.JoinShow;
using Prism.Events;
using ConfigurationType = BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public static class HorizontalAdditonalNoggingVmFactory
    {
        /// <summary>
        /// The frame supplies both the formula flag and the configuration type, while
        /// settings.NoggingSettings.Block seeds the block view model.
        /// </summary>
        public static NoggingBlockVm CreateStandard(AdditionalElementCreateData settings,
            TotalFrame frame, TypesFilter typesFilter, bool extendEndsEnabled, Document doc, FormShowReason formShowReason, IEventAggregator eventAggregator)
        {
            // Fixed at false for every block this factory creates and passed unchanged to
            // NoggingBlockVm.
            bool nonExistingElementBelongs = false;

            // The configuration type is read from the same frame here and again for elementType
            // below.
            HorAdditionalElementVM horAdditionalElement =  new HorAdditionalElementVM(settings, typesFilter, frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements, TotalFrameExtensionMethods.GetConfigurationType(frame), frame) ;
            // The show reason is not among the constructor arguments, so it is assigned here
            // before the element is passed to the block.
            horAdditionalElement.showReason = formShowReason;
            // studType Noggings with typeOfNogging AdditionalNoggingsHor marks a horizontal
            // additional nogging, and the cached types filter is the same one given to the parent
            // element.
            return new NoggingBlockVm(null, null, settings.NoggingSettings.Block, extendEndsEnabled: extendEndsEnabled, studType: StudType.Noggings, elementType: TotalFrameExtensionMethods.GetConfigurationType(frame), nonExistingElementBelongs: nonExistingElementBelongs, cachedTypesFilter: typesFilter, doc: doc, typeOfNogging: TypeOfNogging.AdditionalNoggingsHor, eventAggregator: eventAggregator, owner: KingSimpleAndCustomVm.GetNonExistingElementBelongs(), studBelongsTo: null, parentContext: horAdditionalElement, verticalCladdingDimensioning: null);
        }
    }
}
