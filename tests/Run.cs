// Runs a scene of the example through the player, as the start does, and keeps what it prints.
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Run
{
	/// <summary>
	/// A fresh player with its save memory and preferences in a new folder.
	/// </summary>
	public static List<string> Fresh()
	{
		List<string> lines = new List<string>();
		string folder = Directory.CreateTempSubdirectory("game").FullName;
		Player.Reset();
		Settings.player_prefs_file = Path.Combine(folder, "playerprefs.txt");
		Settings.save_memory_folder = Path.Combine(folder, "save_memory");
		Settings.save_memory_blocks = 2048;
		Settings.save_memory_nodes = 100;
		Player.output = lines.Add;
		Scenes.Register();
		return lines;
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
