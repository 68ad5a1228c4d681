namespace BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary> Works out the position vectors of a beam element; the provider picks one per element. </summary>
    public interface IPositionVectorsCalculator
    {
    }
}
