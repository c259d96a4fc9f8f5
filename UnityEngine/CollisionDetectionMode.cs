/*
 * Collision detection modes with explicit values from 0 to 2.
 */
namespace UnityEngine {
public enum CollisionDetectionMode
{
	Discrete = 0,
	Continuous = 1,
	ContinuousDynamic = 2
}
}
