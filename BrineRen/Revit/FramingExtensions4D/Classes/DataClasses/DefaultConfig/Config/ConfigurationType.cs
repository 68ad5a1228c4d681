using System.ComponentModel;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// The kind of a frame configuration; NONE marks the placeholder entry.
    /// </summary>
    public enum ConfigurationType
    {
        [Description("None")]
        NONE
    }
}
