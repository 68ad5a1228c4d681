namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// A rule of a smart details configuration, by which details are inserted on a host.
    /// </summary>
    public class SDRule
    {
    }
}
