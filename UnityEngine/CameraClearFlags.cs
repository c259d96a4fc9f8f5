/*
 * Camera clear choices in which Color and SolidColor share the value 2, so they compare equal.
 */
namespace UnityEngine
{
	public enum CameraClearFlags
	{
		Skybox = 1,
		Color = 2,
		SolidColor = 2,
		Depth = 3,
		Nothing = 4
	}
}
