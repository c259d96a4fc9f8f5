using System;
using System.Runtime.CompilerServices;

/// <summary>
/// Access the media (dvd) currently mounted
/// </summary>

namespace UnityEngine
{
    /// <summary>
    /// Drive-wide pause, resume and state. Per-file reads go through WiiFile, whose state uses the
    /// same enum.
    /// </summary>
    public sealed class WiiDrive
    {
        /// <summary>
        /// Indicate the status of the disk.
        /// </summary>
        /// <description>
        /// The status of the disk can be obtained either by using a WiiFile Object, 
        /// or accessing the WiiDrive.state variable. 
        /// </description>
        public enum State
        {
            /// <summary>
            /// Values are not contiguous. End to Waiting run 0 to 2, 3 and 5 are unnamed, NoDisk is
            /// 4, WrongDisk is 6, and MotorStopped to NoInput run 7 to 12.
            /// </summary>
            FatalError = -1,
            End = 0,
            Busy,
            Waiting,
            /// <summary>
            /// The disk is empty
            /// </summary>
            NoDisk = 4,
            /// <summary>
            /// The wrong disk has been inserted.
            /// </summary>
            WrongDisk = 6,
            /// <summary>
            /// The disk drive has stopped.
            /// </summary>
            MotorStopped,
            Pausing,
            Ignored,
            Canceled,
            Retry,
            NoInput
        }

        [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
        extern public static void Pause ();

        [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
        extern public static void Resume ();

        /// <summary>
        /// State of the drive
        /// </summary>
        public static extern State state { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
    }

    public sealed class WiiFile
    {
        public WiiFile (string fileName)
        {
            m_FileName = fileName;
            Constructor (fileName);
        }
        /// <summary>
        /// Dispose is private and called only here, so native resources stay held until the garbage
        /// collector finalizes this object.
        /// </summary>
        ~WiiFile () { Dispose (); }
        [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
        extern private void Constructor (string fileName);
        extern public int size { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
        extern private void Dispose ();

        [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
        extern private void ReadAsyncImpl (int ptr, int buffersize, int bufferOffset, int readOffset, int readSize);
        /// <summary>
        /// Storing buffer in m_Buffer keeps it reachable from this file for as long as the file is.
        /// The buffer's address goes across as a 32-bit int.
        /// </summary>
        public void ReadAsync (AlignedBuffer buffer, int bufferOffset, int readOffset, int readSize)
        {
            m_Buffer = buffer;
            ReadAsyncImpl (buffer.ptr.ToInt32(), buffer.length, bufferOffset, readOffset, readSize);
        }

        public AlignedBuffer buffer { get { return m_Buffer; } set { m_Buffer = value; } }
        /// <summary>
        /// Per-file drive state, in the same enum as WiiDrive.state.
        /// </summary>
        public extern WiiDrive.State state { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }

        AlignedBuffer m_Buffer;
        IntPtr m_Ptr;
        string m_FileName;
    }
}
