namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// The type info as a layered configuration saves it.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
        /// <summary>
        /// A plain copy of the type's identity and size.
        /// </summary>
        public CommonTypeInfoBase ToCommonTypeInfoBase()
        {
            return new CommonTypeInfoBase
            {
                TypeName = TypeName,
                TypeFamilyName = TypeFamilyName,
                TypeUID = TypeUID,
                Width = Width,
                Depth = Depth
            };
        }
    }
}
