using BrineRen.CncWood.Service.Frame.LayeredFrame.Parsed;
using BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BTLxXml;

namespace BrineRen.CncWood.Service.Cuts.Part
{
    /// <summary>
    /// Builds BTLx parts from parsed geometry.
    /// </summary>
    public class PartProviderHelper
    {
        /// <summary>
        /// A part of the beam's length and cross section, tagged with its host and layer.
        /// </summary>
        public PartType CreateBeamPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBeam parsedBeam)
        {
            return new PartType
            {
                Length = parsedBeam.Length,
                Width = parsedBeam.Width,
                Height = parsedBeam.Height,
                ParsedHost = parsedHost,
                ParsedLayer = layer
            };
        }
    }
}
