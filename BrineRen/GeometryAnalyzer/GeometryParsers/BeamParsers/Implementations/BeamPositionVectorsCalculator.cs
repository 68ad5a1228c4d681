using BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Implementations
{
    /// <summary> The default calculator, used for elements that no rule matches. </summary>
    public class BeamPositionVectorsCalculator : IPositionVectorsCalculator
    {
    }
}
