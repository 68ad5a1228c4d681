namespace BrineRen.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// One layer of a parsed frame host.
    /// </summary>
    public interface IParsedLayer
    {
    }
}
