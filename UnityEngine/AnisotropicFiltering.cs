/*
 * Lists three anisotropic filtering settings, implicitly numbered 0 to 2 in order.
 */
namespace UnityEngine {
public enum AnisotropicFiltering
{
	Disable,
	Enable,
	ForceEnable
}
}
