namespace BrineRen.CncWood.Service.CncDataFormat
{
    /// <summary>
    /// A frame host analysed layer by layer for a CNC data file.
    /// </summary>
    public class LayeredHostM
    {
    }
}
