using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    /// <summary>
    /// Directions of a framing host.
    /// </summary>
    public class FrameVectors
    {
        public FrameVectors(XYZ bottomToTop)
        {
            BottomToTop = bottomToTop;
        }

        /// <summary>
        /// The direction across the host's layers, from its bottom (exterior) layer to its top one.
        /// </summary>
        public XYZ BottomToTop { get; }
    }
}
