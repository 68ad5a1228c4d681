using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// One member of a custom connection and the type it is built of.
    /// </summary>
    public class CustomConnectionItem
    {
        public SerializedType TypeDefinition { get; set; }
    }
}
