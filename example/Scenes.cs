// The host's placeholder scenes: objects named as the game's scripts look them up, with the components they
// use and no art. Hidden things face away (a negative scale).
using System;
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// The characters of the karaoke letters, in the order of the lyrics' letter table.
	/// </summary>
	static readonly string glyphs = "0123456789abc\",d-e!fghijklmno\"p.q?rs'tuvwxyz ";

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
		Player.RegisterScene("Title", Title);
		Player.RegisterScene("Loading", () => new GameObject("Loading").AddComponent<LoadingScript>());
		foreach(string venue in new[] { "RocqueRecords", "PalmWoods", "GustavosMansion", "SmallConcert", "BigConcert" })
		{
			Player.RegisterScene(venue, Venue);
		}
		SongDataScript[] songs = { new Song01BigNight(), new Song02IKnowYouKnow(), new Song03CoverGirl(), new Song04CountOnYou(), new Song05Boyfriend(), new Song06OhYeah(), new Song07Elevate(), new Song08TilIForgetAboutYou(), new Song09TimeOfOurLife(), new Song10Superstar(), new Song11YouAreNotAlone(), new Song12LoveMeLoveMe(), new Song13AllOverAgain(), new Song14Worldwide(), new Song15NoIdea(), new Song16IfIRuledTheWorld(), new Song17WindowsDown() };
		for(int i = 0; i < songs.Length; i++)
		{
			Player.AddAsset(new AudioClip(song_names[i], songs[i].lyric_array[songs[i].number_of_words].time));
		}
		Player.AddAsset(new Material("alphabet_red_mat"));
	}

	/// <summary>
	/// The songs' clips, as the menus name them. Each is blank and lasts to its song data's end marker.
	/// </summary>
	static readonly string[] song_names = { "01 - Big Night", "02 - I Know You Know", "03 - Cover Girl", "04 - Count On You", "05 - Boyfriend", "06 - Oh Yeah", "07 - Elevate", "08 - Til I Forget About You", "09 - Time Of Our Life", "10 - Superstar", "11 - You're Not Alone", "12 - Love Me Love Me", "13 - All Over Again", "14 - Worldwide", "15 - No Idea", "16 - If I Ruled The World (Featuring Iyaz)", "17 - Windows Down" };

	static GameObject Make(string name, float x, float y, float z)
	{
		GameObject obj = new GameObject(name);
		obj.transform.position = new Vector3(x, y, z);
		return obj;
	}

	static GameObject Hidden(string name, float x, float y, float z)
	{
		GameObject obj = Make(name, x, y, z);
		obj.transform.localScale = new Vector3(1, -1, 1);
		return obj;
	}

	static GameObject Animated(string name, float x, float y, float z)
	{
		GameObject obj = Make(name, x, y, z);
		obj.AddComponent<Animation>();
		return obj;
	}

	static GameObject Viewer(string name, bool with_sound)
	{
		GameObject obj = Animated(name, 0, 5, 15);
		obj.AddComponent<Camera>();
		if(with_sound)
		{
			obj.AddComponent<AudioSource>();
		}
		return obj;
	}

	static void Letters(string prefix)
	{
		for(int i = 0; i < glyphs.Length; i++)
		{
			Make(prefix + i.ToString("00") + "(" + glyphs[i] + ")", 0, -50, 0).AddComponent<Renderer>();
		}
	}

	/// <summary>
	/// Title and menus. The camera looks down on the main menu; the pointer's point on the menus is
	/// (camera x + 2 x, -0.9 - 2 y): the main menu items at pointer x -1.5 and y -0.7, -0.2, 0.3, 0.8; options
	/// lyrics no and yes at (0.25, -0.95) and (0.5, -0.95), cards at y -0.65, reset career at (-0.75, -0.95),
	/// the volume heart at y 0.55 and x 1 for the middle volume, the reset's yes at (0, -1.45).
	/// </summary>
	static void Title()
	{
		GameObject main_camera = Make("Camera Main", -20, 15, 0);
		main_camera.AddComponent<Camera>();
		main_camera.AddComponent<Animation>();
		main_camera.AddComponent<AudioSource>();
		Make("Main Credits Camera", -85, 15, 0).AddComponent<Camera>().enabled = false;
		Make("Sound Source", 0, 0, 0).AddComponent<AudioSource>();
		Make("global_data", 0, 0, 0).AddComponent<GlobalDataScript>();
		Make("title_screen", 0, 0, 0);
		Hidden("NAND_02", -20, 1, 0);
		Hidden("NAND_03", -20, 1, 0);
		Hidden("NAND_07", -20, 1, 0);
		Hidden("NAND_buttons", -20, 1, -2);
		for(int i = 1; i <= 4; i++)
		{
			Hidden("ready_" + i, -40 + i, 1, -3);
			Make("cur" + i, 0, 10, -6);
		}
		Make("0_to_10", -18, 0, -2);
		string[] items = { "car1", "fre1", "opt1", "cre1" };
		for(int i = 0; i < 4; i++)
		{
			Make(items[i], -23, 0, 0.5f - i);
			Make("rip" + (i + 1), -23, 0, 0.5f - i);
		}
		Make("lnof", -19.5f, 0, 1.0f);
		Make("lnon", -19.5f, -5, 1.0f);
		Make("lyof", -19.0f, 0, 1.0f);
		Make("lyon", -19.0f, -5, 1.0f);
		Make("cnof", -19.5f, 0, 0.4f);
		Make("cnon", -19.5f, -5, 0.4f);
		Make("cyof", -19.0f, 0, 0.4f);
		Make("cyon", -19.0f, -5, 0.4f);
		Make("restart_career_off", -21.5f, 0, 1.0f);
		Make("restart_career_on", -21.5f, -5, 1.0f);
		Make("heart_off", -18.0f, 0, -2.0f);
		Make("heart_on", -18.0f, -5, -2.0f);
		Make("confirm_yes", -20, 1, 2.0f);
		Make("confirm_no", -20, 1, 2.0f);
		Make("confirm_career", -20, 1, 3.0f);
		for(int i = 1; i <= 17; i++)
		{
			Make("song_" + i.ToString("00") + "_off", -45, 0, 3 - 0.5f * i);
			Make("song_" + i.ToString("00") + "_on", -45, -5, 3 - 0.5f * i);
		}
		for(int i = 0; i <= 9; i++)
		{
			Make("score_" + i, -38, 0, -3);
		}
		Make("score_coma", -38, -5, -3);
		Make("score_star", -38, -1, -4);
		Make("diff_easy", -38, -5, -2);
		Make("diff_medium", -38, 0, -2);
		Make("diff_hard", -38, -5, -2);
		Make("paint_swipe", -50, 0, 0);
		for(int i = 1; i <= 15; i++)
		{
			Make("pola_" + i.ToString("00"), -40 + i, 0, 4);
		}
		Make("rocque_records", -40, 0, 5);
		Make("palm_woods", -40, -20, 5);
		Make("gustavos_mansion", -40, -20, 5);
		Make("the_beach_concert", -40, -20, 5);
		Make("big_time_concert", -40, -20, 5);
		Letters("kara_");
		Letters("big_");
		new GameObject("Menu").AddComponent<PressA>();
	}
	/// <summary>
	/// A venue: the stage, with the global data object carried over from the title scene. Popups that are
	/// hidden face away. The karaoke letters come first, among the scene's first objects.
	/// </summary>
	static void Venue()
	{
		Letters("kara_");
		for(int i = 1; i <= 4; i++)
		{
			new GameObject("out" + i + " text").AddComponent<TextMesh>();
		}
		new GameObject("inpu text").AddComponent<TextMesh>();
		Viewer("World Camera", true);
		Viewer("Karaoke Camera", false);
		Viewer("Main Camera", false);
		Viewer("Cut Camera", true);
		Viewer("Card Camera", false);
		Make("Camera Parent", 0, 0, 0);
		Make("Sound Source", 0, 0, 0).AddComponent<AudioSource>();
		Make("Sound Source 2", 0, 0, 0).AddComponent<AudioSource>();
		Make("pause_popup", 0, 0, -1);
		Make("quit_popup", 0, 0, -1);
		Make("quit_quit", 0, 0, -1);
		Make("restart", 0, 0, -1);
		Make("reconnect_popup", 0, 0, -1).transform.localScale = new Vector3(1, 1, -1);
		Make("reconnect_minus", 0, 0, -1);
		Make("black_out", 0, 0, -1);
		Make("message_pause", 0, -10, -1);
		Make("instructions", 0, -10, -1);
		Animated("Bank Light Left", -5, 8, 0);
		Animated("Bank Light Right", 5, 8, 0);
		for(int i = 1; i <= 4; i++)
		{
			Animated("hanging_light_" + i, 2 * i - 5, 9, 0);
			Animated("hanging_light_b_" + i, 2 * i - 5, 9, 0);
		}
		for(char letter = 'a'; letter <= 'z'; letter++)
		{
			Make("card_" + letter, 0, -20, 2).AddComponent<Renderer>();
			Animated("ned_" + letter, -2.8f, -2.3f, 2);
		}
		Make("card_repeat", 0, -20, 2).AddComponent<Renderer>();
		foreach(string name in new[] { "static_a", "static_b", "black", "zebra_stripe_l", "zebra_stripe_r", "burst_a", "burst_b", "landing_zone", "Results Screen" })
		{
			Animated(name, 0, 0, -1);
		}
		Make("cut_battery", 0, 0, -1);
		Make("cut_rec", 0, 0, -1);
		Make("cut_reticle", 0, 0, -1);
		Make("star_a", 0, 3, 5);
		string[] dancers = { "carlos", "james", "kendall", "logan" };
		for(int i = 1; i <= 4; i++)
		{
			string dancer = dancers[i - 1];
			Animated(char.ToUpper(dancer[0]) + dancer.Substring(1) + "_Doll", 3 * i - 7.5f, 0, 0);
			Animated("shadow_" + dancer, 3 * i - 7.5f, 0, 1);
			foreach(string rating in new[] { "great", "good", "ok", "miss" })
			{
				Animated("feedback_" + rating + "_" + i, 0, 0, -1);
			}
			for(int multiplier = 2; multiplier <= 4; multiplier++)
			{
				Animated("mult_x" + multiplier + "_" + i, 0, 0, -1).transform.localScale = new Vector3(-1, -1, -1);
			}
			Make("scoreboard_" + i, 2 * i - 5, 1.2f, 0);
			Make("end_scoreboard_" + i, 6 * i - 15, 0, 0);
			Make("results_scoreboard_" + i, 2 * i - 5, 0, 0);
		}
		for(int i = 0; i <= 9; i++)
		{
			Make("score_" + i, 0, -20, 0);
		}
		Make("score_coma", 0, -20, 0);
		foreach(string letter in new[] { "b", "ia", "g", "t", "ib", "m", "e", "r", "u", "s", "h" })
		{
			Make("white_letter_" + letter, 0, 12, 10);
		}
		new GameObject("Stage").AddComponent<TimeKeeperScript>();
	}
}

/// <summary>
/// The Loading scene: sends the game on to the venue named in the global data, or back to the title scene
/// when jump_to_menu asks for a menu.
/// </summary>
public class LoadingScript : MonoBehaviour
{
	void Update()
	{
		GlobalDataScript data = (GlobalDataScript)((GameObject)Array.Find(FindObjectsOfType(typeof(GameObject)), o => o.name.EndsWith("data"))).GetComponent(typeof(GlobalDataScript));
		Application.LoadLevel(data.jump_to_menu == 1 || data.jump_to_menu == 2 ? "Title" : data.venue_name);
	}
}
