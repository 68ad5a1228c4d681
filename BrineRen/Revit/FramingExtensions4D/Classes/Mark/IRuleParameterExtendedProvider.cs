namespace BrineRen.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// A group of frame elements that mark rules can be set for.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
    }
}
