using Ac.Revit.Framing4D.UI.ViewModels;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The whole frame of a host and the configuration it is built from.
    /// </summary>
    public class TotalFrame
    {
        public FrameConfigurationBase Configuration { get; set; }

        public CommonWallFrameInfo CommonWallFrameInfo { get; set; } = new CommonWallFrameInfo();
    }
}
