using Autodesk.Revit.DB;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    /// <summary>
    /// The element a frame is built on and the host it belongs to.
    /// </summary>
    public class FramingHost
    {
        /// <param name="directFrameHost">The element the frame is built on: the host itself or a part of it.</param>
        /// <param name="parentHost">The host (wall) whose layers the frame lies in.</param>
        /// <param name="fv">The directions of the host.</param>
        public FramingHost(Element directFrameHost, Element parentHost, FrameVectors fv)
        {
            DirectFrameHost = directFrameHost;
            ParentHost = parentHost;
            Fv = fv;
        }

        public Element DirectFrameHost { get; }

        public Element ParentHost { get; }

        public FrameVectors Fv { get; }

        public Document Document => ParentHost.Document;
    }
}
