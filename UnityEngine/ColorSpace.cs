/*
 * Color space values where Uninitialized is -1, so Gamma is implicitly 0 and Linear 1.
 */
namespace UnityEngine {
public enum ColorSpace
{
	Uninitialized = -1,
	Gamma,
	Linear
}
}
