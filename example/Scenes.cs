// The host's placeholder scenes: objects named as the game's scripts look them up, with the components they
// use and no art.
using UnityEngine;

public static class Scenes
{
	public static void Register()
	{
		Player.RegisterScene("SaveLoad", () =>
		{
			new GameObject("inp1 text").AddComponent<TextMesh>();
			new GameObject("Save Load").AddComponent<SaveLoadScript>();
		});
		Player.RegisterScene("RemoteReadout", () =>
		{
			new GameObject("inpu text").AddComponent<TextMesh>();
			new GameObject("Remote Readout").AddComponent<UserInputScript>();
		});
	}
}
