using UnityEngine;
using System;

/// <summary>
/// Settings, scores and the career, kept on the data object across level loads, and the save file that holds
/// them in the console's save memory.
/// </summary>
public class GlobalDataScript : MonoBehaviour
{
	public int song_number;
	public string song_name;
	public string venue_name;
	public bool is_career_mode;
	public int jump_to_menu;
	public bool[] is_active_player = new bool[4];
	public bool bypass_saves;
	public bool save_check_done;
	public float SFX_volume;
	public int lyrics_on;
	public int cards_on;
	public int career_level;
	public int[] high_score = new int[number_of_songs];
	public int[] high_stars = new int[number_of_songs];
	
	private const int number_of_songs = 17;
	/// <summary>
	/// Lyrics, cards, volume, career level, 17 high scores, 17 high stars, then their checksum: 4 bytes each.
	/// </summary>
	private const int save_size = (4 + 2 * number_of_songs + 1) * 4;
	private const string banner_name = "banner.bin";
	
	public void SetLyricsOn(int new_lyrics_on)
	{
		lyrics_on = new_lyrics_on;
	}
	
	public void SetCardsOn(int new_cards_on)
	{
		cards_on = new_cards_on;
	}
	
	public void SetSFXVolume(float new_SFX_volume)
	{
		SFX_volume = new_SFX_volume;
	}
	
	public void SetCareerLevel(int new_career_level)
	{
		career_level = new_career_level;
	}
	
	public void SetHighScore(int song, int score)
	{
		high_score[song-1] = score;
	}
	
	public void SetHighStars(int song, int stars)
	{
		high_stars[song-1] = stars;
	}
	
	/// <summary>
	/// Every value to its new-game default.
	/// </summary>
	public void LoadEverything()
	{
		lyrics_on = 1;
		cards_on = 1;
		SFX_volume = 5;
		career_level = 0;
		high_score = new int[number_of_songs];
		high_stars = new int[number_of_songs];
	}
	
	/// <summary>
	/// 0 the save is there and whole, 1 it is there but damaged, 2 it is not there.
	/// </summary>
	public int FileExists(string name)
	{
		int[] values = ReadSave(name);
		
		if(values==null)
		{
			return 2;
		}
		if(values.Length==0)
		{
			return 1;
		}
		return 0;
	}
	
	/// <summary>
	/// 0 a new save and its banner fit in the save memory, 2 there are too few blocks, 3 too many files.
	/// </summary>
	public int GetCheckedData()
	{
		NVSystem system = new NVSystem();
		// A block and a file each for the save and its banner.
		system.Check(2, 2);
		
		if(system.TestCheckResult(WiiNand.CheckResult.InsufficientHomeSpace)||system.TestCheckResult(WiiNand.CheckResult.InsufficientSystemSpace))
		{
			return 2;
		}
		if(system.TestCheckResult(WiiNand.CheckResult.InsufficientHomeInode)||system.TestCheckResult(WiiNand.CheckResult.InsufficientSystemInode))
		{
			return 3;
		}
		return 0;
	}
	
	public void LoadData(string name)
	{
		int[] values = ReadSave(name);
		
		if(values==null||values.Length==0)
		{
			return;
		}
		lyrics_on = values[0];
		cards_on = values[1];
		SFX_volume = BitConverter.Int32BitsToSingle(values[2]);
		career_level = values[3];
		for(int i=0;i<number_of_songs;i++)
		{
			high_score[i] = values[4+i];
			high_stars[i] = values[4+number_of_songs+i];
		}
	}
	
	public void SaveData(string name)
	{
		if(bypass_saves)
		{
			return;
		}
		int[] values = new int[save_size/4];
		values[0] = lyrics_on;
		values[1] = cards_on;
		values[2] = BitConverter.SingleToInt32Bits(SFX_volume);
		values[3] = career_level;
		for(int i=0;i<number_of_songs;i++)
		{
			values[4+i] = high_score[i];
			values[4+number_of_songs+i] = high_stars[i];
		}
		values[values.Length-1] = Checksum(values);
		
		byte[] bytes = new byte[save_size];
		Buffer.BlockCopy(values, 0, bytes, 0, save_size);
		WriteFile(name, bytes);
	}
	
	public void SaveBannerData()
	{
		if(bypass_saves)
		{
			return;
		}
		NVBanner banner = new NVBanner((uint)NVBanner.Flags.Loop, "Dance save", "Career, scores and options");
		AlignedBuffer buffer = banner.GetBuffer();
		byte[] bytes = new byte[buffer.length];
		buffer.CopyTo(bytes, 0, buffer.length);
		WriteFile(banner_name, bytes);
	}
	
	public void DeleteSave(string name)
	{
		NVSystem system = new NVSystem();
		system.Delete(name);
	}
	
	/// <summary>
	/// Every value but the last, folded into one number.
	/// </summary>
	private int Checksum(int[] values)
	{
		int sum = 0x5A5A;
		for(int i=0;i<values.Length-1;i++)
		{
			sum = sum*31+values[i];
		}
		return sum;
	}
	
	/// <summary>
	/// The save's values; null when there is no such file, empty when it is damaged.
	/// </summary>
	private int[] ReadSave(string name)
	{
		NVFile file = new NVFile();
		file.Open(name, WiiNand.Access.Read);
		if(file.result==WiiNand.Error.NotExists)
		{
			return null;
		}
		if(!file.success)
		{
			return new int[0];
		}
		file.GetLength();
		int length = (int)file.length;
		AlignedBuffer buffer = new AlignedBuffer(Math.Max(length,1), AlignedBuffer.Memory.Mem2, 32);
		file.Read(buffer, length);
		file.Close();
		
		if(length!=save_size)
		{
			return new int[0];
		}
		byte[] bytes = new byte[save_size];
		buffer.CopyTo(bytes, 0, save_size);
		int[] values = new int[save_size/4];
		Buffer.BlockCopy(bytes, 0, values, 0, save_size);
		
		if(values[values.Length-1]!=Checksum(values))
		{
			return new int[0];
		}
		return values;
	}
	
	/// <summary>
	/// Replaces the file with the bytes.
	/// </summary>
	private void WriteFile(string name, byte[] bytes)
	{
		NVSystem system = new NVSystem();
		system.Delete(name);
		
		NVFile file = new NVFile();
		file.Create(name, (int)(WiiNand.Permissions.OwnerRW|WiiNand.Permissions.GroupRW|WiiNand.Permissions.OtherRW), 0);
		file.Open(name, WiiNand.Access.Write);
		if(!file.success)
		{
			return;
		}
		AlignedBuffer buffer = new AlignedBuffer(bytes.Length, AlignedBuffer.Memory.Mem2, 32);
		buffer.CopyFrom(bytes, 0, 0, bytes.Length);
		file.Write(buffer, bytes.Length);
		file.Close();
	}
}
