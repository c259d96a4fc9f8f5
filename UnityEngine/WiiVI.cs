/*
 * Reads the TV format and scan mode from native code, and sets the trap filter and screen dimming
 * behavior through static calls.
 */
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public sealed class WiiVI
    {
        /// <summary>
        /// Values are implicit, from NTSC at 0 to EURGB60 at 5, and native results map to names by
        /// that position.
        /// </summary>
        public enum TvFormat
        {
            NTSC,
            PAL,
            MPAL,
            DEBUG,
            DEBUG_PAL,
            EURGB60
        }

        public enum ScanMode
        {
            Interlace,
            NonInterlace,
            Progressive
        }

        /// <summary>
        /// Default is 0, so default(TimeToDim) is Default.
        /// </summary>
        public enum TimeToDim
        {
            Default,
            TenMinutes,
            FifteenMinutes
        }

        public static extern TvFormat tvFormat { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern ScanMode scanMode { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }

       	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
       	extern public static void SetTrapFilter (bool enable);
       	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
       	extern public static void EnableDimming (bool enable);
       	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
       	extern public static void ResetDimmingCount ();
       	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
       	extern public static int GetDimmingCount ();
        /// <summary>
        /// Unlike the other setters, this one returns a TimeToDim; which value comes back is
        /// decided in native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
        extern public static TimeToDim SetTimeToDimming (TimeToDim timeToDim);
    }
}
