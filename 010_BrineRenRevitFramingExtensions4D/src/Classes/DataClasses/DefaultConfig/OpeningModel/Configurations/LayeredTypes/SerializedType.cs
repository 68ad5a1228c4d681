namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// The type info as a layered configuration saves it.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
