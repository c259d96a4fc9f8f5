// Stand-in for the engine: the console types that its bindings in the root's UnityEngine/ name but do not hold.

namespace UnityEngine
{
	/// <summary>
	/// The remote's buttons as bits. Callers spell some buttons more than one way; each spelling is the same
	/// button.
	/// </summary>
	[System.Flags]
	public enum WiiButton
	{
		/// <summary>
		/// Console input types the game reads: button bits, and a WiiRemote wrapping one frame's
		/// data, where a button is down when held now but not before, and up the reverse.
		/// </summary>
		DPAD_LEFT = 0x0001,
		DPAD_RIGHT = 0x0002,
		DPAD_DOWN = 0x0004,
		DPAD_UP = 0x0008,
		PLUS = 0x0010,
		Plus = PLUS,
		TWO = 0x0100,
		Two = TWO,
		Button2 = TWO,
		ONE = 0x0200,
		B = 0x0400,
		A = 0x0800,
		MINUS = 0x1000,
		Minus = MINUS,
		HOME = 0x8000,
		Home = HOME
	}

	public enum WiiDeviceType
	{
		Core = 0,
		NotFound = 253
	}

	public struct WiiRemoteData
	{
		public WiiDeviceType deviceType;
		public WiiButton hold;
		public WiiButton before;
		public Vector2 position;
		public Vector2 horizon;
		public Vector3 acceleration;
	}

	public sealed class WiiRemote
	{
		readonly WiiRemoteData data;

		public WiiRemote(WiiRemoteData data) { this.data = data; }

		public WiiDeviceType deviceType { get { return data.deviceType; } }
		public Vector2 position { get { return data.position; } }
		public Vector2 horizon { get { return data.horizon; } }
		public Vector3 acceleration { get { return data.acceleration; } }
		public bool GetButton(WiiButton button) { return (data.hold & button) != 0; }
		public bool GetButtonDown(WiiButton button) { return (data.hold & ~data.before & button) != 0; }
		public bool GetButtonUp(WiiButton button) { return (data.before & ~data.hold & button) != 0; }
	}

	public struct WiiNunchukData { }
	public sealed class WiiNunchuk { public WiiNunchuk(WiiNunchukData data) { } }
	public struct WiiClassicData { }
	public sealed class WiiClassic { public WiiClassic(WiiClassicData data) { } }
	public struct WiiBalanceBoardData { }
	public sealed class WiiBalanceBoard { public WiiBalanceBoard(WiiBalanceBoardData data) { } }
	public struct WiiMotionPlusData { }
	public sealed class WiiMotionPlus { public WiiMotionPlus(WiiMotionPlusData data) { } }
	public struct WiiMotionPlusDirData { }
	public struct WiiPadInfo { }
	public struct NVStatus { }
	public enum WiiMotionPlusStatus { }
	public enum WiiMotionPlusZeroDriftMode { }
	public enum WiiBalanceCommand { }
	public enum WiiPlayMode { }
	public enum WiiErrorStatus { }
	public enum WiiSensorBarPosition { }

	public sealed class WrapperlessIcallAttribute : System.Attribute { }

	public static class WiiHomeMenu
	{
		public static void Show() { Player.Print("HOME menu"); }
	}
}
