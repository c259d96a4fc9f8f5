/*
 * Starts native file-system operations on one handle and reports their results through separate
 * getters. Each public method calls its private native Impl and at once returns a
 * WaitAsyncOperationFinish built from m_System, so a coroutine can yield on it. The outcome is
 * then read from properties such as status, type, freeBytes or checkResult rather than from a
 * return value. WaitAsyncOperationFinish, defined here as a YieldInstruction, only keeps the
 * pointer it is given.
 */
using System;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
public sealed class NVSystem : NVBase
{
	/// <summary>
	/// Native handle passed to every wait object this instance creates, so all of them hold the
	/// same pointer.
	/// </summary>
	private IntPtr m_System;
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	public extern NVSystem ();
	/// <summary>
	/// Dispose is private, so the native object is released only when this finalizer runs.
	/// </summary>
	~NVSystem () { Dispose (); }
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void Dispose ();
	
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void DeleteImpl (string name);
	public WaitAsyncOperationFinish Delete (string name)
	{
		DeleteImpl (name);
		return new WaitAsyncOperationFinish (m_System);
	}
	
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void MoveImpl (string source, string destination_dir);
	public WaitAsyncOperationFinish Move (string source, string destination_dir)
	{
		MoveImpl (source, destination_dir);
		return new WaitAsyncOperationFinish (m_System);
	}
	
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void SetStatusImpl (string name, int ownerId, uint groupId, byte attr, byte perm);
	public WaitAsyncOperationFinish SetStatus (string name, int ownerId, uint groupId, byte attr, byte perm)
	{
		SetStatusImpl (name, ownerId, groupId, attr, perm);
		return new WaitAsyncOperationFinish (m_System);
	}
	
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void GetStatusImpl (string name);
	public WaitAsyncOperationFinish GetStatus (string name)
	{
		GetStatusImpl (name);
		return new WaitAsyncOperationFinish (m_System);
	}
	/// <summary>
	/// GetStatus does not return this value; read it from this getter on the same instance.
	/// </summary>
	public extern NVStatus status { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
	
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void GetTypeImpl (string name);
	/// <summary>
	/// Because it takes a string, this overloads object.GetType rather than hiding it, and
	/// GetType() with no argument still returns the runtime Type.
	/// </summary>
	public WaitAsyncOperationFinish GetType (string name)
	{
		GetTypeImpl (name);
		return new WaitAsyncOperationFinish (m_System);
	}
	public extern WiiNand.NodeType type { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }


	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void GetFreeBlocksImpl ();
	public WaitAsyncOperationFinish GetFreeBlocks ()
	{
		GetFreeBlocksImpl ();
		return new WaitAsyncOperationFinish (m_System);
	}
	
	/// <summary>
	/// freeBytes and freeNodes are the getters paired by name with GetFreeBlocks, which itself
	/// returns only the wait object.
	/// </summary>
	public extern uint freeBytes { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
	public extern uint freeNodes { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }

	
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void CheckImpl (int blocks, int nodes);
	/// <summary>
	/// Passes signed block and node counts to native code, while the answer is read back as the
	/// unsigned checkResult.
	/// </summary>
	public WaitAsyncOperationFinish Check (int blocks, int nodes)
	{
		CheckImpl (blocks, nodes);
		return new WaitAsyncOperationFinish (m_System);
	}
	
	public extern uint checkResult { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
	/// <summary>
	/// Tests one WiiNand.CheckResult flag in native code and returns whether it is set.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	public extern bool TestCheckResult (WiiNand.CheckResult flag);
	

	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void GetAvailableAreaImpl ();
	public WaitAsyncOperationFinish GetAvailableArea ()
	{
		GetAvailableAreaImpl ();
		return new WaitAsyncOperationFinish (m_System);
	}
	
	public extern uint availableBlocks { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
	public extern uint availableNodes { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
	
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void GetHomeDirUsageImpl ();
	public WaitAsyncOperationFinish GetHomeDirUsage ()
	{
		GetHomeDirUsageImpl ();
		return new WaitAsyncOperationFinish (m_System);
	}
	
	public extern uint homeDirBlocks { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
	public extern uint homeDirNodes { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get;}


	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern private void GetTmpDirUsageImpl ();
	public WaitAsyncOperationFinish GetTmpDirUsage ()
	{
		GetTmpDirUsageImpl ();
		return new WaitAsyncOperationFinish (m_System);
	}
	
	public extern uint tmpDirBlocks { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
	public extern uint tmpDirNodes { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
}


/// <summary>
/// Keeps only the pointer handed to it and defines no completion test or release of its own, so it
/// neither owns nor frees that handle.
/// </summary>
public sealed class WaitAsyncOperationFinish : YieldInstruction
{
	public WaitAsyncOperationFinish (IntPtr asyncObject)
	{
		m_AsyncObject = asyncObject;
	}
	private IntPtr m_AsyncObject;
}
}
