namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Settings common to a whole frame.
    /// </summary>
    public class CommonWallFrameInfo
    {
        public ToolsSettings ToolsSettings { get; set; } = new ToolsSettings();
    }
}
