namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Options of the framing tools.
    /// </summary>
    public class ToolsSettings
    {
        public bool EnableFormulasForWoodElements { get; set; }
    }
}
