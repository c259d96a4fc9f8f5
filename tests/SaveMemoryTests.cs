/*
 * Checks the save memory through GlobalDataScript directly, each test on the empty temporary
 * folder from Run.Fresh. The tests write, damage or delete the file at Run.SavePath, then read it
 * back or ask for a status code. The asserted codes are 0 for a good save, 1 for a damaged one and
 * 2 for a missing one, and GetCheckedData gives 2 or 3 once the block or the node limit in
 * Settings is set to 1.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class SaveMemoryTests
{
	static GlobalDataScript NewData()
	{
		return new GameObject("global_data").AddComponent<GlobalDataScript>();
	}

	[Fact]
	public void SaveWrittenByOneIsReadBackByAFreshOne()
	{
		Run.Fresh();
		GlobalDataScript data = NewData();
		data.LoadEverything();
		data.SetLyricsOn(0);
		data.SetSFXVolume(7.5f);
		data.SetCareerLevel(4);
		data.SetHighScore(17, 12345);
		data.SetHighStars(3, 5);
		data.SaveData("savedata");

		GlobalDataScript fresh = NewData();
		// A second script already sees the written file as good before it loads anything.
		Assert.Equal(0, fresh.FileExists("savedata"));
		fresh.LoadEverything();
		fresh.LoadData("savedata");
		Assert.Equal(0, fresh.lyrics_on);
		Assert.Equal(1, fresh.cards_on);
		Assert.Equal(7.5f, fresh.SFX_volume);
		Assert.Equal(4, fresh.career_level);
		// The setters take one-based numbers while the arrays are zero-based: SetHighScore(17,
		// 12345) lands in high_score[16] and SetHighStars(3, 5) in high_stars[2].
		Assert.Equal(12345, fresh.high_score[16]);
		Assert.Equal(5, fresh.high_stars[2]);
	}

	[Fact]
	public void DamagedSaveGivesOneAndMissingSaveGivesTwo()
	{
		Run.Fresh();
		GlobalDataScript data = NewData();
		Assert.Equal(2, data.FileExists("savedata"));
		data.LoadEverything();
		data.SaveData("savedata");
		byte[] bytes = File.ReadAllBytes(Run.SavePath);
		// Flipping one bit of one byte is enough for the file to count as damaged.
		bytes[12] ^= 1;
		File.WriteAllBytes(Run.SavePath, bytes);
		Assert.Equal(1, data.FileExists("savedata"));
		File.WriteAllBytes(Run.SavePath, new byte[3]);
		Assert.Equal(1, data.FileExists("savedata"));
	}

	[Fact]
	public void FullSaveMemoryReportsBlocksThenNodes()
	{
		Run.Fresh();
		GlobalDataScript data = NewData();
		Assert.Equal(0, data.GetCheckedData());
		Settings.save_memory_blocks = 1;
		Assert.Equal(2, data.GetCheckedData());
		Settings.save_memory_blocks = 2048;
		Settings.save_memory_nodes = 1;
		Assert.Equal(3, data.GetCheckedData());
	}

	[Fact]
	public void DeleteSaveRemovesTheFile()
	{
		Run.Fresh();
		GlobalDataScript data = NewData();
		data.LoadEverything();
		data.SaveData("savedata");
		Assert.True(File.Exists(Run.SavePath));
		data.DeleteSave("savedata");
		Assert.False(File.Exists(Run.SavePath));
	}

	[Fact]
	public void BypassedSavesWriteNothing()
	{
		Run.Fresh();
		GlobalDataScript data = NewData();
		data.LoadEverything();
		data.bypass_saves = true;
		data.SaveData("savedata");
		data.SaveBannerData();
		Assert.False(Directory.Exists(Settings.save_memory_folder) && Directory.GetFiles(Settings.save_memory_folder).Length > 0);
	}
}
