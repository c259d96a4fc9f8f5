/*
 * Gives read-only static access to console-wide display, language and sound settings; each getter
 * is a native call that returns one of the nested enums.
 */
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public sealed class WiiConsoleSettings
    {
        /// <summary>
        /// The member names are spelled Apect; the values are 0 for 4x3 and 1 for 16x9.
        /// </summary>
        public enum AspectRatio
        {
            Apect4x3,
            Apect16x9
        }

        public enum EuRgb60
        {
            Off,
            On
        }

        /// <summary>
        /// Values run implicitly from Japanese at 0 to Korean at 9, so reordering or inserting
        /// members changes how native results map to names.
        /// </summary>
        public enum Language
        {
            Japanese,
            English,
            German,
            French,
            Spanish,
            Italian,
            Dutch,
            SimplefiedChinese,
            TraditionalChinese,
            Korean
        }

        public enum ProgressiveMode
        {
            Off,
            On
        }

        public enum SoundMode
        {
            Mono,
            Stereo,
            Surround
        }

        public static extern AspectRatio aspectRatio { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern EuRgb60 euRgb60Mode { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern Language language { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern ProgressiveMode progressiveMode { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern SoundMode soundMode { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
    }
}
