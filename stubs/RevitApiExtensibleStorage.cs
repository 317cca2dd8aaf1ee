// Stand-in for the Revit API's extensible storage (Autodesk.Revit.DB.ExtensibleStorage): Revit is
// the host CAD program and is not rebuilt. A builder keeps what it is told and Finish hands it on
// in a Schema; nothing is stored in a document.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel { Public, Vendor, Application }

    public enum ContainerType { Simple, Array, Map }

    public class Field
    {
        public string FieldName { get; internal set; }
        public ContainerType ContainerType { get; internal set; }
        public Type KeyType { get; internal set; }
        public Type ValueType { get; internal set; }
    }

    public class Schema
    {
        internal readonly List<Field> Fields = new List<Field>();
        public Guid GUID { get; internal set; }
        public string SchemaName { get; internal set; }
        public AccessLevel ReadAccessLevel { get; internal set; }
        public AccessLevel WriteAccessLevel { get; internal set; }
        public Field GetField(string fieldName) => Fields.Find(f => f.FieldName == fieldName);
    }

    public class SchemaBuilder
    {
        private readonly Schema _schema = new Schema();

        public SchemaBuilder(Guid guid) { _schema.GUID = guid; }

        public void SetReadAccessLevel(AccessLevel level) => _schema.ReadAccessLevel = level;
        public void SetWriteAccessLevel(AccessLevel level) => _schema.WriteAccessLevel = level;
        public void SetSchemaName(string name) => _schema.SchemaName = name;

        public void AddMapField(string fieldName, Type keyType, Type valueType) =>
            _schema.Fields.Add(new Field { FieldName = fieldName, ContainerType = ContainerType.Map, KeyType = keyType, ValueType = valueType });

        public Schema Finish() => _schema;
    }
}
