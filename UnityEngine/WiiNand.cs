using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace UnityEngine {
  /// <summary>
  /// Unity WiiNand class
  /// </summary>
  public sealed class WiiNand
  {
    /// <summary>
    /// Error code
    /// </summary>
    public enum Error
    {
        /// <summary>
        /// No error
        /// </summary>
        OK = 0,
        /// <summary>
        /// The Wii inode permission is invalid
        /// </summary>
        Access = -1,
        /// <summary>
        /// Memory could not be allocated for the operation.
        /// </summary>
        AllocFailed = -2,
        /// <summary>
        /// The processing to NAND is done
        /// </summary>
        Busy = -3,
        /// <summary>
        /// FAT corruption has been detected.
        /// </summary>
        Corrupt = -4,
        /// <summary>
        /// The block at the specified address contains uncorrectable errors
        /// </summary>
        EccCritical = -5,
        /// <summary>
        /// There is already a file or a directory of the same name.
        /// </summary>
        Exists = -6,
        /// <summary>
        /// Path name exceeds NAND_MAX_PATH (64 characters) or other invalid arguments.
        /// </summary>
        Invalid = -8,
        /// <summary>
        /// Maximum number of blocks allocated
        /// </summary>
        MaxBlocks = -9,
        /// <summary>
        /// Maximum file descriptor opened
        /// </summary>
        MaxFd = -10,
        /// <summary>
        /// Maximum number of inodes opened
        /// </summary>
        MaxFiles = -11,
        /// <summary>
        /// Specified file does not exit.
        /// </summary>
        NotExists = -12,
        /// <summary>
        /// Attempted to delete a non-empty directory.
        /// </summary>
        NotEmpty = -13,
        /// <summary>
        /// Specified file has already been opened.
        /// </summary>
        OpenFd = -14,
        /// <summary>
        /// HMAC mismatch or NAND card serial number error.
        ///</summary>
        Authentication = -15,
        /// <summary>
        /// Unknown and FatalError stand apart from the run of small negative codes; keep these
        /// values fixed, since codes from native calls are cast to this enum.
        /// </summary>
        Unknown = -64,
        FatalError = -128
    }

    /// <summary>
    /// Free space for file operation
    /// </summary>
    public enum CheckResult
    {
        /// <summary>
        /// Flag values are powers of two so that several shortages can be combined in one result
        /// with bitwise OR.
        /// </summary>
        InsufficientHomeSpace = 0x1,
        InsufficientHomeInode = 0x2,
        InsufficientSystemSpace = 0x4,
        InsufficientSystemInode = 0x8
    }

    /// <summary>
    /// File type
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// Normal file
        /// </summary>
        File = 0x1,
        /// <summary>
        /// Directory
        /// </summary>
        Directory = 0x2
    }

    /// <summary>
    /// File access mode
    /// </summary>
    public enum Access
    {
        /// <summary>
        /// Read mode
        /// </summary>
        Read = 0x1,
        /// <summary>
        /// Write mode
        /// </summary>
        Write = 0x2,
        /// <summary>
        /// Read/Write mode
        /// </summary>
        ReadWrite = 0x3
    }

    /// <summary>
    /// File position seek mode
    /// </summary>
    public enum SeekMode
    {
        /// <summary>
        /// Current file position + offset
        /// </summary>
        Set = 0x0,
        /// <summary>
        /// Lastest file position + offset
        /// </summary>
        Current = 0x1,
        /// <summary>
        /// Last available position + offset
        /// </summary>
        End = 0x2
    }

    /// <summary>
    /// File permissions
    /// </summary>
    public enum Permissions
    {
        /// <summary>
        /// Other people can read
        /// </summary>
        OtherRead = 0x01,
        /// <summary>
        /// Other people can write
        /// </summary>
        OtherWrite = 0x02,
        /// <summary>
        /// Group members can read
        /// </summary>
        GroupRead = 0x04,
        /// <summary>
        /// Group members can write
        /// </summary>
        GroupWrite = 0x08,
        /// <summary>
        /// File owner can read
        /// </summary>
        OwnerRead = 0x10,
        /// <summary>
        /// File owner can write
        /// </summary>
        OwnerWrite = 0x20,
        /// <summary>
        /// Other people can read or write
        /// </summary>
        OtherRW = 0x03,
        /// <summary>
        /// Group members can read or write
        /// </summary>
        GroupRW = 0x0c,
        /// <summary>
        /// File owner can read or write
        /// </summary>
        OwnerRW = 0x30
    }


    /// <summary>
    /// Enable automatic error messaging for NAND operations
    /// </summary>
    /// <return>True if the enabled was modified, false if the system was previously initialized</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern public static bool SetAutoErrorMessaging(bool enabled);
  }


  /// <summary>
  /// AlignedBuffer
  /// </summary>
  public sealed class AlignedBuffer
  {
    /// <summary>
    /// Native address of the allocation; this class never frees or changes it except through the
    /// native destroy call.
    /// </summary>
    IntPtr m_Ptr;
    /// <summary>
    /// Size in bytes as requested or supplied; the shown code does not check it against the real
    /// allocation.
    /// </summary>
    int m_Size;
    /// <summary>
    /// Memory region is kept so the finalizer can pass it to the native destroy call.
    /// </summary>
    Memory m_Mem;

    /// <summary>
    /// Mem1 is 0 and Mem2 is 1; the values pass straight to native calls, so keep them in this
    /// order.
    /// </summary>
    public enum Memory
    {
        Mem1 = 0,
        Mem2
    }

    /// <summary>
    /// Returns the native address of a buffer of size bytes in the given region at the requested
    /// alignment.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern IntPtr AllocBuffer(int size, Memory mem, int alignmem);

    /// <summary>
    /// Takes only the region; the address to free is read from the instance by the native side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern void DestroyAlignedBuffer(Memory mem);

    /// <summary>
    /// Copy content to the array
    /// </summary>
    /// <param name="destination">The destination array</param>
    /// <param name="source_offset">Current position offset from the source</param>
    /// <param name="copy_size">The size to be copy</param>    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern public void CopyTo(byte[] destination, int source_offset, int copy_size);

    /// <summary>
    /// Copy content from the array
    /// </summary>
    /// <param name="source">The source array</param>
    /// <param name="source_offset">Current position offset from the source</param>
    /// <param name="this_offset">Current position offset in this buffer</param>
    /// <param name="copy_size">The size to be copy</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern public void CopyFrom(byte[] source, int source_offset, int this_offset, int copy_size);


    /// <summary>
    /// Allocates natively right away; the memory stays held until the finalizer runs.
    /// </summary>
    public AlignedBuffer(int size, Memory mem, int alignment)
    {
          // Size and region are set before allocation so the fields describe the request even if
          // allocation gives no pointer.
          m_Size = size;
          m_Mem = mem;
          m_Ptr = AllocBuffer(size, mem, alignment);
    }

    /// <summary>
    /// Wraps memory allocated elsewhere; note the argument order (ptr, mem, size) differs from the
    /// allocating constructor.
    /// </summary>
    public AlignedBuffer(IntPtr ptr, Memory mem, int size)
    {
          m_Size = size;
          m_Mem = mem;
          m_Ptr = ptr;
    }

    /// <summary>
    /// Get the buffer length
    /// </summary>
    public int length {get{return m_Size;}}

    /// <summary>
    /// Raw native address, passed as-is to NVFile read and write calls.
    /// </summary>
    public IntPtr ptr {get{return m_Ptr;}}

    /// <summary>
    /// Release depends on garbage collection, so the memory stays held until this instance is
    /// finalized.
    /// </summary>
    ~AlignedBuffer()
    {
        // Runs on the finalizer thread at a time not fixed by this code.
        DestroyAlignedBuffer(m_Mem);
    }
  }


  /// <summary>
  /// Shared status of a native operation; every member reads state kept on the native side.
  /// </summary>
  public class NVBase {

    /// <summary>
    /// success, result and asyncResult describe different stages; check completed before trusting
    /// asyncResult.
    /// </summary>
    extern public bool success{[MethodImpl(MethodImplOptions.InternalCall)][WrapperlessIcall]get;}

    extern public WiiNand.Error result{[MethodImpl(MethodImplOptions.InternalCall)][WrapperlessIcall]get;}

    extern public WiiNand.Error asyncResult{[MethodImpl(MethodImplOptions.InternalCall)][WrapperlessIcall]get;}

    /// <summary>
    /// Poll this to learn when an asynchronous file call has finished.
    /// </summary>
    extern public bool completed{[MethodImpl(MethodImplOptions.InternalCall)][WrapperlessIcall]get;}
  }

  /// <summary>
  /// Each method below starts a native file operation and returns a waiter tied to this file's
  /// handle.
  /// </summary>
  public sealed class NVFile : NVBase {
    /// <summary>
    /// Native file handle, passed to each WaitAsyncOperationFinish; it is not set anywhere in
    /// managed code.
    /// </summary>
    IntPtr m_File;

    /// <summary>
    /// The constructor is a native call, so the handle is set up outside managed code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern public NVFile();

    /// <summary>
    /// The finalizer calls Dispose, since Dispose is private and cannot be called from outside.
    /// </summary>
    ~NVFile()
    {
       Dispose();
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern void Dispose();

    /// <summary>
    /// perm takes values built from WiiNand.Permissions flags, passed as an int; attr is passed
    /// through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern void CreateImpl(string name, int perm, byte attr);

    /// <summary>
    /// The call only starts the create operation; wait on the returned object before relying on the
    /// file.
    /// </summary>
    public WaitAsyncOperationFinish Create(string name, int perm, byte attr)
    {
          CreateImpl(name, perm, attr);
          return new WaitAsyncOperationFinish(m_File);
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern void OpenImpl(string name, WiiNand.Access access);

    /// <summary>
    /// Open must finish before Read, Write, Seek or Tell is started on this file.
    /// </summary>
    public WaitAsyncOperationFinish Open(string name, WiiNand.Access access)
    {
          OpenImpl(name, access);
          return new WaitAsyncOperationFinish(m_File);
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern void ReadImpl(IntPtr ptr, int size);

    /// <summary>
    /// Reads into the buffer's native memory; size is not checked against buffer.length here.
    /// </summary>
    public WaitAsyncOperationFinish Read(AlignedBuffer buffer, int size)
    {
          ReadImpl(buffer.ptr, size);
          return new WaitAsyncOperationFinish(m_File);
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern void WriteImpl(IntPtr ptr, int size);

    /// <summary>
    /// Writes from the buffer's native memory; size is not limited to buffer.length by this code.
    /// </summary>
    public WaitAsyncOperationFinish Write(AlignedBuffer buffer, int size)
    {
          WriteImpl(buffer.ptr, size);
          return new WaitAsyncOperationFinish(m_File);
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern void CloseImpl();

    /// <summary>
    /// The buffer must stay alive until a pending read or write completes, because only its address
    /// was passed.
    /// </summary>
    public WaitAsyncOperationFinish Close()
    {
          CloseImpl();
          return new WaitAsyncOperationFinish(m_File);
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern void GetLengthImpl();

    /// <summary>
    /// Fills length once the operation completes; read length only after waiting.
    /// </summary>
    public WaitAsyncOperationFinish GetLength()
    {
          GetLengthImpl();
          return new WaitAsyncOperationFinish(m_File);
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern void TellImpl();

    /// <summary>
    /// position is valid only after this operation has completed.
    /// </summary>
    public WaitAsyncOperationFinish Tell()
    {
          TellImpl();
          return new WaitAsyncOperationFinish(m_File);
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    extern void SeekImpl(int offset, WiiNand.SeekMode mode);

    /// <summary>
    /// offset is signed, so negative values move backward from the point chosen by mode.
    /// </summary>
    public WaitAsyncOperationFinish Seek(int offset, WiiNand.SeekMode mode)
    {
          SeekImpl(offset, mode);
          return new WaitAsyncOperationFinish(m_File);
    }

    /// <summary>
    /// Values are read from the native side and reflect the last completed GetLength operation.
    /// </summary>
    extern public uint length{[MethodImpl(MethodImplOptions.InternalCall)][WrapperlessIcall]get;}

    extern public uint position{[MethodImpl(MethodImplOptions.InternalCall)][WrapperlessIcall]get;}
    /// <summary>
    /// Byte count moved by the last completed read or write, which may be less than the size
    /// requested.
    /// </summary>
    extern public uint readWriteBytes{[MethodImpl(MethodImplOptions.InternalCall)][WrapperlessIcall]get;}
  }
}
