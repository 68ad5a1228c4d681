using BrineRen.SplitExtentions;

namespace BrineRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
    /// <summary>
    /// The special layout of parts: how they are split.
    /// </summary>
    public class PartSplitSettings
    {
        public SplitSettings SplitS { get; set; }
    }
}
