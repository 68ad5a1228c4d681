using BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace BrineRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary> View model of the configuration settings window. </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
