/*
 * Six cube map faces numbered 0 to 5, with the positive face before the negative one on each axis.
 */
namespace UnityEngine {
	public enum CubemapFace {
		PositiveX,
		NegativeX,
		PositiveY,
		NegativeY,
		PositiveZ,
		NegativeZ
	}
}
