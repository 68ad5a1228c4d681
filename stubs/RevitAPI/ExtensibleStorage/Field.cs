// Stand-in for the Revit host API (Autodesk.Revit.DB.ExtensibleStorage.Field): one field of a schema.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    /// <summary>
    /// Only Map exists here; Revit also has Simple and Array.
    /// </summary>
    public enum ContainerType
    {
        Map = 2
    }

    public class Field
    {
        internal Field(string fieldName, ContainerType containerType, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            ContainerType = containerType;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public ContainerType ContainerType { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }
}
