/*
 * Exposes a native directory object whose operations are started asynchronously. Each public
 * method calls its private native Impl and returns a WaitAsyncOperationFinish holding this
 * object's handle, which a coroutine can yield on. The listing comes from GetDirectoryContent, and
 * the current and home paths come from static getters.
 */
using System;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
public sealed class NVDirectory : NVBase
{
	private IntPtr m_Directory;
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	public extern NVDirectory();
	~NVDirectory () { Dispose (); }
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void Dispose ();
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void ReadImpl (string name);
	/// <summary>
	/// Every wait object from one instance carries the same m_Directory pointer, so wait objects
	/// from separate calls cannot be told apart.
	/// </summary>
	public WaitAsyncOperationFinish Read (string name)
	{
		ReadImpl (name);
		return new WaitAsyncOperationFinish (m_Directory);
	}
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern public string[] GetDirectoryContent ();
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void CreateImpl (string name, int perm, byte attr);
	public WaitAsyncOperationFinish Create (string name, int perm, byte attr)
	{
		CreateImpl (name, perm, attr);
		return new WaitAsyncOperationFinish (m_Directory);
	}
	
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void ChangeCurrentImpl (string name);
	public WaitAsyncOperationFinish ChangeCurrent (string name)
	{
		ChangeCurrentImpl (name);
		return new WaitAsyncOperationFinish (m_Directory);
	}

	public static extern string current { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
	public static extern string home { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
}
}
