/*
 * Gathers what one nogging block's settings are edited with: the settings object, its labels, the
 * stud and configuration type, the document, a cached type filter, an event aggregator and
 * ownership checks. The constructor fixes every value, and the class only carries them without
 * doing any work of its own.
 */
using Autodesk.Revit.DB;
using BrineRen.CommonControls.Filtering.Implementations.Persistance;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BrineRen.Revit.FramingExtensions4D.Classes.Mark;
using Prism.Events;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Model of the settings of one nogging block, inside the model that holds its context.
    /// </summary>
    public class NoggingBlockVm
    {
        /// <summary>
        /// Copies each of the fifteen arguments into its matching get-only property, without
        /// checks, so Settings is the caller's NoggingInfo and any edits made through it reach the
        /// caller.
        /// </summary>
        public NoggingBlockVm(string tag, string displayName, NoggingInfo settings, bool extendEndsEnabled, StudType studType,
            ConfigurationType elementType, bool nonExistingElementBelongs, TypesFilter cachedTypesFilter, Document doc,
            TypeOfNogging typeOfNogging, IEventAggregator eventAggregator, IElementBelongsToObject owner,
            IElementBelongsToObject studBelongsTo, object parentContext, object verticalCladdingDimensioning)
        {
            Tag = tag;
            DisplayName = displayName;
            Settings = settings;
            ExtendEndsEnabled = extendEndsEnabled;
            StudType = studType;
            ElementType = elementType;
            NonExistingElementBelongs = nonExistingElementBelongs;
            CachedTypesFilter = cachedTypesFilter;
            Doc = doc;
            TypeOfNogging = typeOfNogging;
            EventAggregator = eventAggregator;
            Owner = owner;
            StudBelongsTo = studBelongsTo;
            ParentContext = parentContext;
            VerticalCladdingDimensioning = verticalCladdingDimensioning;
        }

        public string Tag { get; }

        public string DisplayName { get; }

        public NoggingInfo Settings { get; }

        public bool ExtendEndsEnabled { get; }

        public StudType StudType { get; }

        public ConfigurationType ElementType { get; }

        public bool NonExistingElementBelongs { get; }

        public TypesFilter CachedTypesFilter { get; }

        public Document Doc { get; }

        public TypeOfNogging TypeOfNogging { get; }

        public IEventAggregator EventAggregator { get; }

        public IElementBelongsToObject Owner { get; }

        /// <summary>
        /// A second ownership check, kept apart from Owner; both answer ElementBelongs for an
        /// element GUID.
        /// </summary>
        public IElementBelongsToObject StudBelongsTo { get; }

        /// <summary>
        /// Typed as object, so readers must cast it to the context they expect.
        /// </summary>
        public object ParentContext { get; }

        public object VerticalCladdingDimensioning { get; }
    }
}
