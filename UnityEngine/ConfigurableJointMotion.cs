/*
 * Joint motion modes Locked, Limited and Free, implicitly numbered 0 to 2.
 */
namespace UnityEngine {
public enum ConfigurableJointMotion
{
	Locked,
	Limited,
	Free
}
}
