namespace BrineRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced CNC configuration that the nailing, marking and pads tabs are refreshed with.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
