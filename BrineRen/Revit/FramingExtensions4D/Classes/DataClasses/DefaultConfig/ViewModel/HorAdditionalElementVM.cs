/*
 * Bundles the settings, type filter, wood-formula option, configuration type and frame for editing
 * horizontal additional elements; the constructor fixes every value except showReason.
 */
using BrineRen.CommonControls.Filtering.Implementations.Persistance;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BrineRen.Revit.FramingExtensions4D.Classes.JoinShow;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// Model of the horizontal additional elements of a frame: the context of their settings.
    /// </summary>
    public class HorAdditionalElementVM
    {
        /// <summary>
        /// A public mutable field that the constructor never sets; it keeps the enum's default
        /// until a caller assigns it.
        /// </summary>
        public FormShowReason showReason;

        /// <summary>
        /// Stores the arguments as given, without checks, so Settings and Frame are the caller's
        /// own objects.
        /// </summary>
        public HorAdditionalElementVM(AdditionalElementCreateData settings, TypesFilter typesFilter, bool enableFormulasForWoodElements, ConfigurationType elementType, TotalFrame frame)
        {
            Settings = settings;
            TypesFilter = typesFilter;
            EnableFormulasForWoodElements = enableFormulasForWoodElements;
            ElementType = elementType;
            Frame = frame;
        }

        public AdditionalElementCreateData Settings { get; }

        public TypesFilter TypesFilter { get; }

        public bool EnableFormulasForWoodElements { get; }

        public ConfigurationType ElementType { get; }

        public TotalFrame Frame { get; }
    }
}
