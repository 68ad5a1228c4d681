namespace BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary> A beam as read from its geometry: its length and the sizes of its cross section. </summary>
    public interface IParsedBeam
    {
        double Length { get; }
        double Width { get; }
        double Height { get; }
    }
}
