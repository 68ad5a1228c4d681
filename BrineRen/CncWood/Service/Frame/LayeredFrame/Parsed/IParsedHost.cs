namespace BrineRen.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// A frame host (wall, floor or roof) as read for the export.
    /// </summary>
    public interface IParsedHost
    {
    }
}
