// Stand-in for the engine: the player that runs the game's scenes frame by frame and prints what a player
// would see or hear, one line each. The host registers scenes and assets and hands in each frame's input.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Player
	{
		public const float frame_time = 1f / 30f;

		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		static List<GameObject> objects = new List<GameObject>();
		static readonly List<Object> destroyed = new List<Object>();
		static readonly HashSet<Animation> animations = new HashSet<Animation>();
		static readonly List<GameObject> clones = new List<GameObject>();
		static HashSet<string> shown = new HashSet<string>();
		static string level_to_load;

		public static Action<string> output = Console.WriteLine;
		public static int frame;
		/// <summary>
		/// Set when the game leaves for the console's data management: the run ends.
		/// </summary>
		public static bool ended;

		public static void RegisterScene(string name, Action build) { scenes[name] = build; }

		public static void AddAsset(Object asset) { assets[asset.name] = asset; }

		/// <summary>
		/// Forgets the scenes, objects, assets and input of an earlier run.
		/// </summary>
		public static void Reset()
		{
			scenes.Clear();
			assets.Clear();
			objects.Clear();
			destroyed.Clear();
			animations.Clear();
			clones.Clear();
			shown.Clear();
			level_to_load = null;
			frame = 0;
			ended = false;
			Input.Reset();
		}

		public static void Print(string line)
		{
			output(frame.ToString("00000") + " " + line);
		}

		public static void Load(string scene)
		{
			Print("level " + scene);
			objects = objects.Where(o => o.keep_on_load).ToList();
			scenes[scene]();
		}

		public static void RunFrame()
		{
			frame++;
			Input.NextFrame();
			List<MonoBehaviour> behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach(MonoBehaviour behaviour in behaviours.Where(b => !b.started))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach(MonoBehaviour behaviour in behaviours)
			{
				if(!ended && objects.Contains(behaviour.gameObject))
				{
					Call(behaviour, "Update");
				}
			}
			EndFrame();
		}

		static void Call(MonoBehaviour behaviour, string method_name)
		{
			System.Reflection.MethodInfo method = behaviour.GetType().GetMethod(method_name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			if(method != null)
			{
				try
				{
					method.Invoke(behaviour, null);
				}
				catch(System.Reflection.TargetInvocationException e)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
			}
		}

		static void EndFrame()
		{
			foreach(AudioSource source in objects.SelectMany(o => o.components).OfType<AudioSource>())
			{
				if(source.playing)
				{
					source.time += frame_time;
				}
			}
			foreach(TextMesh text in objects.SelectMany(o => o.components).OfType<TextMesh>())
			{
				if(text.text != text.printed_text)
				{
					text.printed_text = text.text;
					Print("text " + text.name + ": " + text.text.Replace("\n", " | "));
				}
			}
			foreach(Animation animation in animations)
			{
				animation.playing.Clear();
			}
			animations.Clear();
			foreach(Object obj in destroyed)
			{
				objects.Remove(obj as GameObject);
			}
			destroyed.Clear();
			ShowClones();
			ShowMoves();
			if(level_to_load != null)
			{
				string scene = level_to_load;
				level_to_load = null;
				Load(scene);
			}
		}

		/// <summary>
		/// Prints the copies made this frame, in groups that read as one thing: a row, split where the gap is
		/// wider than a letter. A group is printed when one of its copies was not drawn there last frame; "*"
		/// marks a copy with a material of its own.
		/// </summary>
		static void ShowClones()
		{
			HashSet<string> now_shown = new HashSet<string>();
			List<string> groups = new List<string>();
			List<string> group = new List<string>();
			bool group_is_new = false;
			GameObject last = null;
			foreach(GameObject clone in clones.Where(c => objects.Contains(c)).OrderByDescending(c => Math.Round(c.transform.position.y, 1)).ThenBy(c => c.transform.position.x))
			{
				Vector3 p = clone.transform.position;
				string material = clone.renderer != null && clone.renderer.material != null ? "*" : "";
				string key = clone.source_name + material + p.ToString();
				if(last != null && (Math.Round(last.transform.position.y, 1) != Math.Round(p.y, 1) || p.x - last.transform.position.x > 2.8f))
				{
					if(group_is_new)
					{
						groups.Add(string.Join(" ", group));
					}
					group.Clear();
					group_is_new = false;
				}
				group.Add(clone.source_name + material);
				group_is_new |= !shown.Contains(key);
				now_shown.Add(key);
				last = clone;
			}
			if(group_is_new)
			{
				groups.Add(string.Join(" ", group));
			}
			if(groups.Count > 0)
			{
				Print("draw " + string.Join(" | ", groups));
			}
			shown = now_shown;
			clones.Clear();
		}

		/// <summary>
		/// Prints the scene's objects, cameras aside, that moved this frame, and those turned to face away
		/// (an odd number of negative scale axes: hidden) or back.
		/// </summary>
		static void ShowMoves()
		{
			foreach(GameObject obj in objects.Where(o => o.source_name == o.name && o.camera == null))
			{
				Transform transform = obj.transform;
				string position = transform.position.ToString();
				bool visible = transform.localScale.x * transform.localScale.y * transform.localScale.z >= 0;
				if(obj.last_position != null && position != obj.last_position)
				{
					Print("move " + obj.name + " " + position);
				}
				if(obj.last_position != null && visible != obj.last_visible)
				{
					Print((visible ? "show " : "hide ") + obj.name);
				}
				obj.last_position = position;
				obj.last_visible = visible;
			}
		}

		internal static void Add(GameObject obj) { objects.Add(obj); }

		internal static void Destroy(Object obj)
		{
			destroyed.Add(obj is Component ? ((Component)obj).gameObject : obj);
		}

		internal static void DontDestroyOnLoad(Object obj)
		{
			(obj is Component ? ((Component)obj).gameObject : (GameObject)obj).keep_on_load = true;
		}

		internal static void Playing(Animation animation) { animations.Add(animation); }

		internal static void LoadLevel(string name) { level_to_load = name; }

		internal static Object LoadAsset(string path)
		{
			Object asset;
			assets.TryGetValue(path, out asset);
			return asset;
		}

		internal static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject(original.name + "(Clone)");
			copy.source_name = original.source_name;
			copy.layer = original.layer;
			copy.components.Clear();
			foreach(Component component in original.components)
			{
				Component component_copy = component.Copy();
				component_copy.game_object = copy;
				copy.components.Add(component_copy);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			clones.Add(copy);
			return copy;
		}

		internal static Object[] Find(Type type, bool include_assets)
		{
			List<Object> found = new List<Object>();
			if(type == typeof(GameObject))
			{
				found.AddRange(objects);
			}
			else
			{
				found.AddRange(objects.SelectMany(o => o.components).Where(c => type.IsInstanceOfType(c)));
			}
			if(include_assets)
			{
				found.AddRange(assets.Values.Where(a => type.IsInstanceOfType(a)));
			}
			Array result = Array.CreateInstance(type, found.Count);
			Array.Copy(found.ToArray(), result, found.Count);
			return (Object[])result;
		}
	}
}
