// Runs a scene of the example through the player, as the start does, and keeps what it prints.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Run
{
	/// <summary>
	/// The save file in the player's save memory.
	/// </summary>
	public static string SavePath { get { return Path.Combine(Settings.save_memory_folder, "savedata"); } }

	/// <summary>
	/// A fresh player with its save memory and preferences in a new folder.
	/// </summary>
	public static List<string> Fresh()
	{
		string folder = Directory.CreateTempSubdirectory("game").FullName;
		Settings.player_prefs_file = Path.Combine(folder, "playerprefs.txt");
		Settings.save_memory_folder = Path.Combine(folder, "save_memory");
		Settings.save_memory_blocks = 2048;
		Settings.save_memory_nodes = 100;
		return Restart();
	}

	/// <summary>
	/// A new run of the player on the same save memory.
	/// </summary>
	public static List<string> Restart()
	{
		List<string> lines = new List<string>();
		Player.Reset();
		Player.output = lines.Add;
		Scenes.Register();
		return lines;
	}

	/// <summary>
	/// A presses through the splash screens to the title, where the save is checked.
	/// </summary>
	public static readonly string[] to_title = { "1:A", "", "1:A", "", "1:A", "", "1:A", "", "1:A", "", "1:A", "", "1:A", "" };

	public static string[] ToMainMenu(params string[] then)
	{
		return to_title.Concat(new[] { "1:A", "" }).Concat(then).ToArray();
	}

	/// <summary>
	/// A save in the save memory, written by the game's own data script.
	/// </summary>
	public static void Save(Action<GlobalDataScript> change)
	{
		GlobalDataScript data = new GameObject("save_writer").AddComponent<GlobalDataScript>();
		data.LoadEverything();
		change(data);
		data.SaveData("savedata");
		Player.Reset();
	}

	/// <summary>
	/// The data script that the game keeps across level loads.
	/// </summary>
	public static GlobalDataScript Data()
	{
		return (GlobalDataScript)((GameObject)Array.Find(Object.FindObjectsOfType(typeof(GameObject)), o => o.name == "global_data")).GetComponent(typeof(GlobalDataScript));
	}

	public static GlobalDataScript Saved()
	{
		GlobalDataScript data = new GameObject("save_reader").AddComponent<GlobalDataScript>();
		data.LoadEverything();
		data.LoadData("savedata");
		return data;
	}

	/// <summary>
	/// Loads the scene and feeds it the input lines; returns what was printed.
	/// </summary>
	public static List<string> Scene(List<string> lines, string scene, params string[] input)
	{
		Player.Load(scene);
		Feed(input);
		return lines;
	}

	public static void Feed(params string[] input)
	{
		foreach(string line in input)
		{
			Host.Feed(line);
		}
	}
}
