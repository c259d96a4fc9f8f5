/*
 * Wraps a native banner object through internal calls. The constructor builds it from flags, a
 * title and a comment, and the setters assign textures and icon speeds. GetBuffer returns the
 * native data as an AlignedBuffer, and the finalizer calls the native Dispose.
 */
using System;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public sealed class NVBanner
	{
		/// <summary>
		/// These values are meant for the uint flags constructor argument; Loop is 0 and sets no
		/// bit, while NotCopy (1) and Bounce (16) can be OR-ed together after a cast.
		/// </summary>
		public enum Flags
		{
			Loop = 0,
			NotCopy = 1 << 0,
			Bounce = 1 << 4
		}
		
		public enum Speed
		{
			End = 0,
			Fast = 1,
			Normal = 2,
			Slow = 3
		}
		
		private IntPtr m_Banner;

		[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
		public extern NVBanner (uint flags, string title, string comment);
		[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
		extern private void Dispose ();
		~NVBanner () { Dispose(); }
		
		[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
		extern public void SetBanner (Texture2D texture);
		[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
		extern public void SetIcon (uint icon_index, Texture2D texture);
		[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
		extern public void SetIconSpeed (uint icon_index, Speed speed);
		[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
		extern private IntPtr CreateBufferImpl (out int size);
		
		/// <summary>
		/// Throws instead of returning an empty buffer when the native call gives a zero pointer or
		/// a zero size; the wrapped buffer is tagged Mem1.
		/// </summary>
		public AlignedBuffer GetBuffer ()
		{
			int size = 0;
			IntPtr ptr = CreateBufferImpl (out size);
			if (ptr == IntPtr.Zero || size == 0)
				throw new NullReferenceException ("Could not get image data");
			return new AlignedBuffer (ptr, AlignedBuffer.Memory.Mem1, size); 
		}
	}
}
