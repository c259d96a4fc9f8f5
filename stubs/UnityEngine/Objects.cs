// Stand-in for the engine: objects, components and assets, as far as the game and the player use them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Minimal imitations of the engine's object model: GameObjects hold an ordered component list
	/// and register with Player, which runs, copies, destroys and prints them; audio and animation
	/// only keep play state that Player advances or clears.
	/// </summary>
	public class YieldInstruction
	{
	}

	public class Object
	{
		string own_name;

		public virtual string name { get { return own_name; } set { own_name = value; } }

		public static void Destroy(Object obj)
		{
			Player.Destroy(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			Player.DontDestroyOnLoad(target);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject original works here, and a component throws InvalidCastException;
			// Unity would clone the component's object instead.
			return Player.Instantiate((GameObject)original, position, rotation);
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			return Player.Find(type, false);
		}

		public static Object[] FindObjectsOfTypeIncludingAssets(Type type)
		{
			return Player.Find(type, true);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keep_on_load;
		internal string source_name;
		internal string last_position;
		internal bool last_visible;
		public int layer;

		public GameObject(string name)
		{
			this.name = name;
			source_name = name;
			AddComponent<Transform>();
			Player.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.game_object = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			foreach(Component component in components)
			{
				if(type.IsInstanceOfType(component))
				{
					return component;
				}
			}
			return null;
		}

		public Transform transform { get { return (Transform)GetComponent(typeof(Transform)); } }
		public AudioSource audio { get { return (AudioSource)GetComponent(typeof(AudioSource)); } }
		public Animation animation { get { return (Animation)GetComponent(typeof(Animation)); } }
		public Camera camera { get { return (Camera)GetComponent(typeof(Camera)); } }
		public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }
	}

	public class Component : Object
	{
		internal GameObject game_object;

		public override string name { get { return game_object.name; } set { game_object.name = value; } }
		public GameObject gameObject { get { return game_object; } }
		public Transform transform { get { return game_object.transform; } }
		public AudioSource audio { get { return game_object.audio; } }
		public Animation animation { get { return game_object.animation; } }
		public Camera camera { get { return game_object.camera; } }
		public Renderer renderer { get { return game_object.renderer; } }

		/// <summary>
		/// The copy that Instantiate gives a new object.
		/// </summary>
		internal virtual Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// The player calls Start and Update whatever enabled holds; Unity skips disabled
		/// behaviours.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public enum Space
	{
		World = 0,
		Self = 1
	}

	public sealed class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }

		public void Translate(float x, float y, float z)
		{
			Translate(x, y, z, Space.Self);
		}

		public void Translate(float x, float y, float z, Space relative_to)
		{
			Vector3 move = new Vector3(x, y, z);
			position += relative_to == Space.World ? move : rotation * move;
		}

		public void LookAt(Vector3 target)
		{
			Vector3 d = target - position;
			float yaw = (float)Math.Atan2(d.x, d.z) / Mathf.Deg2Rad;
			float pitch = -(float)Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) / Mathf.Deg2Rad;
			rotation = Quaternion.AngleAxis(yaw, new Vector3(0, 1, 0)) * Quaternion.AngleAxis(pitch, new Vector3(1, 0, 0));
		}

		public void RotateAroundLocal(Vector3 axis, float angle)
		{
			rotation = rotation * Quaternion.AngleAxis(angle / Mathf.Deg2Rad, axis);
		}
	}

	/// <summary>
	/// The player prints its text at the end of a frame in which it changed.
	/// </summary>
	public sealed class TextMesh : Component
	{
		public string text;
		internal string printed_text;
	}

	public sealed class Camera : Behaviour
	{
		public Color backgroundColor;
		public Rect rect = new Rect(0, 0, 1, 1);
	}

	public class Texture : Object
	{
	}

	public sealed class Texture2D : Texture
	{
	}

	public sealed class Material : Object
	{
		public Material(string name) { this.name = name; }
	}

	public sealed class Renderer : Component
	{
		public Material material;
	}

	public enum WrapMode
	{
		Default = 0,
		Loop = 2
	}

	public sealed class AnimationState
	{
		public float speed = 1f;
		public WrapMode wrapMode;
	}

	/// <summary>
	/// Plays no clips: an animation plays until the end of the frame in which it was started.
	/// </summary>
	public sealed class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		internal HashSet<string> playing = new HashSet<string>();

		public AnimationState this[string clip_name]
		{
			get
			{
				AnimationState state;
				// An unknown clip name gives a new state here; Unity gives null.
				if(!states.TryGetValue(clip_name, out state))
				{
					state = new AnimationState();
					states[clip_name] = state;
				}
				return state;
			}
		}

		public bool isPlaying { get { return playing.Count > 0; } }

		public bool IsPlaying(string clip_name) { return playing.Contains(clip_name); }

		public bool Play() { return Play("default"); }

		public bool Play(string clip_name)
		{
			playing.Add(clip_name);
			Player.Playing(this);
			Player.Print("animation " + name + ": " + clip_name);
			return true;
		}

		public void CrossFade(string clip_name, float fade_length)
		{
			// Starts the clip at once, ignoring fade_length and leaving other clips playing,
			// unlike Unity's fade.
			Play(clip_name);
		}

		public void Stop()
		{
			playing.Clear();
		}

		internal override Component Copy()
		{
			Animation copy = (Animation)base.Copy();
			copy.states = new Dictionary<string, AnimationState>();
			copy.playing = new HashSet<string>();
			return copy;
		}
	}

	public sealed class AudioClip : Object
	{
		public float length;

		public AudioClip(string name, float length)
		{
			this.name = name;
			this.length = length;
		}
	}

	/// <summary>
	/// Plays for as long as its clip lasts; the player moves it on by Time.deltaTime each frame.
	/// </summary>
	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		internal float time;
		internal bool playing;
		bool paused;

		public bool isPlaying { get { return playing && clip != null && time < clip.length; } }

		public void Play()
		{
			if(!paused)
			{
				time = 0;
			}
			paused = false;
			playing = true;
			if(clip != null)
			{
				Player.Print("sound " + name + ": " + clip.name);
			}
		}

		/// <summary>
		/// delay in samples at 44.1 kHz.
		/// </summary>
		public void Play(ulong delay)
		{
			paused = false;
			Play();
			time = -(float)delay / 44100f;
		}

		public void Stop()
		{
			playing = false;
			paused = false;
		}

		public void Pause()
		{
			paused = playing;
			playing = false;
		}
	}

	public static class Resources
	{
		public static Object Load(string path)
		{
			return Player.LoadAsset(path);
		}

		/// <summary>
		/// Does nothing here; Unity frees the asset.
		/// </summary>
		public static void UnloadAsset(Object asset)
		{
		}

		public static void UnloadUnusedAssets()
		{
		}
	}

	public static class Application
	{
		public static void LoadLevel(string name)
		{
			Player.LoadLevel(name);
		}
	}

	public static class Time
	{
		/// <summary>
		/// Always 1/30 s here; Unity gives the measured frame time.
		/// </summary>
		public static float deltaTime { get { return Player.frame_time; } }
	}
}
