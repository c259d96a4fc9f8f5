/// <summary>
/// Sets the timing and lyric data for one song by assigning inherited SongDataScript fields in a
/// parameterless constructor; the class declares nothing of its own. It fixes a beat grid of 469
/// beats at 0.492 each and computes card_movement_time and dance_speed from beat_length. It stores
/// a hard-coded float sequence as beat_time_array and caches its length. The lyrics are a Word
/// array of text and time pairs ending in an empty-text entry, which number_of_words leaves out of
/// its count. Derived values and cached lengths read fields assigned earlier in the constructor, so
/// the statements have to stay in their current order.
/// </summary>
public class Song08TilIForgetAboutYou : SongDataScript {

	/// <summary>
	/// Every value below is either a literal or is computed from fields set above it, so the body
	/// runs top to bottom and reads no outside input.
	/// </summary>
	public Song08TilIForgetAboutYou () {

		// A bare integer level, the same value 1 that Song09TimeOfOurLife uses; nothing here
		// checks its range.
		song_difficulty = 1;

		// Multiplied by beat_length this gives 469 × 0.492 = 230.748, just before the closing
		// empty word at 231.0, so the beat grid and the lyric times end together.
		number_of_beats = 469;
		// Both card_movement_time and dance_speed read this field, so it must be assigned first;
		// moving it below them would compute both from whatever value the field held before.
		beat_length = .492f; 
		// Five beats long: 5 × 0.492 = 2.46, and it follows beat_length if the tempo is changed.
		card_movement_time = 5 * beat_length;
		// A fixed literal that is not derived from beat_length, so retiming the song leaves this
		// value unchanged.
		career_lag = .14999998f;
		// Hard-coded values drawn from a small set (1, 2, 5, 7, 8, 9, 10, 11, 15, 18, 21, 23, 25).
		// The array holds far fewer entries than number_of_beats, so its length is not the beat
		// count and the two must not be confused.
		float[] temp_array = new float[] {5,5,5,5,5,5,5,5,18,18,18,8,5,5,5,5,1,1,11,11,18,18,18,18,21,2,2,2,2,2,2,25,21,7,15,18,18,18,5,5,5,5,21,18,18,18,25,25,9,9,9,9,11,11,2,2,2,2,2,2,2,2,21,21,21,18,18,11,11,23,23,15,18,18,18,18,2,2,2,2,11,11,11,23,23,23,1,1,1,7,5,5,5,5,25,15,10,10,1,1,23,9,9,9,9,15,9,9,11,11,15,8,8,8,23,23,23,8,7,8,10,10,25,25,5,5,5,5,8,11,11,11,23,23,15,15,15,2,2,2,2,2,2,25,23,23,23,1,1,1,25,18,18,18,18,25,25,7,21,18,18,18,10,10,10,10,18,18,8,8,2,2,2,2,2,2,2,2,10,10,21,15,15,15,25,25,25,8,15,15,1,1,10,10,2};
		// Assigns the same array reference, so beat_time_array and temp_array name one array and
		// nothing is copied.
		beat_time_array = temp_array;
		// Taken from Length after the assignment above, so adding or removing entries in the array
		// updates the count without a manual edit.
		beat_time_array_length = beat_time_array.Length;

		// The literal 34f makes the whole expression float: (34f / 60) / 0.492 ≈ 0.5667 / 0.492 ≈
		// 1.152. Written as 34/60, integer division would give 0 and so would the result. Because
		// beat_length is the divisor, a shorter beat gives a larger dance_speed.
		dance_speed = 34f/60/beat_length;

		// Each Word pairs display text with a time, running from 17 up to 231.0. A trailing \n
		// inside the text ends a lyric line. Long jumps between times, such as 79.4 to 85.5, 164.0
		// to 183.5 and 215.0 to 221.2, leave stretches with no words.
		Word[] words = {
			new Word("get" , 17f), new Word("a" , 17.1f), new Word("call" , 17.2f), new Word("on\n" , 17.9f),
			new Word("a" , 18.1f), new Word("random" , 18.2f), new Word("afternoon\n" , 18.9f),
			
			new Word("i" , 20.5f), new Word("pick" , 20.8f), new Word("it" , 21.0f), new Word("up\n" , 21.2f),
			new Word("and" , 21.8f), new Word("i" , 22.0f), new Word("see" , 22.2f), new Word("that" , 22.4f), new Word("it's" , 22.9f), new Word("you\n" , 23.1f), 
			
			new Word("like" , 24.7f), new Word("my" , 25.0f), new Word("heart" , 25.2f), new Word("you\n" , 25.7f), 
			new Word("were" , 26.0f), new Word("breaking" , 26.2f), new Word("the" , 26.7f), new Word("news\n" , 27.0f),
			
			new Word("you" , 27.7f), new Word("say" , 27.9f), new Word("it's" , 28.6f), new Word("over\n" , 29.0f),
			new Word("it's" , 29.6f), new Word("over" , 30.0f), new Word("it's" , 30.6f), new Word("over\n" , 31.0f),
			
			new Word("heading" , 32.4f), new Word("out" , 33.0f), new Word("cause\n" , 33.6f), new Word("i'm" , 33.9f), new Word("outta" , 34.1f), new Word("my" , 34.5f), new Word("mind\n" , 34.9f), 
			new Word("all" , 36.4f), new Word("my" , 36.6f), new Word("friends" , 36.8f), new Word("are\n" , 37.2f), new Word("gonna" , 37.6f), new Word("see" , 38.0f), 
			new Word("me" , 38.3f), new Word("tonight\n" , 38.5f), 
			
			
			new Word("staying" , 40.2f), new Word("here" , 40.9f), new Word("'til" , 41.4f), new Word("the\n" , 41.6f), 
			new Word("sun" , 41.8f), new Word("starts" , 42.1f), new Word("to" , 42.4f), new Word("rise\n" , 42.7f),
			
			new Word("and" , 43.7f), new Word("i'm" , 43.8f), new Word("i'm" , 44.4f), new Word("gonna\n" , 44.7f), new Word("i'm" , 45.4f), new Word("gonna" , 45.7f), new Word("i'm" , 46.4f), new Word("gonna\n" , 46.7f),
			new Word("dance" , 47.9f), new Word("hard" , 48.2f), new Word("laugh" , 48.8f), new Word("more\n" , 49.3f),
			new Word("turn" , 49.75f), new Word("the" , 50.0f), new Word("music" , 50.3f), new Word("up" , 50.7f), new Word("now\n" , 51.2f), 
			new Word("party" , 51.8f), new Word("like" , 52.2f), new Word("a" , 52.6f), new Word("rockstar\n" , 52.8f), 
			new Word("can" , 53.7f), new Word("i" , 54.0f), new Word("get" , 54.2f), new Word("a" , 54.4f), new Word("what\n" , 54.6f), 
			new Word("now" , 55.1f), new Word("i" , 56.2f), new Word("swear" , 56.4f), new Word("i'll\n" , 57.1f), new Word("do" , 57.4f), new Word("anything" , 58.1f), 
			new Word("that\n" , 59.0f), new Word("i" , 59.2f), new Word("have" , 59.3f), new Word("to\n" , 59.8f),
			new Word("'til" , 61.8f), new Word("i" , 62.1f), new Word("forget" , 62.3f), new Word("about\n" , 62.9f), 
			new Word("jump" , 63.6f), new Word("up" , 64.1f), new Word("fall" , 64.6f), new Word("down\n" , 65.1f),
			new Word("gotta" , 65.6f), new Word("play" , 66.1f), new Word("it" , 66.4f), new Word("loud\n" , 66.6f),
			new Word("now" , 67.1f), new Word("don't" , 67.6f), new Word("care\n" , 68.1f), 
			new Word("my" , 68.6f), new Word("head's" , 69.1f), new Word("spinning\n" , 69.6f), 
			new Word("all" , 70.1f), new Word("around" , 70.5f), new Word("now\n" , 71.1f),
			new Word("i" , 71.9f), new Word("swear\n" , 72.1f), new Word("i'll" , 72.8f), new Word("do" , 73.1f), new Word("anything" , 73.7f), new Word("that\n" , 74.7f), 
			new Word("i" , 75.0f), new Word("have" , 75.2f), new Word("to" , 75.9f), new Word("'til\n" , 77.5f),
			new Word("i" , 77.9f), new Word("forget" , 78.1f), new Word("about" , 78.7f), new Word("you\n" , 79.4f), 
			
			
			new Word("'til" , 85.5f), new Word("i" , 85.9f), new Word("forget\n" , 86.1f), new Word("about" , 86.7f), new Word("you\n" , 87.2f),
			
			new Word("thought" , 87.8f), new Word("i'd" , 88.7f), new Word("be\n" , 88.9f), new Word("here" , 89.2f), new Word("on" , 89.5f), new Word("my" , 89.6f), new Word("own\n" , 89.9f),
			new Word("waiting" , 91.6f), new Word("for" , 92.0f), new Word("you" , 92.7f), new Word("to\n" , 93.0f), new Word("knock" , 93.15f), new Word("on" , 93.4f), new Word("my" , 93.7f), new Word("door\n" , 93.9f), 
			new Word("since" , 95.4f), new Word("you" , 95.8f), new Word("left\n" , 96.1f), 
			new Word("i" , 96.6f), new Word("don't" , 96.8f), new Word("wait\n" , 97.0f), new Word("by" , 97.35f), new Word("the" , 97.5f), new Word("phone\n" , 97.8f), 
			
			
			new Word("i'm" , 99.5f), new Word("movin'" , 99.8f), new Word("i'm" , 100.5f), new Word("movin'\n" , 100.8f), new Word("i'm" , 101.5f), new Word("movin'" , 101.8f), 
			new Word("i" , 103.1f), new Word("found" , 103.2f), new Word("a" , 103.7f), new Word("place\n" , 103.8f),
			new Word("where" , 104.4f), new Word("i" , 104.7f), new Word("can" , 104.9f), new Word("lose\n" , 105.2f), 
			new Word("myself" , 105.4f), new Word("and" , 107.1f), new Word("just" , 107.4f), new Word("leave\n" , 107.7f), 
			new Word("your" , 108.2f), new Word("memory" , 108.5f), new Word("on" , 109.15f), new Word("the" , 109.4f), new Word("shelf\n" , 109.6f), 
			new Word("see" , 110.9f), new Word("i'm" , 111.3f), new Word("fine\n" , 111.5f), new Word("no" , 112.05f), new Word("i" , 112.3f), new Word("don't" , 112.5f), new Word("need\n" , 112.7f), 
			new Word("nobody" , 113.0f), new Word("else" , 113.7f), new Word("cause" , 114.3f), new Word("i'm\n" , 114.5f), 
			
			new Word("i'm" , 115.3f), new Word("going" , 115.5f), new Word("i'm" , 116.3f), new Word("going\n" , 116.5f), new Word("i'm" , 117.3f), new Word("going" , 117.5f), 
			new Word("dance" , 118.7f), new Word("hard\n" , 119.0f), new Word("laugh" , 119.6f), new Word("more" , 120.1f), new Word("turn" , 120.73f), new Word("the\n" , 120.8f), 
			new Word("music" , 121.1f), new Word("up" , 121.5f), new Word("now\n" , 122.0f), 
			new Word("party" , 122.6f), new Word("like" , 123.0f), new Word("a" , 123.4f), new Word("rockstar\n" , 123.6f), 
			new Word("can" , 124.5f), new Word("i" , 124.8f), new Word("get" , 125.0f), new Word("a" , 125.2f), new Word("what\n" , 125.4f), 
			new Word("now" , 125.9f), new Word("i" , 127.0f), new Word("swear\n" , 127.2f), new Word("i'll" , 127.9f), new Word("do" , 128.2f), new Word("anything\n" , 128.9f), 
			new Word("that" , 129.8f), new Word("i" , 130.0f), new Word("have" , 130.1f), new Word("to\n" , 130.65f),
			new Word("'til" , 132.6f), new Word("i" , 132.9f), new Word("forget" , 133.1f), new Word("about\n" , 133.7f), 
			new Word("jump" , 134.4f), new Word("up" , 134.9f), new Word("fall" , 135.4f), new Word("down\n" , 135.9f),
			new Word("gotta" , 136.4f), new Word("play" , 136.9f), new Word("it" , 137.2f), new Word("loud\n" , 137.4f),
			new Word("now" , 137.9f), new Word("don't" , 138.4f), new Word("care" , 138.9f), new Word("my\n" , 139.4f), 
			new Word("head's" , 139.9f), new Word("spinning" , 140.4f), new Word("all" , 140.9f), new Word("around\n" , 141.3f), 
			new Word("now" , 141.9f), 
			new Word("i" , 142.7f), new Word("swear" , 142.9f), new Word("i'll\n" , 143.6f), new Word("do" , 143.9f), new Word("anything" , 144.5f), new Word("that\n" , 145.5f), 
			new Word("i" , 145.8f), new Word("have" , 146.0f), new Word("to" , 146.7f), new Word("'til\n" , 148.3f),
			new Word("i" , 148.7f), new Word("forget" , 148.9f), new Word("about" , 149.5f), new Word("you\n" , 150.2f), 
			
			new Word("spending" , 150.6f), new Word("money" , 151.7f), new Word("like" , 151.8f), new Word("it\n" , 151.9f), 
			new Word("don't" , 152.0f), new Word("mean" , 152.6f), new Word("a" , 152.7f), new Word("thing\n" , 153.0f),
			new Word("i'm" , 154.1f), new Word("going" , 154.5f), new Word("crazy" , 155.1f), new Word("now\n" , 155.6f),
			new Word("don't" , 156.05f), new Word("even" , 156.5f), new Word("think\n" , 157.0f),
			new Word("losing" , 157.8f), new Word("my" , 158.5f), new Word("mind\n" , 158.9f),
			new Word("is" , 159.75f), new Word("all" , 160.0f), new Word("i" , 160.3f), new Word("can\n" , 160.4f), 
			new Word("do" , 161.0f), new Word("'til" , 162.1f), new Word("i" , 162.5f), new Word("forget\n" , 162.7f), 
			new Word("about" , 163.5f), new Word("you" , 164.0f), 
			
			
			new Word("dance" , 183.5f), new Word("hard\n" , 183.8f), 
			new Word("laugh" , 184.4f), new Word("more" , 184.9f), 
			new Word("turn" , 185.5f), new Word("the" , 185.8f), new Word("music\n" , 186.12f), 
			new Word("up" , 186.3f), new Word("now" , 186.8f),
			new Word("party" , 187.4f), new Word("like\n" , 187.8f), 
			new Word("a" , 188.2f), new Word("rockstar" , 188.4f), 
			new Word("can" , 189.3f), new Word("i" , 189.6f), new Word("get\n" , 189.8f), 
			new Word("a" , 190.0f), new Word("what" , 190.2f), new Word("now\n" , 190.7f), 
			new Word("i" , 191.8f), new Word("swear" , 192.0f), new Word("i'll" , 192.7f), new Word("do\n" , 193.0f), 
			new Word("anything" , 193.7f), new Word("that" , 194.6f), new Word("i\n" , 194.8f), 
			new Word("have" , 195.1f), new Word("to" , 195.7f), new Word("'til\n" , 197.4f), 
			new Word("i" , 197.7f), new Word("forget" , 198.2f), new Word("about\n" , 198.5f),
			new Word("jump" , 199.2f), new Word("up" , 199.7f), new Word("fall" , 200.2f), new Word("down\n" , 200.7f),
			new Word("gotta" , 201.2f), new Word("play" , 201.7f), new Word("it" , 202.0f), new Word("loud\n" , 202.2f),
			new Word("now" , 202.7f), new Word("don't" , 203.2f), new Word("care\n" , 203.7f), 
			new Word("my" , 204.2f), new Word("head's" , 204.7f), new Word("spinning\n" , 205.2f), 
			new Word("all" , 205.7f), new Word("around" , 206.1f), new Word("now\n" , 206.7f), 
			new Word("i" , 207.5f), new Word("swear" , 207.7f), new Word("i'll" , 208.4f), new Word("do\n" , 208.7f), 
			new Word("anything" , 209.3f), new Word("that" , 210.3f), new Word("i\n" , 210.6f), 
			new Word("have" , 210.8f), new Word("to" , 211.5f), new Word("'til\n" , 213.1f), 
			new Word("i" , 213.5f), new Word("forget\n" , 213.7f), new Word("about" , 214.3f), new Word("you\n" , 215.0f), 
			
			
			
			new Word("'til" , 221.2f), new Word("i" , 221.5f), new Word("forget\n" , 221.7f), new Word("about" , 222.2f), new Word("you\n" , 222.9f), 
			
			
			
			new Word("'til" , 225.2f), new Word("i" , 225.5f), new Word("forget\n" , 225.8f), new Word("about" , 226.2f), new Word("you\n" , 226.9f), 
			
			new Word("i" , 229.1f), new Word("can't" , 229.3f), new Word("forget\n" , 229.6f), new Word("about" , 230.2f), new Word("you\n" , 230.7f), 
			new Word("" , 231.0f)
			
		};
		// Stores the reference built above. Its final element is the Word with empty text at
		// 231.0, which sits after the last sung word "you\n" at 230.7.
		lyric_array = words;
		// Subtracting one keeps the closing empty entry out of the count. As a result
		// number_of_words is also that entry's index, and the sung words occupy indexes 0 to
		// number_of_words - 1.
		number_of_words = lyric_array.Length - 1;
		// Equals the index of the first word on the second lyric line. The first line "get a call
		// on\n" fills indexes 0 to 3, so the next line starts at 4 with "a". Adding or removing a
		// word in the first line moves this index.
		first_next_line = 4;
	}
}
