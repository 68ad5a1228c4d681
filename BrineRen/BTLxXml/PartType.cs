using BrineRen.CncWood.Service.Frame.LayeredFrame.Parsed;
using BrineRen.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace BTLxXml
{
    /// <summary>
    /// A part of a BTLx file: its length and cross section, and the host, layer and brick it was
    /// made from.
    /// </summary>
    public class PartType
    {
        public double Length { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public IParsedHost ParsedHost { get; set; }

        public IParsedLayer ParsedLayer { get; set; }

        /// <summary>
        /// The brick the part stands for; null for a part made from a beam.
        /// </summary>
        public IParsedBrick ParsedBrick { get; set; }
    }
}
