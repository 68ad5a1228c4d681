using BrineRen.Revit.FramingExtensions4D.Frame.Layers;

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>
    /// One layer of a host type: what it is framed as and the sheathing or paneling configuration
    /// linked to it.
    /// </summary>
    public class FrameLayerLinkInfo
    {
        public FrameLayerType LayerType { get; set; }

        public string ConfigurationGuid { get; set; }

        public string ConfigurationName { get; set; }
    }
}
