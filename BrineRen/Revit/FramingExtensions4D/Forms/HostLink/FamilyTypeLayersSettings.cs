using System;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace BrineRen.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>
    /// The layers of the host type chosen in the host link panel; tells which layer the user
    /// selects.
    /// </summary>
    public class FamilyTypeLayersSettings
    {
        public event EventHandler<LayerSelectedEventArgs> LayerSelected;

        public void SelectLayer(FrameLayerLinkInfo layer, LayerSelectionSource selectionSource)
        {
            LayerSelected?.Invoke(this, new LayerSelectedEventArgs(selectionSource, layer.LayerType, layer.ConfigurationName));
        }
    }
}
