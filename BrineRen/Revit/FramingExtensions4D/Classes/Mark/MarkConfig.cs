using System.Collections.Generic;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The mark settings of a frame: the mark values of its studs.
    /// </summary>
    public class MarkConfig
    {
        public List<MarkParameters> StudsMarkParameters { get; set; } = new List<MarkParameters>();
    }
}
