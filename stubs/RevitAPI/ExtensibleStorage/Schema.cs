// Stand-in for the Revit host API (Autodesk.Revit.DB.ExtensibleStorage.Schema): a finished schema of
// extensible storage: its id, name, access levels and fields.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
        private readonly List<Field> _fields;

        internal Schema(Guid guid, string schemaName, AccessLevel readAccessLevel, AccessLevel writeAccessLevel, IEnumerable<Field> fields)
        {
            GUID = guid;
            SchemaName = schemaName;
            ReadAccessLevel = readAccessLevel;
            WriteAccessLevel = writeAccessLevel;
            _fields = fields.ToList();
        }

        public Guid GUID { get; }
        public string SchemaName { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }

        public Field GetField(string fieldName) => _fields.FirstOrDefault(f => f.FieldName == fieldName);
    }
}
