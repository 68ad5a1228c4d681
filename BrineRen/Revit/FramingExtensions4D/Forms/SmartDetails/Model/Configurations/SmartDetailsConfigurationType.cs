namespace BrineRen.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// What a smart details configuration inserts into: framing hosts (Details) or MEP elements (Mep).
    /// </summary>
    public enum SmartDetailsConfigurationType
    {
        Details,
        Mep
    }
}
