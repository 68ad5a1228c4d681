using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses
{
    public static class TotalFrameExtensionMethods
    {
        /// <summary>
        /// The type of the frame's configuration; NONE when the frame has no configuration.
        /// </summary>
        public static ConfigurationType GetConfigurationType(this TotalFrame frame)
        {
            return frame.Configuration?.Ct ?? ConfigurationType.NONE;
        }
    }
}
