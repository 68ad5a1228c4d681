using System.Collections.Generic;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// The items a custom connection is made of.
    /// </summary>
    public class CustomConnectionDefinition
    {
        public List<CustomConnectionItem> Items { get; set; } = new List<CustomConnectionItem>();
    }
}
