/*
 * Collects static native controls for a loading screen and for movie playback. LoadingScreen holds
 * a background color, a period, a file name, a position rectangle and a placement. The Color and
 * Rect structs pass through out and ref INTERNAL helpers. The movie calls prepare, play and stop
 * playback, and report whether a movie is playing.
 */
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public sealed class WiiUtils
    {
        public sealed class LoadingScreen
        {
            /// <summary>
            /// Members run from 0 to 8, three per row from top to bottom, so MiddleCenter is 4;
            /// MiddlerRight keeps that spelling.
            /// </summary>
            public enum Placement
            {
                TopLeft,
                TopCenter,
                TopRight,
                MiddleLeft,
                MiddleCenter,
                MiddlerRight,
                BottomLeft,
                BottomCenter,
                BottomRight
            }

            [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
            extern private static void INTERNAL_get_background (out Color value);
            [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
            extern private static void INTERNAL_set_background (ref Color value);
            /// <summary>
            /// The getter returns a copy, so to change one field, read the Color, edit it and
            /// assign it back; assigning to a field of the property directly does not compile.
            /// </summary>
            public static Color background {
                get { Color result; INTERNAL_get_background (out result); return result; }
                set { INTERNAL_set_background (ref value); }
            }
            public static extern int period {
                [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get;
                [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] set;
            }
            public static extern string fileName {
                [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get;
                [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] set;
            }
            [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
            extern private static void INTERNAL_get_position (out Rect value);
            [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
            extern private static void INTERNAL_set_position (ref Rect value);
            /// <summary>
            /// The same copy rule as for background applies to this Rect.
            /// </summary>
            public static Rect position {
                get { Rect result; INTERNAL_get_position (out result); return result; }
                set { INTERNAL_set_position (ref value); }
            }
            public static extern Placement placement {
                [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get;
                [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] set;
            }
        }

	/// <summary>
	/// PlayMovie takes only a screen rectangle; of these methods, only PrepareMovie names a movie
	/// file.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	public static extern void PlayMovie (int x, int y, int width, int height);
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	public static extern void PrepareMovie (string fileName, bool loop, int audioTrack);
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	public static extern void StopMovie ();
	[MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall]
	public static extern bool IsMoviePlaying ();
    }
}
