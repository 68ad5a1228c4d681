// Stand-in for the Revit host API (Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder): collects the
// settings and fields of a schema and finishes it.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<Field> _fields = new List<Field>();
        private AccessLevel _readAccessLevel = AccessLevel.Public;
        private AccessLevel _writeAccessLevel = AccessLevel.Vendor;
        private string _schemaName;

        public SchemaBuilder(Guid guid) { _guid = guid; }

        public void SetReadAccessLevel(AccessLevel accessLevel) { _readAccessLevel = accessLevel; }

        public void SetWriteAccessLevel(AccessLevel accessLevel) { _writeAccessLevel = accessLevel; }

        public void SetSchemaName(string schemaName) { _schemaName = schemaName; }

        public void AddMapField(string fieldName, Type keyType, Type valueType)
        {
            _fields.Add(new Field(fieldName, ContainerType.Map, keyType, valueType));
        }

        public Schema Finish()
        {
            // Revit's Finish also refuses a Vendor access level when no vendor id is set; this
            // stub has no vendor id and skips that check.
            if (string.IsNullOrEmpty(_schemaName))
                throw new InvalidOperationException("The schema has no name.");
            return new Schema(_guid, _schemaName, _readAccessLevel, _writeAccessLevel, _fields);
        }
    }
}
