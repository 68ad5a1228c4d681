/*
 * Holds the nogging block settings of additional frame elements.
 */
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// Settings of additional noggings.
    /// </summary>
    public class AdditionalNoggingSettings
    {
        /// <summary>
        /// Starts as a new NoggingInfo; the setter can replace it.
        /// </summary>
        public NoggingInfo Block { get; set; } = new NoggingInfo();
    }
}
