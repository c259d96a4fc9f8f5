/*
 * Collision bits 1, 2 and 4; each Collided name is an alias for the shorter name with the same
 * value.
 */
namespace UnityEngine
{
public enum CollisionFlags
{
	None = 0,
	Sides = 1,
	Above = 2,
	Below = 4,
	
	CollidedSides = 1,
	CollidedAbove = 2,
	CollidedBelow = 4

}
}
