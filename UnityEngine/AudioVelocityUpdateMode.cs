/*
 * Three audio velocity update modes, implicitly numbered 0 to 2.
 */
namespace UnityEngine
{
	public enum AudioVelocityUpdateMode
	{
		Auto,
		Fixed,
		Dynamic
	}
}
