using BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary> View model of the dimension configuration window. </summary>
    public abstract class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary> Loads the configuration shown; the window calls it once, when it is first shown. </summary>
        public abstract void Load();
    }
}
