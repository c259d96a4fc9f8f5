/*
 * Runs single screens from a fresh player and checks the text lines they print.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class ScreenTests
{
	[Fact]
	public void SaveLoadScreenShowsZerosThenTheStoredProgressAfterA()
	{
		List<string> lines = Run.Scene(Run.Fresh(), "SaveLoad", "wait 2", "key:a", "wait 2");
		List<string> texts = lines.Where(l => l.Contains("text inp1")).ToList();
		Assert.Equal(2, texts.Count);
		Assert.Contains("Career Level: 0 | Song 1 High Score: 0 |", texts[0]);
		Assert.Contains("Career Level: 5 | Song 1 High Score: 1 |", texts[1]);
		Assert.Contains("Song 16 High Score: 16 |", texts[1]);
	}

	[Fact]
	public void RemoteReadOutFollowsPointerAndTilt()
	{
		List<string> lines = Run.Scene(Run.Fresh(), "RemoteReadout", "1:ptr=0.25,-0.5 1:tilt=0.1,0.9", "1:ptr=-0.75,0.125", "2:ptr=0.5,0.5");
		// Only remote 1 is read out, one line per fed frame, and the tilt keeps its last value
		// when a frame gives only a pointer.
		Assert.Equal(new[] { "00001 text inpu text: X: 0.25  Y: -0.5 |  | X: 0.1  Y: 0.9", "00002 text inpu text: X: -0.75  Y: 0.125 |  | X: 0.1  Y: 0.9" }, lines.Where(l => l.Contains("text inpu")));
	}
}
