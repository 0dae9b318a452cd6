/*
 * Base wrapper that holds the upcast native element pointer and the ownership flag that derived
 * classes read and clear. GetName asks the native element for its name.
 */
using System;
using System.Runtime.InteropServices;

public class FDatasmithFacadeElement : IDisposable
{
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	internal FDatasmithFacadeElement(IntPtr cPtr, bool cMemoryOwn)
	{
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	// The derived classes free the native object.
	public virtual void Dispose()
	{
		swigCPtr = new HandleRef(null, IntPtr.Zero);
		GC.SuppressFinalize(this);
	}

	public string GetName()
	{
		return DatasmithFacadeCSharpPINVOKE.FDatasmithFacadeElement_GetName(swigCPtr);
	}
}
