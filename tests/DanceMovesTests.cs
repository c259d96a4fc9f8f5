/*
 * Checks dance-move scoring on synthetic swings, and checks that every song's beat data indexes
 * valid moves and cards.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class DanceMovesTests
{
	/// <summary>
	/// One beat of a remote swinging by swing on each axis, about gravity on y.
	/// </summary>
	static int Rate(int move_number, float x, float y, float z)
	{
		// The remote reads up, down, up along the swing, so Rate(1, 1, 0, 0) feeds (1, 1, 0), (-1,
		// 1, 0), (1, 1, 0).
		return DanceMovesScript.EvaluateMove(move_number, new Vector3(x, 1 + y, z), new Vector3(-x, 1 - y, -z), new Vector3(x, 1 + y, z));
	}

	[Fact]
	public void MotionIsRatedAgainstWhatTheMoveAsks()
	{
		Assert.Equal(3, Rate(1, 1, 0, 0));
		Assert.Equal(2, Rate(1, 0.6f, 0, 0));
		Assert.Equal(1, Rate(1, 0.3f, 0, 0));
		Assert.Equal(0, Rate(1, 0, 0, 0));
		Assert.Equal(0, Rate(1, 0, 1.5f, 0));

		Assert.Equal(3, Rate(11, 2, 1, 0));
		Assert.Equal(2, Rate(11, 2, 0.6f, 0));
		Assert.Equal(0, Rate(11, 2, 0, 0));
		Assert.Equal(3, Rate(26, 2, 2, 2));
		Assert.Equal(1, Rate(26, 0.5f, 2, 2));
		Assert.Equal(0, Rate(26, 0, 0, 0));
	}

	[Fact]
	public void EverySongsBeatValuesNameAMoveAndACard()
	{
		// GetSongData is non-public, so it is reached by reflection on a fresh TimeKeeperScript
		// for songs 1 to 17.
		MethodInfo song_data = typeof(TimeKeeperScript).GetMethod("GetSongData", BindingFlags.Instance | BindingFlags.NonPublic);
		for(int song_number = 1; song_number <= 17; song_number++)
		{
			SongDataScript song = (SongDataScript)song_data.Invoke(new TimeKeeperScript(), new object[] { song_number });
			Assert.Equal(song.beat_time_array.Length, song.beat_time_array_length);
			foreach(float beat in song.beat_time_array)
			{
				// Each beat value, truncated to int, is a move index and also picks a card through
				// beat_card_array.
				Assert.InRange((int)beat, 0, DanceMovesScript.number_of_moves - 1);
				Assert.InRange(DanceMovesScript.beat_card_array[(int)beat], 0, DanceMovesScript.number_of_moves - 1);
				Assert.NotNull(DanceMovesScript.move_name_array[DanceMovesScript.beat_card_array[(int)beat]]);
			}
		}
	}
}
