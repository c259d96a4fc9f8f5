/*
 * Names four animation culling choices, numbered implicitly from 0 in declared order.
 */
namespace UnityEngine
{
	public enum AnimationCullingType
	{
		AlwaysAnimate,
		BasedOnRenderers,
		BasedOnClipBounds,
		BasedOnUserBounds
	}
}
