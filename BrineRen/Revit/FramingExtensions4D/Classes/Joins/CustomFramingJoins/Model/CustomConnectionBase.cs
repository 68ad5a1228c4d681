namespace BrineRen.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom connection (block) of frame members.
    /// </summary>
    public class CustomConnectionBase
    {
        public CustomConnectionDefinition Definition { get; set; }
    }
}
