using BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace BrineRen.GeometryAnalyzer.GeometryParsers.BrickParsers
{
    /// <summary> A brick as read from its geometry; its body is read as a beam. </summary>
    public interface IParsedBrick
    {
        IParsedBeam ParsedBeam { get; }
    }
}
