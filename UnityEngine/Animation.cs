/*
 * Defines animation blend modes and play modes, each with explicit integer values starting at
 * zero.
 */
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public enum AnimationBlendMode
	{
		Blend = 0,
		Additive = 1
	}

	public enum AnimationPlayMode
	{
		Stop = 0,
		Queue = 1,
		Mix = 2
	}
}
