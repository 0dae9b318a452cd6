/*
 * Declares the native entry points of the DatasmithFacadeCSharp library that the wrapper classes
 * call. Each method that acts on an existing object takes it as a HandleRef, which keeps the
 * managed wrapper alive until the call returns. The new_ functions return raw pointers for a
 * wrapper to own, SWIGUpcast turns a derived pointer into the pointer its base-class wrapper
 * needs, and the delete_ functions free the native object.
 */
using System;
using System.Runtime.InteropServices;

class DatasmithFacadeCSharpPINVOKE
{
	/// <summary>
	/// Resolved through the runtime's native library search at the first call; the tests also
	/// import their log function from this library.
	/// </summary>
	const string Library = "DatasmithFacadeCSharp";

	[DllImport(Library)] public static extern string FDatasmithFacadeElement_GetName(HandleRef self);
	/// <summary>
	/// Gives the pointer to the element part of a native actor, which FDatasmithFacadeActor hands
	/// to the FDatasmithFacadeElement constructor.
	/// </summary>
	[DllImport(Library)] public static extern IntPtr FDatasmithFacadeActor_SWIGUpcast(IntPtr cPtr);
	[DllImport(Library)] public static extern IntPtr new_FDatasmithFacadeActor(string name, string label);
	[DllImport(Library)] public static extern void delete_FDatasmithFacadeActor(HandleRef self);
	[DllImport(Library)] public static extern void FDatasmithFacadeActor_AddTag(HandleRef self, string tag);
	[DllImport(Library)] public static extern void FDatasmithFacadeActor_SetMetadata(HandleRef self, HandleRef metadata);
	[DllImport(Library)] public static extern IntPtr FDatasmithFacadeMetadata_SWIGUpcast(IntPtr cPtr);
	[DllImport(Library)] public static extern IntPtr new_FDatasmithFacadeMetadata(string name, string label);
	[DllImport(Library)] public static extern void delete_FDatasmithFacadeMetadata(HandleRef self);
	/// <summary>
	/// Default marshalling passes bool as a 4-byte BOOL, so the test expects true to be logged as
	/// 1.
	/// </summary>
	[DllImport(Library)] public static extern void FDatasmithFacadeMetadata_AddBoolean(HandleRef self, string name, bool value);
	/// <summary>
	/// The colour travels as four separate bytes, and the test expects them logged in this r, g, b,
	/// a order.
	/// </summary>
	[DllImport(Library)] public static extern void FDatasmithFacadeMetadata_AddColor(HandleRef self, string name, byte r, byte g, byte b, byte a);
	[DllImport(Library)] public static extern void FDatasmithFacadeMetadata_AddFloat(HandleRef self, string name, float value);
	[DllImport(Library)] public static extern void FDatasmithFacadeMetadata_AddString(HandleRef self, string name, string value);
	[DllImport(Library)] public static extern void FDatasmithFacadeMetadata_AddTexture(HandleRef self, string name, string value);
	[DllImport(Library)] public static extern void FDatasmithFacadeMetadata_AddVector(HandleRef self, string name, string value);
}
