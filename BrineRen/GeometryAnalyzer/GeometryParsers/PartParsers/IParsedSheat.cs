namespace BrineRen.GeometryAnalyzer.GeometryParsers.PartParsers
{
    /// <summary> A sheathing board as read from its geometry. </summary>
    public interface IParsedSheat
    {
    }
}
