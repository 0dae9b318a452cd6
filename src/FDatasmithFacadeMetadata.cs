/*
 * Wraps a native metadata element through P/Invoke, keeping the native pointer in a HandleRef and
 * passing each typed property add to a native function that takes that pointer. The public
 * constructor creates a native object and marks it owned. Dispose, which the finalizer also runs,
 * deletes the native object only when owned, clears the handle, then lets the base element release
 * its own state.
 */
using System;
using System.Runtime.InteropServices;

public class FDatasmithFacadeMetadata : FDatasmithFacadeElement
{
	private HandleRef swigCPtr;

	/// <summary>
	/// The base receives the upcast pointer while this class keeps the original, so each level
	/// holds a handle of its own native type.
	/// </summary>
	internal FDatasmithFacadeMetadata(IntPtr cPtr, bool cMemoryOwn)
		: base(DatasmithFacadeCSharpPINVOKE.FDatasmithFacadeMetadata_SWIGUpcast(cPtr), cMemoryOwn)
	{
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(FDatasmithFacadeMetadata obj)
	{
		// A null wrapper yields a zero handle instead of throwing.
		if (obj != null)
		{
			return obj.swigCPtr;
		}
		return new HandleRef(null, IntPtr.Zero);
	}

	~FDatasmithFacadeMetadata()
	{
		Dispose();
	}

	public override void Dispose()
	{
		lock (this)
		{
			if (swigCPtr.Handle != IntPtr.Zero)
			{
				if (swigCMemOwn)
				{
					// Clearing ownership before deleting keeps a repeated Dispose from deleting
					// twice.
					swigCMemOwn = false;
					DatasmithFacadeCSharpPINVOKE.delete_FDatasmithFacadeMetadata(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
		}
	}

	public FDatasmithFacadeMetadata(string InElementName, string InElementLabel)
		: this(DatasmithFacadeCSharpPINVOKE.new_FDatasmithFacadeMetadata(InElementName, InElementLabel), cMemoryOwn: true)
	{
	}

	public void AddBoolean(string InPropertyName, bool bInPropertyValue)
	{
		DatasmithFacadeCSharpPINVOKE.FDatasmithFacadeMetadata_AddBoolean(swigCPtr, InPropertyName, bInPropertyValue);
	}

	/// <summary>
	/// Each color channel is a byte, so it ranges from 0 to 255.
	/// </summary>
	public void AddColor(string InPropertyName, byte InR, byte InG, byte InB, byte InA)
	{
		DatasmithFacadeCSharpPINVOKE.FDatasmithFacadeMetadata_AddColor(swigCPtr, InPropertyName, InR, InG, InB, InA);
	}

	public void AddFloat(string InPropertyName, float InPropertyValue)
	{
		DatasmithFacadeCSharpPINVOKE.FDatasmithFacadeMetadata_AddFloat(swigCPtr, InPropertyName, InPropertyValue);
	}

	public void AddString(string InPropertyName, string InPropertyValue)
	{
		DatasmithFacadeCSharpPINVOKE.FDatasmithFacadeMetadata_AddString(swigCPtr, InPropertyName, InPropertyValue);
	}

	public void AddTexture(string InPropertyName, string InTextureFilePath)
	{
		DatasmithFacadeCSharpPINVOKE.FDatasmithFacadeMetadata_AddTexture(swigCPtr, InPropertyName, InTextureFilePath);
	}

	public void AddVector(string InPropertyName, string InPropertyValue)
	{
		DatasmithFacadeCSharpPINVOKE.FDatasmithFacadeMetadata_AddVector(swigCPtr, InPropertyName, InPropertyValue);
	}
}
