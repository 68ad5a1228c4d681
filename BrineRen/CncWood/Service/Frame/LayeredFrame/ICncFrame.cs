namespace BrineRen.CncWood.Service.Frame.LayeredFrame
{
    /// <summary>
    /// A frame to be exported to a CNC machine.
    /// </summary>
    public interface ICncFrame
    {
    }
}
