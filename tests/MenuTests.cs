/*
 * Drives the title and menu scenes through Run with scripted remote input and checks the printed
 * lines and saved data. Player.Print puts a five-digit frame number and a space before each line,
 * so the tests cut six characters to get the text and read the first five for the frame.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

public class MenuTests
{
	static bool Printed(List<string> lines, string text)
	{
		// Exact match after the prefix: "00042 HOME menu" matches "HOME menu", but a longer line
		// does not.
		return lines.Any(l => l.Substring(6) == text);
	}

	[Fact]
	public void BootWritesANewSaveAndTheNextBootLoadsIt()
	{
		List<string> lines = Run.Scene(Run.Fresh(), "Title", Run.to_title);
		Assert.True(Printed(lines, "animation Camera Main: reminder_to_title"));
		Assert.Equal(1, Run.Saved().lyrics_on);

		Run.Save(data => data.SetLyricsOn(0));
		lines = Run.Scene(Run.Restart(), "Title", Run.to_title);
		Assert.Equal(0, Run.Data().lyrics_on);
		Assert.Contains(lines, l => l.Contains("move lnof"));
	}

	[Fact]
	public void DamagedSaveOffersContinueWithoutSavingOrDelete()
	{
		Run.Fresh();
		Run.Save(data => data.SetCareerLevel(3));
		// Five zero bytes replace the save so that the next boot finds it damaged.
		File.WriteAllBytes(Run.SavePath, new byte[5]);
		List<string> lines = Run.Scene(Run.Restart(), "Title", Run.to_title.Concat(new[] { "1:ONE", "" }).ToArray());
		Assert.True(Printed(lines, "show NAND_07") && Printed(lines, "hide NAND_07"));
		Assert.True(Run.Data().bypass_saves);
		Assert.Equal(5, new FileInfo(Run.SavePath).Length);

		// TWO deletes the damaged save; afterward the file check reports 0 and the saved career
		// level is 0.
		lines = Run.Scene(Run.Restart(), "Title", Run.to_title.Concat(new[] { "1:TWO", "", "" }).ToArray());
		Assert.True(Printed(lines, "hide NAND_07"));
		Assert.Equal(0, Run.Data().FileExists("savedata"));
		Assert.Equal(0, Run.Saved().career_level);
	}

	[Fact]
	public void FullSaveMemoryShowsItsScreensAndTwoLeavesForDataManagement()
	{
		Run.Fresh();
		// With room for only one 16 KiB block the save does not fit, and the title shows the
		// NAND_02 screen with its buttons.
		UnityEngine.Settings.save_memory_blocks = 1;
		List<string> lines = Run.Scene(Run.Restart(), "Title", Run.to_title);
		Assert.True(Printed(lines, "show NAND_02") && Printed(lines, "show NAND_buttons"));

		UnityEngine.Settings.save_memory_blocks = 2048;
		// There are ample blocks but only one node: the NAND_03 screen appears, and TWO goes to
		// data management.
		UnityEngine.Settings.save_memory_nodes = 1;
		lines = Run.Scene(Run.Restart(), "Title", Run.to_title.Concat(new[] { "1:TWO", "wait 5" }).ToArray());
		Assert.True(Printed(lines, "show NAND_03"));
		// ReturnToDataManager prints "data management" and sets Player.ended, which stops Update
		// calls in RunFrame, so here that is the last line.
		Assert.Equal("data management", lines.Last().Substring(6));
		Assert.False(File.Exists(Run.SavePath));
	}

	[Fact]
	public void MainMenuFollowsDpadAndPointerAndBGoesBackToTheTitle()
	{
		// The D-pad and the pointer each move the highlight, and two B presses walk back from
		// options to the title.
		List<string> lines = Run.Scene(Run.Fresh(), "Title", Run.ToMainMenu("1:DPAD_DOWN", "", "1:ptr=-1.5,0.3", "1:A", "", "1:B", "", "1:B", ""));
		Assert.True(Printed(lines, "animation Camera Main: title_to_main"));
		Assert.True(Printed(lines, "move fre1 (-23, 0, -0.5)"));
		Assert.True(Printed(lines, "move opt1 (-23, 0, -1.5)"));
		Assert.True(Printed(lines, "animation Camera Main: main_to_options"));
		Assert.True(Printed(lines, "animation Camera Main: options_to_main"));
		Assert.True(Printed(lines, "animation Camera Main: main_to_title"));
	}

	[Fact]
	public void OptionsAreSavedWhenLeaving()
	{
		Run.Scene(Run.Fresh(), "Title", Run.ToMainMenu("1:ptr=-1.5,0.3", "1:A", "", "1:ptr=0.25,-0.95", "1:A", "", "1:ptr=0.25,-0.65", "1:A", "", "1:PLUS", "", "1:PLUS", "", "1:B", ""));
		GlobalDataScript saved = Run.Saved();
		Assert.Equal(0, saved.lyrics_on);
		Assert.Equal(0, saved.cards_on);
		Assert.True(saved.SFX_volume > 5.3f && saved.SFX_volume < 5.5f);

		// Holding A while the pointer slides from 1 to 0.75 drags the SFX volume below 1.
		Run.Scene(Run.Restart(), "Title", Run.ToMainMenu("1:ptr=-1.5,0.3", "1:A", "", "1:ptr=1,0.55", "1:A", "1:A 1:ptr=0.95,0.55", "1:A 1:ptr=0.9,0.55", "1:A 1:ptr=0.85,0.55", "1:A 1:ptr=0.8,0.55", "1:A 1:ptr=0.75,0.55", "", "1:B", ""));
		Assert.True(Run.Saved().SFX_volume < 1f);
	}

	[Fact]
	public void ResetCareerAsksFirstThenSetsCareerZero()
	{
		Run.Fresh();
		Run.Save(data => data.SetCareerLevel(6));
		List<string> lines = Run.Scene(Run.Restart(), "Title", Run.ToMainMenu("1:ptr=-1.5,0.3", "1:A", "", "1:ptr=-0.75,-0.95", "1:A", "", "1:ptr=0,0", "1:A", ""));
		// The first visit only opens the confirmation; the career level stays 6 until the second
		// pointer choice confirms it.
		Assert.True(Printed(lines, "move confirm_career (-20, 1, 3)"));
		Assert.Equal(6, Run.Saved().career_level);

		Run.Feed("1:ptr=-0.75,-0.95", "1:A", "", "1:ptr=0,-1.45", "1:A", "");
		Assert.Equal(0, Run.Saved().career_level);
		Assert.Equal("animation Camera Main: options_to_main", lines.Last(l => l.Contains("animation")).Substring(6));
	}

	[Fact]
	public void FreePlayShowsTheSongAndJoinedPlayersStartIt()
	{
		Run.Fresh();
		Run.Save(data => { data.SetHighScore(3, 1234); data.SetHighStars(3, 2); });
		List<string> lines = Run.Scene(Run.Restart(), "Title", Run.ToMainMenu("1:DPAD_DOWN", "", "1:A", "", "1:DPAD_DOWN", "", "1:DPAD_DOWN", "", "1:DPAD_DOWN", "", "1:A", "", "1:ONE", "", "1:A", "", "2:A", "", "1:ONE", ""));
		Assert.True(Printed(lines, "move diff_hard (-38, 0, -2)"));
		// The high score 1234 is drawn as digit copies with a comma in one group, and the two
		// stars form another group, split by ShowClones on a new row or a gap over 2.8.
		Assert.True(Printed(lines, "draw score_1 score_coma score_2 score_3 score_4 | score_star score_star"));
		Assert.True(Printed(lines, "show ready_1") && Printed(lines, "show ready_2"));
		Assert.Equal("level Loading", lines.Last().Substring(6));
		Assert.Equal("03 - Cover Girl", Run.Data().song_name);
		Assert.Equal("RocqueRecords", Run.Data().venue_name);
		Assert.Equal(new[] { true, true, false, false }, Run.Data().is_active_player);
	}

	[Fact]
	public void CareerOffersTheSongAtTheSavedLevel()
	{
		Run.Fresh();
		Run.Save(data => data.SetCareerLevel(4));
		List<string> lines = Run.Scene(Run.Restart(), "Title", Run.ToMainMenu("1:A", ""));
		Assert.True(Printed(lines, "animation Camera Main: career_to_joining"));
		Assert.Equal("05 - Boyfriend", Run.Data().song_name);
		Assert.True(Run.Data().is_career_mode);
		Assert.True(Printed(lines, "move palm_woods (-40, 0, 5)"));
	}

	[Fact]
	public void JoinScreenTogglesPlayersAndBGoesBack()
	{
		List<string> lines = Run.Scene(Run.Fresh(), "Title", Run.ToMainMenu("1:A", "", "3:A", "", "3:A", "", "1:ONE", "", "1:B", ""));
		// Two A presses on remote 3 toggle its ready marker on and then off, and ONE then does not
		// move on to loading.
		Assert.True(Printed(lines, "show ready_3") && Printed(lines, "hide ready_3"));
		Assert.False(Printed(lines, "animation Camera Main: joining_to_loading"));
		Assert.True(Printed(lines, "animation Camera Main: joining_to_career"));
	}

	[Fact]
	public void CreditsScrollFasterWithAAndEndOrBReturn()
	{
		List<string> lines = Run.Scene(Run.Fresh(), "Title", Run.ToMainMenu("1:DPAD_UP", "", "1:A", "", "wait 2", "wait 600"));
		int start = lines.FindIndex(l => l.Contains("main_to_credits"));
		Assert.StartsWith("draw big_", lines[start + 1].Substring(6));
		// Frame numbers come from the first five characters; slow counts the frames from
		// main_to_credits to credits_to_main without A.
		int slow = int.Parse(lines.First(l => l.Contains("credits_to_main")).Substring(0, 5)) - int.Parse(lines[start].Substring(0, 5));

		lines = Run.Scene(Run.Fresh(), "Title", Run.ToMainMenu("1:DPAD_UP", "", "1:A", "", "wait 600 1:A"));
		int fast = int.Parse(lines.First(l => l.Contains("credits_to_main")).Substring(0, 5)) - int.Parse(lines.First(l => l.Contains("main_to_credits")).Substring(0, 5));
		// Holding A must make the credits about three times faster: a fast run of 100 frames
		// accepts a slow one of 290 to 310.
		Assert.InRange(slow, 3 * fast - 10, 3 * fast + 10);

		lines = Run.Scene(Run.Fresh(), "Title", Run.ToMainMenu("1:DPAD_UP", "", "1:A", "", "wait 30", "1:B", ""));
		Assert.True(Printed(lines, "animation Camera Main: credits_to_main"));
	}

	[Fact]
	public void HomeShowsTheHomeMenu()
	{
		// HOME on remote 2 reaches WiiHomeMenu.Show, which prints "HOME menu".
		List<string> lines = Run.Scene(Run.Fresh(), "Title", Run.to_title.Concat(new[] { "2:HOME", "" }).ToArray());
		Assert.True(Printed(lines, "HOME menu"));
	}
}
