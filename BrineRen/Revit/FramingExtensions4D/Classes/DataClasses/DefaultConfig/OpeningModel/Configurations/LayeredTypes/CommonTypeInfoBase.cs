namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// Identity (family, name, unique id) and size of an element type chosen in a configuration.
    /// </summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }

        public string TypeFamilyName { get; set; }

        public string TypeUID { get; set; }

        public double Width { get; set; }

        public double Depth { get; set; }
    }
}
