using BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary> View model of the configuration selection window. </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
