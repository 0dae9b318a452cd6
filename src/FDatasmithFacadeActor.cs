/*
 * Wraps a native actor. The public constructor creates the actor and owns it. The internal
 * constructor keeps the actor pointer here and gives the upcast element pointer to the base class.
 * Tags and metadata are forwarded through the actor handle. Dispose, which the finalizer also
 * calls, frees the native actor at most once and then clears the base handle.
 */
using System;
using System.Runtime.InteropServices;

public class FDatasmithFacadeActor : FDatasmithFacadeElement
{
	private HandleRef swigCPtr;

	internal FDatasmithFacadeActor(IntPtr cPtr, bool cMemoryOwn)
		: base(DatasmithFacadeCSharpPINVOKE.FDatasmithFacadeActor_SWIGUpcast(cPtr), cMemoryOwn)
	{
		swigCPtr = new HandleRef(this, cPtr);
	}

	~FDatasmithFacadeActor()
	{
		Dispose();
	}

	public override void Dispose()
	{
		lock (this)
		{
			if (swigCPtr.Handle != IntPtr.Zero)
			{
				// Clearing the flag before the delete means a later Dispose, whether called
				// directly or by the finalizer, skips the delete.
				if (swigCMemOwn)
				{
					swigCMemOwn = false;
					DatasmithFacadeCSharpPINVOKE.delete_FDatasmithFacadeActor(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
			base.Dispose();
		}
	}

	public FDatasmithFacadeActor(string InElementName, string InElementLabel)
		: this(DatasmithFacadeCSharpPINVOKE.new_FDatasmithFacadeActor(InElementName, InElementLabel), true)
	{
	}

	public void AddTag(string InTag)
	{
		DatasmithFacadeCSharpPINVOKE.FDatasmithFacadeActor_AddTag(swigCPtr, InTag);
	}

	public void SetMetadata(FDatasmithFacadeMetadata InMetadata)
	{
		DatasmithFacadeCSharpPINVOKE.FDatasmithFacadeActor_SetMetadata(swigCPtr, FDatasmithFacadeMetadata.getCPtr(InMetadata));
	}
}
