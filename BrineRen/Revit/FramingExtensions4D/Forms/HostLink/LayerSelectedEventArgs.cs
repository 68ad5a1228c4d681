using System;
using BrineRen.Revit.FramingExtensions4D.Frame.Layers;

namespace BrineRen.Revit.FramingExtensions4D.Forms.HostLink
{
    public class LayerSelectedEventArgs : EventArgs
    {
        public LayerSelectedEventArgs(LayerSelectionSource selectionSource, FrameLayerType layerType, string sheathingPanelingConfigName)
        {
            SelectionSource = selectionSource;
            LayerType = layerType;
            SheathingPanelingConfigName = sheathingPanelingConfigName;
        }

        public LayerSelectionSource SelectionSource { get; }

        public FrameLayerType LayerType { get; }

        /// <summary>
        /// Name of the sheathing or paneling configuration linked to the layer; null when none.
        /// </summary>
        public string SheathingPanelingConfigName { get; }
    }
}
