using BrineRen.CncWood.Service.Frame.LayeredFrame.Parsed;
using BrineRen.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace BrineRen.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    /// <summary>
    /// A brick with the host and layer it lies in, to be made a part.
    /// </summary>
    public class BrickAsPartProviderArgs
    {
        public IParsedHost Frame { get; set; }

        public IParsedLayer Layer { get; set; }

        public IParsedBrick Brick { get; set; }
    }
}
