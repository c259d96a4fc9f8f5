/*
 * Bit flags for depth textures: Depth is 1, DepthNormals is 2, and both together are 3.
 */
namespace UnityEngine
{
	[System.Flags]
	public enum DepthTextureMode
	{
		None,
		Depth = 1 << 0,
		DepthNormals = 1 << 1
	}
}
