/*
 * Builds Revit extensible-storage schemas with public read and write access, named by the
 * constructor argument, holding one Guid-keyed map field called "name".
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;
using static Autodesk.Revit.DB.ExtensibleStorage.AccessLevel;

namespace BrineRen.Revit.FramingDimensioning.Common.Factories;

public class SchemaFactory(string name) : IFactory<Schema, Guid> {
	/// <summary>
	/// The interface's Create defaults the map's value type to string.
	/// </summary>
	public Schema Create(Guid id) => this.Create<string>(id);

	public Schema Create<T>(Guid id) {
		var builder = new SchemaBuilder(id);

		builder.SetReadAccessLevel(Public);
		builder.SetWriteAccessLevel(Public);

		builder.SetSchemaName(name);
		builder.AddMapField("name", typeof(Guid), typeof(T));

		return builder.Finish();
	}
}
