/*
 * Device categories numbered implicitly, from Unknown at 0 through Desktop at 3.
 */
namespace UnityEngine
{
	public enum DeviceType
	{
		Unknown,
		Handheld,
		Console,
		Desktop,
	}
}
