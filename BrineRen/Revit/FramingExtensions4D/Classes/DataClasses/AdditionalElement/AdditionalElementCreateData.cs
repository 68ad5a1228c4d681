namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// Settings for creating additional frame elements.
    /// </summary>
    public class AdditionalElementCreateData
    {
        public AdditionalNoggingSettings NoggingSettings { get; set; } = new AdditionalNoggingSettings();
    }
}
