/*
 * Reports native memory and rendering statistics through static, read-only uint getters. They
 * cover GC heap size and usage, allocated, free and total figures for two memory pools, and counts
 * of submitted and batched draw calls, triangles and vertices.
 */
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public sealed class WiiPerf
    {
        /* Heap */
        public static extern uint gcHeapSize { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        /// <summary>
        /// Each getter is a separate native call, so values read one after another may not come
        /// from the same moment.
        /// </summary>
        public static extern uint gcHeapUsedSize { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        /// <summary>
        /// Subtracting two of these uint values wraps around instead of going negative in an
        /// unchecked context; for example, 5u - 7u gives 4294967294.
        /// </summary>
        public static extern uint memory1Allocated { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern uint memory2Allocated { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern uint memory1Free { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern uint memory2Free { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern uint memory1Total { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern uint memory2Total { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }

        /* Rendering */
        public static extern uint issuedDrawCalls { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern uint submittedTriangles { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern uint submittedVertices { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }

        /* Batching */
        public static extern uint batchedDrawCalls { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        /// <summary>
        /// Batched counts are reported separately from the submitted counts above.
        /// </summary>
        public static extern uint batchedTriangles { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
        public static extern uint batchedVertices { [MethodImpl(MethodImplOptions.InternalCall), WrapperlessIcall] get; }
    }
}
