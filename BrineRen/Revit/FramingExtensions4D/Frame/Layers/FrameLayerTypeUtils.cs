namespace BrineRen.Revit.FramingExtensions4D.Frame.Layers
{
    public static class FrameLayerTypeUtils
    {
        /// <summary>
        /// True for the layers that a sheathing configuration is linked to.
        /// </summary>
        public static bool IsSheathing(FrameLayerType layerType)
        {
            return layerType == FrameLayerType.Sheathing;
        }
    }
}
