using System.Collections.Generic;

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>
    /// The frame configuration of a host type with the information on its layers.
    /// </summary>
    public class HostObjectAttrbutesAndLayerInfo
    {
        public string UniqueId { get; set; }

        public string Name { get; set; }

        public List<FrameLayerLinkInfo> Layers { get; set; } = new List<FrameLayerLinkInfo>();
    }
}
