/// <summary>
/// Sets a second song's data in the same shape as Song08TilIForgetAboutYou, through a parameterless
/// constructor that assigns inherited SongDataScript fields and declares nothing of its own. The
/// tempo is 0.5 per beat over 400 beats, and card_movement_time and dance_speed are computed from
/// beat_length. career_lag is computed from the literal .5f instead. A hard-coded float sequence
/// becomes beat_time_array with its length cached. A Word array of text and time pairs, ending in
/// an empty-text entry at 200.5, becomes lyric_array with a word count that excludes that entry.
/// Fields that are derived read ones assigned earlier, so the statement order matters.
/// </summary>
public class Song09TimeOfOurLife : SongDataScript {

	/// <summary>
	/// Reads no outside state, so every instance gets equal values, though each one builds its own
	/// new float and Word arrays.
	/// </summary>
	public Song09TimeOfOurLife () {

		// Same level, 1, as Song08TilIForgetAboutYou; it is a plain integer and nothing here
		// checks its range.
		song_difficulty = 1;

		// 400 beats × 0.5 gives 200, just before the closing empty word at 200.5, so the beat grid
		// spans the sung lyrics up to that last entry.
		number_of_beats = 400;
		// Half a unit per beat. card_movement_time and dance_speed below both read this field, so
		// it has to be set before them or they would use whatever value the field held earlier.
		beat_length = .5f; 
		// Five beats: 5 × 0.5 = 2.5, and it follows any change to beat_length.
		card_movement_time = 5 * beat_length;
		// .5f/2 is float division and evaluates to 0.25, half of the current beat length. Because
		// it uses the literal .5f and not beat_length, retiming the song would leave it at 0.25
		// instead of half a beat.
		career_lag = .5f/2;
		// Values drawn from a small set (1, 2, 5, 7, 8, 9, 10, 11, 15, 17, 21, 23, 24, 25). 17 and
		// 24 appear here but not in Song08TilIForgetAboutYou, and 18 does the reverse. The entry
		// count is well below number_of_beats, so the two are separate quantities.
		float[] temp_array = new float[] {15,2,2,2,2,2,2,25,25,25,15,9,9,9,2,2,2,2,2,2,23,7,21,21,21,11,11,11,25,25,8,8,5,5,5,5,5,5,23,23,8,8,8,21,15,15,15,8,8,8,5,5,5,5,5,5,5,5,2,2,2,2,2,2,23,23,23,15,2,2,2,2,25,25,1,1,1,1,23,23,8,8,9,9,10,10,23,23,1,1,1,1,2,2,2,2,17,17,1,1,1,1,7,15,15,9,9,9,10,10,10,10,2,2,2,2,2,2,21,21,21,23,23,23,1,1,9,9,9,9,24,24,1,1,1,9,9,9,9,23,23,21,21,7,9,9,7,8,10,10,10,10,24,24,24,15};
		// Keeps the reference to the array just built; no copy is made, so both names refer to one
		// array.
		beat_time_array = temp_array;
		// Read from Length right after the assignment, so it matches the array above whatever
		// entries are added or removed.
		beat_time_array_length = beat_time_array.Length;

		// Float arithmetic because of 34f: 34f / 60 ≈ 0.5667, divided by 0.5 gives ≈ 1.133. That
		// is slightly below Song08TilIForgetAboutYou's ≈ 1.152, because the beat here is longer.
		dance_speed = 34f/60/beat_length;

		// Text and time pairs running from 08.3 up to 200.5; 08.3 is an ordinary float literal and
		// the leading zero changes nothing. A trailing \n inside a word's text ends its lyric
		// line. Fragments such as "p-" and "par-" are separate entries with their own times. Gaps
		// such as 147.7 to 152.8 and 165.8 to 168.2 leave spans with no words.
		Word[] words = {
			new Word("i'm" , 08.3f), new Word("lookin'" , 08.5f), new Word("at" , 08.7f), new Word("you" , 09.0f), new Word("yeah\n" , 09.5f), 
			new Word("you're" , 10.25f), new Word("lookin'" , 10.5f), new Word("at" , 10.7f), new Word("me\n" , 11.07f), 
			new Word("something" , 12.2f), new Word("about" , 13.0f), new Word("you's\n" , 13.2f), 
			new Word("got" , 13.5f), new Word("me" , 13.8f), new Word("goin'" , 14.0f), new Word("crazy\n" , 14.5f), 
			
			new Word("so" , 16.15f), new Word("what" , 16.3f), new Word("should" , 16.5f), new Word("i" , 16.7f), new Word("do\n" , 17.0f), 
			new Word("what" , 18.2f), new Word("can" , 18.5f), new Word("i" , 18.8f), new Word("say\n" , 19.0f), 
			new Word("she's" , 19.7f), new Word("beautiful" , 19.95f), new Word("unusual\n" , 20.8f), 
			new Word("the" , 21.75f), new Word("prettiest" , 22.0f), new Word("thing\n" , 23.0f), 
			new Word("in" , 23.4f), new Word("the" , 23.5f), new Word("room\n" , 23.7f), 
			new Word("no" , 24.8f), new Word("one" , 25.0f), new Word("else\n" , 25.3f), 
			new Word("compares" , 25.7f), new Word("to" , 26.2f), new Word("you\n" , 26.5f), 
			new Word("just" , 26.7f), new Word("do" , 27.1f), new Word("what" , 27.3f), new Word("you" , 27.5f), new Word("do\n" , 27.8f), 
			new Word("and" , 28.8f), new Word("i" , 29.0f), new Word("will" , 29.2f), new Word("be\n" , 29.5f), new Word("there" , 29.8f), new Word("for" , 30.2f), new Word("you\n" , 30.5f), 
			new Word("if" , 30.8f), new Word("you" , 31.0f), new Word("take" , 31.2f), new Word("my" , 31.5f), new Word("hand\n" , 31.8f), 
			new Word("just" , 32.9f), new Word("give" , 33.1f), new Word("me" , 33.3f), new Word("the\n" , 33.5f), new Word("chance" , 33.75f), 
			new Word("don't" , 34.8f), new Word("worry\n" , 35.0f), new Word("about" , 35.5f), new Word("a" , 35.8f), new Word("thing\n" , 36.0f), 
			new Word("just" , 36.6f), new Word("dance" , 37.0f), new Word("dance" , 37.5f), new Word("dance\n" , 38.0f), 
			new Word("hey" , 39.5f), new Word("it" , 40.2f), new Word("feels" , 40.6f), new Word("right\n" , 41.0f), 
			new Word("girl" , 41.5f), new Word("just" , 41.8f), new Word("give\n" , 42.0f), 
			new Word("me" , 42.3f), new Word("a" , 42.4f), new Word("sign\n" , 43.0f), 
			new Word("we're" , 43.3f), new Word("gonna" , 43.5f), new Word("party\n" , 44.0f), new Word("all" , 44.5f), new Word("night" , 45.0f), new Word("have" , 45.5f), new Word("the\n" , 45.8f), new Word("time" , 46.0f), new Word("of" , 46.3f), new Word("our" , 46.5f), new Word("life\n" , 47.0f), 
			new Word("yeah" , 47.5f), new Word("i" , 48.2f), new Word("can't" , 48.5f), new Word("fight\n" , 49.0f), 
			new Word("how" , 49.5f), new Word("i'm" , 49.8f), new Word("feelin'" , 50.0f), new Word("inside\n" , 50.5f), 
			new Word("and" , 51.3f), new Word("we" , 51.5f), new Word("can" , 51.7f), new Word("party\n" , 52.0f), 
			new Word("all" , 52.5f), new Word("night" , 53.0f), new Word("have" , 53.5f), new Word("the\n" , 53.8f), 
			new Word("time" , 54.0f), new Word("of" , 54.3f), new Word("our" , 54.5f), new Word("life\n" , 55.0f), 
			new Word("girl" , 55.5f), new Word("oh" , 55.9f), new Word("oh" , 56.4f), new Word("woah\n" , 56.9f), 
			
			new Word("oh" , 58.0f), new Word("oh" , 58.4f), new Word("woah\n" , 58.8f), 
			
			new Word("we're" , 59.3f), new Word("gonna" , 59.5f), new Word("party" , 60.0f), new Word("all\n" , 60.5f), 
			new Word("night" , 61.0f), new Word("p-" , 61.5f), new Word("par-" , 61.8f), new Word("party\n" , 62.0f),
			new Word("all" , 62.5f), new Word("night" , 63.0f), new Word("girl\n" , 63.5f), 
			new Word("oh" , 64.0f), new Word("oh" , 64.4f), new Word("woah\n" , 64.8f), 
			
			new Word("oh" , 66.0f), new Word("oh" , 66.4f), new Word("woah\n" , 66.8f), 
			
			new Word("we're" , 67.3f), new Word("gonna" , 67.5f), new Word("party\n" , 68.0f), new Word("all" , 68.5f), new Word("night" , 69.0f), new Word("have" , 69.5f), new Word("the\n" , 69.8f), new Word("time" , 70.0f), new Word("of" , 70.3f), new Word("our" , 70.5f), new Word("life\n" , 71.0f), 
			new Word("girl" , 71.5f), new Word("i" , 72.1f), new Word("can't" , 72.3f), new Word("help\n" , 72.5f), new Word("myself" , 72.8f), new Word("cuz" , 74.15f), 
			new Word("girl" , 74.3f), new Word("you're\n" , 74.5f), new Word("so" , 74.8f), new Word("fly" , 75.0f), new Word("i" , 76.0f), new Word("knew\n" , 76.2f), 
			new Word("from" , 76.5f), new Word("the" , 76.65f), new Word("minute" , 76.9f), new Word("that\n" , 77.4f), 
			new Word("i" , 77.8f), new Word("looked" , 78.0f), new Word("in" , 78.3f), new Word("your\n" , 78.5f), 
			new Word("eyes" , 79.0f), new Word("that" , 79.7f), new Word("you" , 80.0f), new Word("could\n" , 80.2f), 
			new Word("be" , 80.5f), new Word("the" , 80.8f), new Word("one\n" , 81.0f), 
			new Word("you're" , 81.7f), new Word("just" , 82.0f), new Word("my" , 82.5f), new Word("type\n" , 82.9f),
			new Word("i" , 84.1f), new Word("can't" , 84.3f), new Word("let" , 84.5f), new Word("you\n" , 84.8f), 
			new Word("get" , 85.0f), new Word("away" , 85.4f), new Word("it's" , 85.8f), new Word("obvious\n" , 86.0f), 
			new Word("i'm" , 87.0f), new Word("into" , 87.3f), new Word("you\n" , 87.7f), 
			new Word("no" , 88.8f), new Word("one" , 89.0f), new Word("else" , 89.3f), new Word("compares\n" , 89.5f), 
			new Word("to" , 90.2f), new Word("you" , 90.5f), new Word("just\n" , 90.7f), new Word("do" , 90.9f), new Word("what" , 91.4f), new Word("you" , 91.6f), new Word("do\n" , 91.8f), 
			new Word("and" , 92.8f), new Word("i" , 93.0f), new Word("will" , 93.2f), new Word("be\n" , 93.5f), new Word("there" , 93.8f), new Word("for" , 94.2f), new Word("you\n" , 94.5f), 
			new Word("if" , 94.8f), new Word("you" , 95.0f), new Word("take" , 95.2f), new Word("my\n" , 95.5f), new Word("hand" , 95.8f), 
			new Word("just" , 96.9f), new Word("give" , 97.1f), new Word("me\n" , 97.3f), new Word("the" , 97.5f), new Word("chance" , 97.75f), 
			new Word("don't" , 98.8f), new Word("worry\n" , 99.0f), new Word("about" , 99.5f), new Word("a" , 99.8f), new Word("thing\n" , 100.0f), 
			new Word("just" , 100.6f), new Word("dance" , 101.0f), new Word("dance" , 101.5f), new Word("dance\n" , 102.0f), 
			new Word("hey" , 103.5f), new Word("it" , 104.2f), new Word("feels" , 104.6f), new Word("right\n" , 105.0f), 
			new Word("girl" , 105.5f), new Word("just" , 105.8f), new Word("give" , 106.0f), new Word("me\n" , 106.3f), 
			new Word("a" , 106.4f), new Word("sign" , 107.0f), new Word("we're" , 107.3f), new Word("gonna\n" , 107.5f), 
			new Word("party" , 108.0f), new Word("all" , 108.5f), new Word("night\n" , 109.0f), new Word("have" , 109.5f), new Word("the" , 109.8f), new Word("time\n" , 110.0f), new Word("of" , 110.3f), new Word("our" , 110.5f), new Word("life" , 111.0f), new Word("yeah\n" , 111.5f), 
			new Word("i" , 112.2f), new Word("can't" , 112.5f), new Word("fight" , 113.0f), new Word("how\n" , 113.5f), 
			new Word("i'm" , 113.8f), new Word("feelin'" , 114.0f), new Word("inside" , 114.5f), new Word("and\n" , 115.3f), 
			new Word("we" , 115.5f), new Word("can" , 115.7f), new Word("party" , 116.0f), new Word("all\n" , 116.5f), 
			new Word("night" , 117.0f), new Word("have" , 117.5f), new Word("the" , 117.8f), new Word("time\n" , 118.0f), new Word("of" , 118.3f), new Word("our" , 118.5f), new Word("life\n" , 119.0f), new Word("girl" , 119.5f), new Word("oh" , 119.9f), new Word("oh" , 120.4f), new Word("woah\n" , 120.9f), 
			new Word("oh" , 122.0f), new Word("oh" , 122.4f), new Word("woah\n" , 122.8f), 
			new Word("we're" , 123.3f), new Word("gonna" , 123.5f), new Word("party" , 124.0f), new Word("all\n" , 124.5f), new Word("night" , 125.0f), new Word("p-" , 125.5f), new Word("par-" , 125.8f), new Word("party\n" , 126.0f), new Word("all" , 126.5f), new Word("night" , 127.0f), new Word("girl\n" , 127.5f), 
			new Word("oh" , 128.0f), new Word("oh" , 128.4f), new Word("woah\n" , 128.8f), new Word("oh" , 130.0f), new Word("oh" , 130.4f), new Word("woah\n" , 130.8f), 
			new Word("we're" , 131.3f), new Word("gonna" , 131.5f), new Word("party" , 132.0f), new Word("all\n" , 132.5f), new Word("night" , 133.0f), new Word("have" , 133.5f), new Word("the" , 133.8f), new Word("time\n" , 134.0f), new Word("of" , 134.3f), new Word("our" , 134.5f), new Word("life" , 135.0f), new Word("girl\n" , 135.5f), 
			new Word("no" , 136.8f), new Word("we" , 137.1f), new Word("don't" , 137.3f), new Word("have" , 137.8f), new Word("to\n" , 138.2f), new Word("leave" , 138.6f), new Word("tonight" , 139.25f), new Word("we'll" , 141.2f), new Word("stay\n" , 141.4f), new Word("together" , 141.7f), new Word("on\n" , 142.5f), new Word("the" , 142.7f), new Word("dance" , 143.0f), new Word("floor\n" , 143.5f), 
			new Word("turn" , 144.7f), new Word("up" , 145.1f), new Word("the" , 145.3f), new Word("sound\n" , 145.6f), 
			new Word("turn" , 146.2f), new Word("down" , 146.6f), new Word("the" , 147.2f), new Word("lights\n" , 147.7f), 
			new Word("let's" , 152.8f), new Word("make" , 153.0f), new Word("a" , 153.3f), new Word("night\n" , 153.6f), 
			new Word("we" , 154.3f), new Word("won't" , 154.7f), new Word("forget" , 155.2f), new Word("and\n" , 157.3f), 
			new Word("livin'" , 157.8f), new Word("with\n" , 158.5f), new Word("no" , 158.7f), new Word("regrets" , 159.2f), 
			
			new Word("and" , 160.8f), new Word("no\n" , 161.0f), new Word("one" , 161.2f), new Word("else" , 161.8f), new Word("but" , 162.5f), new Word("us\n" , 162.9f), 
			
			new Word("til" , 163.7f), new Word("the" , 164.5f), new Word("sun" , 164.7f), new Word("comes" , 165.2f), new Word("up\n" , 165.8f),
			
			
			new Word("it" , 168.2f), new Word("feels" , 168.6f), new Word("right" , 169.0f), new Word("girl\n" , 169.5f), 
			new Word("just" , 169.8f), new Word("give" , 170.0f), new Word("me" , 170.3f), new Word("a" , 170.4f), new Word("sign\n" , 171.0f), 
			new Word("we're" , 171.3f), new Word("gonna" , 171.5f), new Word("party" , 172.0f), new Word("all\n" , 172.5f), new Word("night" , 173.0f), new Word("have" , 173.5f), new Word("the" , 173.8f), new Word("time\n" , 174.0f), new Word("of" , 174.3f), new Word("our" , 174.5f), new Word("life" , 175.0f), new Word("yeah\n" , 175.5f), 
			new Word("i" , 176.2f), new Word("can't" , 176.5f), new Word("fight" , 177.0f), new Word("how\n" , 177.5f), 
			new Word("i'm" , 177.8f), new Word("feelin'" , 178.0f), new Word("inside\n" , 178.5f), 
			new Word("and" , 179.3f), new Word("we" , 179.5f), new Word("can" , 179.7f), new Word("party\n" , 180.0f), 
			new Word("all" , 180.5f), new Word("night" , 181.0f), new Word("have" , 181.5f), new Word("the" , 181.8f), new Word("time\n" , 182.0f), new Word("of" , 182.3f), new Word("our" , 182.5f), new Word("life" , 183.0f), new Word("girl\n" , 183.5f), 
			new Word("oh" , 183.9f), new Word("oh" , 184.4f), new Word("woah\n" , 184.9f), 
			new Word("oh" , 186.0f), new Word("oh" , 186.4f), new Word("woah\n" , 186.8f), 
			new Word("we're" , 187.3f), new Word("gonna" , 187.5f), new Word("party" , 188.0f), new Word("all" , 188.5f), new Word("night\n" , 189.0f), 
			new Word("p-" , 189.5f), new Word("par-" , 189.8f), new Word("party\n" , 190.0f), new Word("all" , 190.5f), new Word("night" , 191.0f), new Word("girl\n" , 191.5f), 
			new Word("oh" , 192.0f), new Word("oh" , 192.4f), new Word("woah\n" , 192.8f), new Word("oh" , 194.0f), new Word("oh" , 194.4f), new Word("woah\n" , 194.8f), 
			new Word("we're" , 195.3f), new Word("gonna" , 195.5f), new Word("party\n" , 196.0f), new Word("all" , 196.5f), new Word("night\n" , 197.0f), 
			new Word("have" , 197.5f), new Word("the" , 197.8f), new Word("time" , 198.0f), new Word("of\n" , 198.3f), new Word("our" , 198.5f), new Word("life" , 199.0f), new Word("girl\n" , 199.5f), 
			new Word("" , 200.5f)
			
		};
		// Stores the reference to the word list. Its last element is the empty-text Word at 200.5,
		// placed after the final sung word "girl\n" at 199.5.
		lyric_array = words;
		// Length minus one drops that closing entry from the count, so number_of_words is also the
		// index of the empty Word, and the sung words occupy indexes 0 to number_of_words - 1.
		number_of_words = lyric_array.Length - 1;
		// The first lyric line "i'm lookin' at you yeah\n" fills indexes 0 to 4, so the second
		// line opens at index 5 with "you're". Adding or removing a word in the first line shifts
		// this value.
		first_next_line = 5;
	}
}
