/*
 * Builds Revit extensible-storage schemas named by the constructor argument, with public read and
 * write access and one map field "name" keyed by Guid.
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace QuataTix.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;

        public SchemaFactory(string name)
        {
            _name = name;
        }

        public Schema Create(Guid id)
        {
            // Delegates with string, so the map values are strings.
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            SchemaBuilder b = new SchemaBuilder(id);

            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);

            // Values in the map have the caller's type T.
            b.AddMapField("name", typeof(Guid), typeof(T));

            return b.Finish();
        }
    }
}
