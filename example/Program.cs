// The start: takes a scene name as its argument and the input on stdin, one line a frame, and runs the game's
// frames in the engine stand-in until the input ends. Each line printed is something a player sees or hears.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Host
{
	public static void Main(string[] args)
	{
		Scenes.Register();
		Player.Load(args.Length > 0 ? args[0] : "Title");
		string line;
		while(!Player.ended && (line = Console.ReadLine()) != null)
		{
			Feed(line);
		}
	}

	/// <summary>
	/// One line of input: "wait N" first runs the line for N frames (else one frame); then "key:a" holds a key,
	/// "1:A" holds button A on player 1's remote (players 1 to 4), "1:ptr=x,y" and "1:tilt=x,y" set its
	/// pointer and tilt, "1:acc=x,y,z" holds it still at that acceleration, "1:wave=x,y,z" keeps it waving
	/// with that strength per axis, and "1:off" or "1:on" disconnect or connect it. "#" starts a comment.
	/// </summary>
	public static void Feed(string line)
	{
		string[] tokens = line.Split('#')[0].Split(' ', StringSplitOptions.RemoveEmptyEntries);
		int frames = 1;
		if(tokens.Length >= 2 && tokens[0] == "wait")
		{
			frames = int.Parse(tokens[1]);
			tokens = tokens.Skip(2).ToArray();
		}
		foreach(string token in tokens.Where(t => !t.StartsWith("key:")))
		{
			HostRemote remote = Input.Remote(int.Parse(token.Substring(0, token.IndexOf(':'))) - 1);
			string setting = token.Substring(token.IndexOf(':') + 1);
			string[] values = setting.Contains('=') ? setting.Substring(setting.IndexOf('=') + 1).Split(',') : new string[0];
			if(setting.StartsWith("ptr="))
			{
				remote.pointer = new Vector2(Number(values[0]), Number(values[1]));
			}
			else if(setting.StartsWith("tilt="))
			{
				remote.horizon = new Vector2(Number(values[0]), Number(values[1]));
			}
			else if(setting.StartsWith("acc="))
			{
				remote.acceleration = new Vector3(Number(values[0]), Number(values[1]), Number(values[2]));
				remote.wave = new Vector3();
			}
			else if(setting.StartsWith("wave="))
			{
				remote.wave = new Vector3(Number(values[0]), Number(values[1]), Number(values[2]));
			}
			else if(setting == "off" || setting == "on")
			{
				remote.connected = setting == "on";
			}
		}
		for(int i = 0; i < frames && !Player.ended; i++)
		{
			Input.HoldKeys(tokens.Where(t => t.StartsWith("key:")).Select(t => t.Substring(4)));
			foreach(string token in tokens.Where(t => !t.StartsWith("key:") && !t.Contains('=') && !t.EndsWith(":on") && !t.EndsWith(":off")))
			{
				Input.Remote(int.Parse(token.Substring(0, token.IndexOf(':'))) - 1).Hold(Enum.Parse<WiiButton>(token.Substring(token.IndexOf(':') + 1), true));
			}
			Player.RunFrame();
		}
	}

	static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }
}
