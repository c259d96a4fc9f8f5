/*
 * Blend weight choices whose values equal the bone count in each member's name.
 */
namespace UnityEngine {
public enum BlendWeights
{
	OneBone = 1,
	TwoBones = 2,
	FourBones = 4
}
}
