using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    /// <summary>
    /// Keeps the settings of a frame's nogging block.
    /// </summary>
    public class TwoArrayNoggingsManager
    {
        public NoggingBlockVm Settings { get; set; }
    }
}
