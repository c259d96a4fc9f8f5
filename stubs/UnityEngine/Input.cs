// Stand-in for the engine: keyboard input, saved preferences and the console's remotes, with the state that
// the host hands in for each frame.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum KeyCode
	{
		Minus = 45,
		Alpha1 = 49,
		Alpha2 = 50,
		B = 98,
		H = 104,
		L = 108,
		M = 109,
		P = 112,
		T = 116,
		V = 118
	}

	public static class Input
	{
		static HashSet<string> held = new HashSet<string>();
		static HashSet<string> before = new HashSet<string>();
		static HashSet<string> next = new HashSet<string>();
		internal static readonly HostRemote[] remotes = new HostRemote[4];

		/// <summary>
		/// The keys (as their characters, "a", "1", "-") held in the coming frame.
		/// </summary>
		public static void HoldKeys(IEnumerable<string> keys) { next = new HashSet<string>(keys); }

		/// <summary>
		/// The state of remote channel chan in the coming frame.
		/// </summary>
		public static HostRemote Remote(int chan) { return remotes[chan]; }

		internal static void Reset()
		{
			held.Clear();
			before.Clear();
			next.Clear();
			for(int i = 0; i < remotes.Length; i++)
			{
				remotes[i] = new HostRemote();
			}
		}

		internal static void NextFrame()
		{
			before = held;
			held = next;
			next = new HashSet<string>();
			foreach(HostRemote remote in remotes)
			{
				remote.NextFrame();
			}
		}

		static string Name(KeyCode key) { return ((char)key).ToString(); }

		public static bool GetKey(KeyCode key) { return held.Contains(Name(key)); }
		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(Name(key)); }
		public static bool GetKeyDown(string name) { return held.Contains(name) && !before.Contains(name); }
		public static bool GetKeyUp(KeyCode key) { return before.Contains(Name(key)) && !held.Contains(Name(key)); }

		static Input() { Reset(); }
	}

	/// <summary>
	/// One remote as the host holds it: buttons are held for the coming frame only; connection, pointer, tilt and
	/// motion stay until changed. A waving remote's acceleration swings each frame between plus and minus its
	/// strength on each axis.
	/// </summary>
	public sealed class HostRemote
	{
		public bool connected = true;
		public Vector2 pointer;
		public Vector2 horizon;
		public Vector3 acceleration;
		public Vector3 wave;
		internal WiiButton held;
		internal WiiButton before;
		WiiButton next;
		int wave_frame;

		public void Hold(WiiButton button) { next |= button; }

		internal void NextFrame()
		{
			before = held;
			held = connected ? next : 0;
			next = 0;
			wave_frame++;
		}

		internal Vector3 Motion()
		{
			float swing = Mathf.Sin(wave_frame * Mathf.PI / 3f);
			return acceleration + wave * swing;
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> Read()
		{
			Dictionary<string, int> values = new Dictionary<string, int>();
			if(File.Exists(Settings.player_prefs_file))
			{
				foreach(string line in File.ReadAllLines(Settings.player_prefs_file))
				{
					string[] parts = line.Split('=');
					values[parts[0]] = int.Parse(parts[1]);
				}
			}
			return values;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, int> values = Read();
			values[key] = value;
			List<string> lines = new List<string>();
			foreach(KeyValuePair<string, int> pair in values)
			{
				lines.Add(pair.Key + "=" + pair.Value);
			}
			File.WriteAllLines(Settings.player_prefs_file, lines);
		}

		public static int GetInt(string key, int default_value)
		{
			int value;
			return Read().TryGetValue(key, out value) ? value : default_value;
		}
	}

	/// <summary>
	/// Where the stand-in keeps what outlives a run, and the size of the console's save memory. Each starts from
	/// an environment variable.
	/// </summary>
	public static class Settings
	{
		public static string player_prefs_file = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";
		public static string save_memory_folder = Environment.GetEnvironmentVariable("SAVE_MEMORY_FOLDER") ?? "save_memory";
		public static int save_memory_blocks = int.Parse(Environment.GetEnvironmentVariable("SAVE_MEMORY_BLOCKS") ?? "2048");
		public static int save_memory_nodes = int.Parse(Environment.GetEnvironmentVariable("SAVE_MEMORY_NODES") ?? "100");
	}
}
