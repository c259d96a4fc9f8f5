/*
 * Plays from the title through free play or career into the stage, then checks the printed log for
 * cards, karaoke, popups, lost remotes, cut scenes and results. Each log line starts with a
 * five-digit frame number and a space, so Frame reads the number and Substring(6) gives the rest.
 * FreePlaySong3 and Career extend Run.ToMainMenu with menu presses, and callers append the stage
 * input. Tests that need a career level write a save with Run.Save, then start over on that save
 * memory with Run.Restart.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class StageTests
{
	/// <summary>
	/// Free play: song 3 at the first venue, with players 1 and 2.
	/// </summary>
	static string[] FreePlaySong3(params string[] then)
	{
		// Remotes 1 and 2 both press A before ONE, so two players take part.
		return Run.ToMainMenu("1:DPAD_DOWN", "", "1:A", "", "1:DPAD_DOWN", "", "1:DPAD_DOWN", "", "1:DPAD_DOWN", "", "1:A", "", "1:A", "", "2:A", "", "1:ONE", "").Concat(then).ToArray();
	}

	static string[] Career(params string[] then)
	{
		return Run.ToMainMenu("1:A", "", "1:A", "", "1:ONE", "").Concat(then).ToArray();
	}

	static int Frame(string line) { return int.Parse(line.Substring(0, 5)); }

	static int Count(List<string> lines, string text) { return lines.Count(l => l.EndsWith(text)); }

	[Fact]
	public void SongPlaysWithCardsOnItsBeatsAndRatesEachPlayersMotion()
	{
		List<string> lines = Run.Scene(Run.Fresh(), "Title", FreePlaySong3("1:wave=1.2,1.2,1.2 2:wave=0.4,0.4,0.4", "wait 1500"));
		Assert.Contains(lines, l => l.EndsWith("level RocqueRecords"));
		Assert.Contains(lines, l => l.EndsWith("sound World Camera: 03 - Cover Girl"));
		List<int> cards = lines.Where(l => l.Substring(6).StartsWith("draw ") && l.Contains("card_")).Select(Frame).ToList();
		Assert.True(cards.Count > 30);
		// Every gap between consecutive card draws must be 35 or 36 frames.
		Assert.All(cards.Zip(cards.Skip(1), (a, b) => b - a), gap => Assert.InRange(gap, 35, 36));
		// Player 1 waves harder (1.2 against 0.4 on each axis), so player 1 should get more great
		// ratings and player 2 at least one miss or ok.
		Assert.True(Count(lines, "feedback_great_1: default") > Count(lines, "feedback_great_2: default"));
		Assert.True(Count(lines, "feedback_miss_2: default") + Count(lines, "feedback_ok_2: default") > 0);
		Assert.Contains(lines, l => l.Contains("draw ") && l.Contains("(o)* kara_"));
	}

	/// <summary>
	/// The karaoke words that light one at a time, outside a line's scroll, from second from to second to after
	/// the career song after song_level starts.
	/// </summary>
	static List<string> WordsLitAlone(int song_level, float from, float to)
	{
		Run.Fresh();
		Run.Save(data => data.SetCareerLevel(song_level));
		// The wait covers the window plus a margin, counting 30 frames per second: for to = 179.2
		// it is (int)(179.2 * 30 + 100) = 5476 frames.
		List<string> lines = Run.Scene(Run.Restart(), "Title", Career("wait " + (int)(to * 30 + 100)));
		// The window is measured from the frame where the song's sound starts.
		int start = Frame(lines.First(l => l.Contains("sound World Camera: ")));
		// Keeps karaoke draws in the window that have no " | " and no closing parenthesis followed
		// by a space or the line's end, then joins each single character found in parentheses, so
		// "(m)(e)" gives "me".
		return lines.Where(l => Frame(l) >= start + from * 30 && Frame(l) <= start + to * 30 && l.Substring(6).StartsWith("draw kara_") && !l.Contains(" | ") && !Regex.IsMatch(l, @"\)( |$)"))
			.Select(l => string.Concat(Regex.Matches(l, @"\((.)\)").Select(m => m.Groups[1].Value))).ToList();
	}

	[Fact]
	public void KaraokeWordsLightInTurnAndLinesScrollWhenTheirFirstWordIsDue()
	{
		Assert.Equal(new[] { "love", "me", "me", "love", "me", "love", "me" }, WordsLitAlone(11, 174.2f, 179.2f));
		Assert.Equal(new[] { "world", "give", "it", "give", "it", "give", "it", "it", "all", "to" }, WordsLitAlone(15, 97, 100.4f));
	}

	/// <summary>
	/// A venue without shadow dancers: the stage starts and the song plays.
	/// </summary>
	[Fact]
	public void StageStartsInAVenueWithoutShadowDancers()
	{
		List<string> lines = Run.Fresh();
		// Venue is private, so reflection fetches it; the replacement scene builds that venue,
		// then renames each shadow_ object to dancer_stand.
		MethodInfo venue = typeof(Scenes).GetMethod("Venue", BindingFlags.Static | BindingFlags.NonPublic);
		// Registered after Run.Fresh, so the Scenes.Register call inside Fresh has already run.
		Player.RegisterScene("RocqueRecords", () =>
		{
			venue.Invoke(null, null);
			foreach(GameObject shadow in Object.FindObjectsOfType(typeof(GameObject)).Cast<GameObject>().Where(o => o.name.StartsWith("shadow_")))
			{
				shadow.name = "dancer_stand";
			}
		});
		Run.Scene(lines, "Title", FreePlaySong3("wait 200"));
		Assert.Contains(lines, l => l.Substring(6).StartsWith("draw card_"));
		Assert.DoesNotContain(lines, l => l.Contains("shadow"));
	}

	[Fact]
	public void PauseResumesQuitsAndRestarts()
	{
		// The input runs through pause and resume, the quit popup with its restart option, the
		// HOME menu, and a quit through Loading to Title; the last DPAD_DOWN checks the title
		// menu.
		List<string> lines = Run.Scene(Run.Fresh(), "Title", FreePlaySong3("wait 200", "1:PLUS", "", "1:A", "wait 10", "1:PLUS", "", "1:TWO", "", "1:A", "wait 10", "1:HOME", "", "1:MINUS", "", "1:A", "", "wait 3", "1:DPAD_DOWN", ""));
		List<string> stage = lines.SkipWhile(l => !l.EndsWith("level RocqueRecords")).Select(l => l.Substring(6)).ToList();
		Assert.Equal(new[] { "level RocqueRecords", "show pause_popup", "hide pause_popup", "show pause_popup", "hide pause_popup", "show quit_popup", "show restart", "hide quit_popup", "hide restart", "HOME menu", "show pause_popup", "hide pause_popup", "show quit_popup", "show quit_quit", "level Loading", "level Title" }, stage.Where(l => l.StartsWith("show ") || l.StartsWith("hide ") || l.StartsWith("level") || l == "HOME menu"));
		Assert.Equal(3, stage.Count(l => l == "sound World Camera: 03 - Cover Girl"));
		Assert.Contains("move song_01_off (-45, -5, 2.5)", stage.SkipWhile(l => l != "level Title"));
	}

	[Fact]
	public void LostRemoteShowsTheWarningAndMinusDropsThatPlayer()
	{
		// Remote 2 goes off mid-song, and MINUS on remote 1 drops player 2, so only the first of
		// the four active flags stays true.
		List<string> lines = Run.Scene(Run.Fresh(), "Title", FreePlaySong3("wait 200", "2:off", "wait 5", "1:MINUS", "wait 5"));
		List<string> stage = lines.SkipWhile(l => !l.EndsWith("level RocqueRecords")).Select(l => l.Substring(6)).ToList();
		Assert.Contains("show reconnect_popup", stage);
		Assert.Equal("hide reconnect_popup", stage.Last(l => l.Contains("reconnect_popup")));
		Assert.Contains("move scoreboard_2 (-10, 1.2, 0)", stage);
		Assert.Equal(new[] { true, false, false, false }, Run.Data().is_active_player);
	}

	[Fact]
	public void CareerCutScenesPlayBeforeSongOneAndAfterSongSixteen()
	{
		List<string> lines = Run.Scene(Run.Fresh(), "Title", Career("wait 600"));
		int cut_scene = lines.FindIndex(l => l.EndsWith("animation World Camera: cut_scene_camera"));
		Assert.True(cut_scene > 0 && cut_scene < lines.FindIndex(l => l.EndsWith("sound World Camera: 01 - Big Night")));

		Run.Fresh();
		Run.Save(data => data.SetCareerLevel(1));
		// With career level 1 saved, the career starts without the cut scene.
		lines = Run.Scene(Run.Restart(), "Title", Career("wait 600"));
		Assert.DoesNotContain(lines, l => l.Contains("cut_scene_camera"));

		// No Run.Fresh here, so this overwrites the same save; after song 16 the cut scene must
		// fall between the song and the results, and career level 17 is saved.
		Run.Save(data => data.SetCareerLevel(15));
		lines = Run.Scene(Run.Restart(), "Title", Career("1:wave=1,1,1", "wait 7000"));
		int song = lines.FindIndex(l => l.Contains("sound World Camera: 16 - If I Ruled The World"));
		cut_scene = lines.FindIndex(l => l.EndsWith("animation World Camera: cut_scene_camera"));
		Assert.True(song > 0 && cut_scene > song && cut_scene < lines.FindIndex(l => l.EndsWith("results_screen_in")));
		Assert.Equal(17, Run.Saved().career_level);
	}

	[Fact]
	public void ResultsTallyAndSaveThenAContinues()
	{
		List<string> lines = Run.Scene(Run.Fresh(), "Title", FreePlaySong3("1:wave=1,1,1 2:acc=0,1,0", "wait 5500", "1:A", "wait 3", "1:DPAD_DOWN", ""));
		int results = lines.FindIndex(l => l.EndsWith("animation Results Screen: results_screen_in"));
		Assert.True(results > 0);
		GlobalDataScript saved = Run.Saved();
		Assert.True(saved.high_score[2] > 0);
		Assert.InRange(saved.high_stars[2], 1, 5);
		// The last score draw within 100 frames of the results animation is the tally at that
		// point.
		string tally = lines.Last(l => l.Contains("draw score_") && Frame(l) < Frame(lines[results]) + 100).Substring(6);
		Assert.Contains("score_1 score_0 score_0", tally);
		Assert.Equal(new[] { "level Loading", "level Title" }, lines.Skip(results).Where(l => l.Contains("level")).Select(l => l.Substring(6)));
		Assert.Contains(lines, l => l.EndsWith("move song_01_off (-45, -5, 2.5)") && Frame(l) > Frame(lines[results]));

		Run.Fresh();
		// Finishing song 1 in career saves level 1, and A goes on to song 2 at the same venue.
		lines = Run.Scene(Run.Restart(), "Title", Career("1:wave=1,1,1", "wait 7000", "1:A", "wait 3"));
		Assert.Equal(1, Run.Saved().career_level);
		Assert.Equal("02 - I Know You Know", Run.Data().song_name);
		Assert.Equal("level RocqueRecords", lines.Last(l => l.Contains("level")).Substring(6));
	}

	[Fact]
	public void ResultsBGoesToTheMenuAndTwoReplays()
	{
		// B on the results leads to Title, where A after frame 100 plays career_to_joining.
		List<string> lines = Run.Scene(Run.Fresh(), "Title", FreePlaySong3("wait 5500", "1:B", "wait 3", "1:A", ""));
		Assert.Equal("level Title", lines.Last(l => l.Contains(" level ")).Substring(6));
		Assert.Contains(lines.SkipWhile(l => !l.EndsWith("level Title") || Frame(l) < 100), l => l.EndsWith("animation Camera Main: career_to_joining"));

		// TWO on the results replays the song: RocqueRecords loads twice and the song sound starts
		// twice.
		lines = Run.Scene(Run.Fresh(), "Title", FreePlaySong3("wait 5500", "1:TWO", "wait 40"));
		Assert.Equal(new[] { "level Title", "level Loading", "level RocqueRecords", "level Loading", "level RocqueRecords" }, lines.Where(l => l.Contains(" level ")).Select(l => l.Substring(6)));
		Assert.Equal(2, lines.Count(l => l.EndsWith("sound World Camera: 03 - Cover Girl")));
	}
}
