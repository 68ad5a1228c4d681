/*
 * Copies a type's family name, type name, UID, width and depth from a CommonTypeInfoBase, a
 * SerializedType or raw values, and matches the copy against either source. Only the two names and
 * the UID are compared; width and depth are kept but never checked.
 */
using BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }

        /// <summary>
        /// This property is read-only, so only a constructor can set it.
        /// </summary>
        public string TypeFamilyName { get; }

        public string TypeUID { get; set; }

        public double Width { get; set; }

        public double Depth { get; set; }

        /// <summary>
        /// commonTypeInfo must not be null, since its members are read at once.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Family name comes before type name here, unlike the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            // Returns false for null. String == is ordinal and case-sensitive, and two null names
            // count as equal.
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID);
        }

        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            // ReferenceEquals tests for null without calling any == operator that SerializedType
            // may define.
            return !ReferenceEquals(commonTypeInfo, null) && (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID);
        }
    }
}
