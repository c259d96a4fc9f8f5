/*
 * Offers static native access to button and reset state, and to calls that leave or restart the
 * running program or open system menus. Every member is static, so no instance is ever created or
 * freed.
 */
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public sealed class WiiOS
    {
        /// <summary>
        /// Numbering starts at 1, so Calendar is 1 and Update is 7; no member has the value 0, so
        /// default(Setting) is an unnamed 0.
        /// </summary>
        public enum Setting
        {
            Calendar = 1,
            Display,
            Sound,
            Parental,
            Internet,
            WC24,
            Update
        }

        public static extern bool resetButtonState { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        /// <summary>
        /// This is the only property here with a setter; every other property is read-only.
        /// </summary>
        public static extern bool shutdownAndResetDelayed {
            [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get;
            [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] set;
        }
        public static extern bool powerButtonState { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern uint resetCode { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern bool restarted { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }

        [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
        extern public static void ReturnToMenu ();
        [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
        extern public static void Restart (uint code);
        [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
        extern public static void RebootSystem ();
        [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
        extern public static void ShutdownSystem ();
        [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
        extern public static void ReturnToDataManager ();
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	extern public static void ReturnToSettings (Setting setting);
    }
}
