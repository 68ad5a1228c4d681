namespace BrineRen.CncWood.ExporterConfiguration
{
    /// <summary>
    /// Settings with which the parts of a frame are analysed for the export.
    /// </summary>
    public class FrameAnalyzerConfiguration
    {
    }
}
