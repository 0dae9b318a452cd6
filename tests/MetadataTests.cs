/*
 * Runs the Revit metadata export and the metadata wrapper against a native library that logs each
 * call. Each test then compares that log with an exact expected text. The log lines start with the
 * actor or metadata name, so the calls for each object can be told apart.
 */
using Autodesk.Revit.DB;
using DatasmithRevitExporter;
using System;
using System.Runtime.InteropServices;
using Xunit;

public class MetadataTests
{
	[DllImport("DatasmithFacadeCSharp")]
	static extern string DatasmithFacadeStub_Log();

	/// <summary>
	/// Each parameter gets a value and is named after its storage type, so the names in the log
	/// show which type branch produced each value.
	/// </summary>
	static Parameter Param(StorageType InStorageType, object InValue, string InValueString = null)
	{
		return new Parameter { HasValue = true, Definition = new Definition { Name = InStorageType.ToString() }, StorageType = InStorageType, Value = InValue, ValueString = InValueString };
	}

	[Fact]
	public void SetActorMetadataTagsAndAddsParameters()
	{
		Element Type = new Element { Id = new ElementId { IntegerValue = 7 }, Parameters = new[] { Param(StorageType.None, null, "M1") } };
		// The door has one parameter of each storage type, plus an empty string, a read-only
		// parameter and one without a value. Its host has id 0 and an empty document.
		FamilyInstance Door = new FamilyInstance { Id = new ElementId { IntegerValue = 5 }, Name = "Door", Document = new Document { Elements = { Type } }, TypeId = Type.Id,
			Host = new FamilyInstance { Id = new ElementId(), Document = new Document() }, Parameters = new[] { Param(StorageType.Integer, 4), Param(StorageType.Double, 2.0),
			Param(StorageType.String, "oak"), Param(StorageType.ElementId, Type.Id), Param(StorageType.String, ""), new Parameter { HasValue = true, IsReadOnly = true, ValueString = "x" }, new Parameter { ValueString = "x" } } };

		FDatasmithRevitMetadata.SetActorMetadata(Door, Door, 2, new FDatasmithFacadeActor("A", "Door"));
		FDatasmithRevitMetadata.SetActorMetadata(Door.Host, Door, 0, new FDatasmithFacadeActor("B", "Wall"));

		// The empty-string, read-only and valueless parameters are not in the log. The type's M1
		// comes after the instance values, the ElementId is written as its id 7, and 2.0 as 2.
		// Actor B, for the host at depth 0, gets no host tag and no AddString lines.
		Assert.Equal("A New Actor Door\nA AddTag Revit.Instance.Depth.2\nA AddTag Revit.Instance.Id.5\nA AddTag Revit.Host.Id.0\nA New Metadata Door\nA SetMetadata A\nA AddString Integer=4\n"
			+ "A AddString Double=2\nA AddString String=oak\nA AddString ElementId=7\nA AddString None=M1\nB New Actor Wall\nB AddTag Revit.Instance.Depth.0\nB AddTag Revit.Instance.Id.5\nB New Metadata Door\nB SetMetadata B\n", DatasmithFacadeStub_Log());
	}

	[Fact]
	public void MetadataAddsPropertiesAndIsFreedOnce()
	{
		// Clears what the other test's finalizers log.
		GC.Collect();
		GC.WaitForPendingFinalizers();
		DatasmithFacadeStub_Log();
		FDatasmithFacadeMetadata Metadata = new FDatasmithFacadeMetadata("M", "L");
		Metadata.AddBoolean("B", true);
		Metadata.AddColor("C", 1, 2, 3, 4);
		Metadata.AddFloat("F", 2);
		Metadata.AddTexture("T", "a.png");
		Metadata.AddVector("V", "1,2,3");
		Metadata.Dispose();
		// Only one Delete is expected, so the second call must not free the object again.
		Metadata.Dispose();

		Assert.Equal("M New Metadata L\nM AddBoolean B=1\nM AddColor C=1,2,3,4\nM AddFloat F=2\nM AddTexture T=a.png\nM AddVector V=1,2,3\nM Delete\n", DatasmithFacadeStub_Log());
	}
}
