/*
 * Sets one song's data in the constructor by overwriting fields inherited from SongDataScript:
 * difficulty, lag, beat count and beat length. It then derives card_movement_time and dance_speed
 * from the beat length, so the beat length must be assigned before them. A beat-value array and a
 * Word lyric array are assigned next, each followed at once by caching its length. The numbers
 * differ from the other song: a longer beat, a larger lag, and lyrics that begin partway into the
 * track.
 */
using UnityEngine;

/// <summary>
/// The constructor is the only member; it assigns inherited fields and declares nothing new.
/// </summary>
public class Song02IKnowYouKnow : SongDataScript {

	// Use this for initialization
	public Song02IKnowYouKnow () {
		
		//-----------------------------
		//    General Song Data
		//-----------------------------
		song_difficulty = 1;
		// Five times the 0.049999997f used by the other song; it is only stored here.
		career_lag = 0.25f;
		// A fixed count that is not computed from the beat array. 259 × 0.659 ≈ 170.68, which runs
		// past the final Word time of 163.1, unlike the other song where the two are close.
		number_of_beats = 259;
		// A longer beat than the other song's 0.429. Both derived values below read it, so it has
		// to be assigned before them.
		beat_length = 0.659f;
		// Five beats: 5 × 0.659 = 3.295, fixed at construction time.
		card_movement_time = 5*beat_length;

		
		//-----------------------------
		//   Beat Time Array
		//-----------------------------
		float[] temp_beat_time_array = {

			10,10,10,25,2,2,2,2,1,1,5,5,
			5,5,5,5,5,5,8,5,5,5,5,5,
			5,5,5,9,9,9,8,2,2,2,2,2,
			2,9,9,9,2,2,2,2,1,1,1,1,
			5,5,5,5,5,5,2,2,2,2,2,2,
			10,10,10,1,1,1,1,8,8,9,9,9,
			5,5,5,5,10,10,10,5,5,5,5,5,
			5,9,9,9,8,8,2,2,2,2,9,9,9,9,
			5,5,5,5,5,5,1,1,1,2,2,2,
			2,25,25,8,8,8,10,10,10,
			25,25,25,5,5,5,5,5,5,5,5,
			1,1,1,1,5,5,5,5,5,5,10,10,
			5,5,5,5,5,5,25,2};

		// The field takes the same array object as the local, so no copy is made. Its values come
		// from 1, 2, 5, 8, 9, 10 and 25; the value 10 appears here but not in the other song's
		// array.
		beat_time_array = temp_beat_time_array;
		
		// Cached right after assignment so the stored length equals this array's length; it must
		// be reset if the array is ever replaced.
		beat_time_array_length = beat_time_array.Length;
		
		
		// 0.56666666 / 0.659 ≈ 0.860, smaller than the ≈ 1.321 the other song gets from its 0.429
		// beat. A zero beat length would make this infinite rather than throw.
		dance_speed = 0.56666666f / beat_length;
		
		//-----------------------------
		//   Row of Words
		//-----------------------------
		
		Word[] temp_lyric_array = 
		{
			new Word("maybe", 16f),
			new Word("this", 16.4f),
			new Word("could", 16.5f),
			new Word("be\n", 16.7f),
			
			new Word("the", 17f),
			new Word("line", 17.2f),
			new Word("that", 19.0f),
			new Word("starts\n", 19.2f),

			new Word("the", 19.6f),
			new Word("whole", 19.7f),
			new Word("story\n", 20.5f),
			
			new Word("maybe", 21.3f),
			new Word("you", 21.6f),
			new Word("could", 21.8f),
			new Word("be\n", 22.0f),
			
			new Word("the", 22.3f),
			new Word("one", 22.4f),
			
			new Word("the", 24.2f),
			new Word("one\n", 24.4f),
			new Word("who's", 24.8f),
			new Word("meant", 25.1f),
			new Word("for", 25.6f),
			new Word("me\n", 26.3f),
			
			new Word("i", 27.0f),
			new Word("know", 27.2f),
			new Word("that", 27.5f),
			new Word("i\n", 27.7f),
			new Word("should", 27.9f),
			
			new Word("wait", 28.5f),
			new Word("but\n", 29.5f),
			
			new Word("what", 29.8f),
			new Word("if", 30.0f),
			new Word("you're", 30.2f),
			new Word("my\n", 30.35f),
			new Word("soulmate", 30.7f),
			
			new Word("slow", 32.1f),
			new Word("down\n", 32.8f),
			
			new Word("then", 33.8f),
			new Word("you", 34.0f),
			new Word("say", 34.2f),
			new Word("slow\n", 34.7f),
			new Word("down", 35.5f),
			
			new Word("'cause", 36.1f),
			new Word("we\n", 36.5f),
			new Word("can", 36.7f),
			new Word("we", 37.3f),
			new Word("can\n", 37.5f),
			
			new Word("party", 38.3f),
			new Word("like", 38.7f),
			new Word("the\n", 38.9f),
			new Word("weekend", 39.0f),
			new Word("you\n", 40.0f),
			
			new Word("got", 40.1f),
			new Word("me", 40.3f),
			new Word("thinking\n", 40.5f),
			
			new Word("we", 41.1f),
			new Word("could", 41.2f),
			new Word("be", 41.4f),
			new Word("a\n", 41.6f),
			new Word("thing", 41.7f),
			new Word("yeah", 42.1f),
			new Word("i", 42.5f),
			
			new Word("know\n", 42.6f),
			new Word("you", 42.8f),
			new Word("know", 42.9f),
			new Word("i\n", 43.4f),
			
			new Word("got", 43.5f),
			new Word("your", 43.9f),
			new Word("heart\n", 44.1f),
			new Word("thumping\n", 44.4f),
			
			new Word("i", 45.0f),
			new Word("know", 45.2f),
			new Word("you", 45.5f),
			new Word("know\n", 45.7f),
			
			new Word("we", 45.9f),
			new Word("know", 46.2f),
			new Word("we", 46.5f),
			new Word("got\n", 46.7f),
			new Word("something\n", 46.9f),
			
			new Word("we", 47.6f),
			new Word("could", 48.0f),
			new Word("be\n", 49.0f),
			new Word("on", 49.2f),
			new Word("to", 49.3f),
			
			new Word("something\n", 49.4f),
			new Word("so", 49.7f),
			new Word("good", 50.0f),
			new Word("tell", 50.6f),
			new Word("me\n", 50.8f),
			
			new Word("that", 51.0f),
			new Word("you're", 51.3f),
			new Word("mine\n", 51.5f),
			
			new Word("i", 53.0f),
			new Word("know", 53.1f),
			new Word("you", 53.3f),
			new Word("know\n", 53.4f),
			
			new Word("you", 53.9f),
			new Word("got", 54.0f),
			new Word("my", 54.4f),
			new Word("heart\n", 54.6f),
			new Word("thumping\n", 54.9f),
			
			new Word("i", 55.5f),
			new Word("know", 55.7f),
			new Word("you", 56.0f),
			new Word("know\n", 56.2f),
			
			new Word("we", 56.4f),
			new Word("know", 56.7f),
			new Word("we", 57.0f),
			new Word("got\n", 57.2f),
			new Word("something\n", 57.4f),
			
			new Word("you", 58.2f),
			new Word("know", 58.4f),
			new Word("this", 58.6f),
			new Word("ain't\n", 58.8f),
			new Word("me", 59.0f),
			new Word("at", 59.3f),
			new Word("all", 59.45f),
			new Word("i'm\n", 61.3f),
			new Word("usually", 61.5f),
			new Word("lost\n", 62.0f),
			
			new Word("for", 62.7f),
			new Word("words", 63.2f),
			new Word("you", 63.5f),
			new Word("know\n", 63.6f),
			new Word("i", 63.9f),
			new Word("can't", 64.2f),
			new Word("help", 64.3f),
			new Word("but\n", 64.5f),
			new Word("fall", 64.75f),
			new Word("i've", 66.6f),
			new Word("never", 66.8f),	
			new Word("felt\n", 67.3f),
			new Word("so", 67.8f),
			new Word("sure", 68.4f),
			new Word("got", 69.2f),
			new Word("me", 69.5f),
			new Word("in\n", 69.7f),
			new Word("a", 69.9f),
			new Word("hurry", 70.2f),
			new Word("but", 71.7f),
			new Word("you\n", 71.9f),
			
			new Word("don't", 72.1f),
			new Word("gotta", 72.3f),
			new Word("worry", 72.9f),
			new Word("i'll\n", 74.2f),
			new Word("slow", 74.3f),
			
			new Word("down", 75.0f),
			new Word("when", 76.0f),
			new Word("you\n", 76.2f),
			new Word("say", 76.3f),
			new Word("slow", 76.8f),
			
			new Word("down", 77.7f),
			new Word("but\n", 78.3f),
			new Word("we", 78.5f),
			new Word("can", 78.7f),
			new Word("we", 79.3f),
			
			new Word("can\n", 79.5f),
			new Word("party", 80.3f),
			new Word("like", 80.7f),
			new Word("the\n", 80.9f),
			new Word("weekend\n", 81.0f),
			
			new Word("you", 82.0f),
			new Word("got", 82.1f),
			new Word("me\n", 82.3f),
			new Word("thinking", 82.5f),
			new Word("we\n", 83.1f),
			
			new Word("could", 83.2f),
			new Word("be", 83.4f),
			new Word("a", 83.6f),
			new Word("thing\n", 83.7f),
			new Word("yeah", 84.1f),
			
			new Word("i", 84.5f),
			new Word("know", 84.6f),
			new Word("you", 84.8f),
			new Word("know\n", 84.9f),
			new Word("i", 85.4f),
			
			new Word("got", 85.5f),
			new Word("your", 85.9f),
			new Word("heart\n", 86.1f),
			new Word("thumping\n", 86.4f),
			new Word("i", 87.0f),
			
			new Word("know", 87.2f),
			new Word("you", 87.5f),
			new Word("know\n", 87.7f),
			new Word("we", 87.9f),
			new Word("know", 88.2f),
			
			new Word("we", 88.5f),
			new Word("got\n", 88.7f),
			new Word("something\n", 88.9f),
			new Word("we", 89.6f),
			new Word("could", 90.0f),
			
			new Word("be", 91.0f),
			new Word("on", 91.2f),
			new Word("to\n", 91.3f),
			new Word("something\n", 91.4f),
			new Word("so", 91.7f),
			
			new Word("good", 92.0f),
			new Word("tell", 92.6f),
			new Word("me\n", 92.8f),
			new Word("that", 93.0f),
			new Word("you're", 93.3f),	
			
			new Word("mine", 93.5f),
			new Word("i\n", 95.2f),
			new Word("know", 95.3f),
			new Word("you", 95.5f),
			new Word("know\n", 95.6f),
			
			new Word("you", 96.1f),
			new Word("got", 96.2f),
			new Word("my", 96.6f),
			new Word("heart\n", 96.8f),
			new Word("thumping\n", 97.1f),
			
			new Word("i", 97.7f),
			new Word("know", 97.9f),
			new Word("you", 98.2f),
			new Word("know\n", 98.4f),
			new Word("we", 98.6f),
			
			new Word("know", 98.9f),
			new Word("we", 99.2f),
			new Word("got\n", 99.4f),
			new Word("something\n", 99.6f),
			new Word("right", 100.6f),
			
			new Word("we're", 102.2f),
			new Word("two", 102.4f),
			new Word("of\n", 102.7f),
			new Word("a", 102.9f),
			new Word("kind", 103.0f),
			
			new Word("so", 104.0f),
			new Word("lets\n", 104.2f),
			new Word("party", 104.4f),
			new Word("like", 104.7f),
			new Word("it's", 104.9f),
			
			new Word("'99\n", 105.05f),
			new Word("i", 105.7f),
			new Word("know", 105.8f),
			new Word("you", 106.0f),
			new Word("know\n", 106.1f),
			
			new Word("i", 106.6f),
			new Word("got", 106.7f),
			new Word("your", 107.1f),
			new Word("heart\n", 107.3f),
			new Word("thumping\n", 107.6f),
			
			new Word("i", 108.2f),
			new Word("know", 108.4f),
			new Word("you", 108.7f),
			new Word("know\n", 108.9f),	
			new Word("we", 109.1f),
			
			new Word("know", 109.4f),
			new Word("we", 109.7f),
			new Word("got\n", 109.9f),
			new Word("something\n", 110.1f),
			
			new Word("hey", 111.3f),
			new Word("baby", 111.5f),
			new Word("you", 112.4f),
			new Word("drive\n", 112.6f),
			new Word("me", 112.8f),
			
			new Word("crazy", 113.0f),
			new Word("it", 113.7f),
			new Word("ain't\n", 114.0f),
			new Word("about", 114.2f),
			new Word("what", 114.5f),
			
			new Word("you", 114.8f),
			new Word("done\n", 115.0f),
			new Word("for", 115.2f),
			new Word("me", 115.4f),
			new Word("lately\n", 115.6f),
			
			new Word("it's", 116.3f),
			new Word("all", 116.7f),
			new Word("about", 116.9f),
			new Word("you\n", 117.4f),
			new Word("no", 117.7f),
			
			new Word("lie", 117.9f),
			new Word("it's", 118.2f),
			new Word("the", 118.4f),
			new Word("truth\n", 118.55f),
			new Word("just", 119.0f),
			
			new Word("wanna", 119.3f),
			new Word("say", 119.5f),
			new Word("i\n", 119.8f),
			new Word("gotta", 119.9f),
			new Word("big", 120.2f),
			
			new Word("time", 120.5f),
			new Word("crush\n", 120.9f),
			new Word("on", 121.2f),
			new Word("you\n", 121.49f),
			new Word("i", 121.5f),
			
			new Word("know", 122.5f),
			new Word("you", 124.1f),
			new Word("know\n", 125.1f),
			new Word("i", 126.6f),
			new Word("know", 127.8f),
			
			new Word("you", 129.3f),
			new Word("know\n", 130.3f),
			new Word("we", 133.5f),
			new Word("can", 133.7f),
			new Word("party", 134.7f),
			
			new Word("like\n", 135.0f),
			new Word("the", 135.2f),
			new Word("weekend", 135.3f),
			new Word("you\n", 136.2f),
			new Word("got", 136.3f),
			
			new Word("me", 136.5f),
			new Word("thinking\n", 136.7f),
			new Word("we", 137.4f),
			new Word("could", 137.6f),
			new Word("be", 137.8f),
			
			new Word("a\n", 138.0f),
			new Word("thing", 138.1f),
			new Word("yeah\n", 138.5f),
			new Word("i", 138.9f),
			new Word("know", 139.0f),
			
			new Word("you", 139.2f),
			new Word("know\n", 139.3f),
			new Word("i", 139.8f),
			new Word("got", 139.9f),
			new Word("your", 140.3f),
			
			new Word("heart\n", 140.5f),
			new Word("thumping\n", 140.8f),
			new Word("i", 141.4f),
			new Word("know", 141.6f),
			new Word("you", 141.9f),
			
			new Word("know\n", 142.1f),
			new Word("we", 142.3f),
			new Word("know", 142.6f),
			new Word("we", 142.9f),
			new Word("got\n", 143.1f),
			
			new Word("something\n", 143.2f),
			new Word("we", 143.9f),
			new Word("could", 144.3f),
			new Word("be", 145.2f),
			new Word("on", 145.4f),
			
			new Word("to\n", 145.5f),
			new Word("something", 145.6f),
			new Word("so", 145.8f),
			new Word("good\n", 146.2f),
			new Word("tell", 146.8f),
			
			new Word("me", 147.0f),
			new Word("that\n", 147.2f),
			new Word("you're", 147.5f),
			new Word("mine\n", 147.7f),
			new Word("i", 149.4f),
			
			new Word("know", 149.5f),
			new Word("you", 149.7f),
			new Word("know\n", 149.8f),
			new Word("you", 150.3f),
			new Word("got", 150.4f),
			
			new Word("my", 150.8f),
			new Word("heart\n", 151.0f),
			new Word("thumping\n", 151.3f),
			new Word("i", 151.9f),
			new Word("know", 152.1f),
			
			new Word("you", 152.4f),
			new Word("know\n", 152.6f),
			new Word("we", 152.8f),
			new Word("know", 153.1f),
			new Word("we", 153.4f),
			new Word("got\n", 153.6f),
			new Word("something\n", 153.8f),
			new Word("right", 154.8f),
			new Word("we're", 156.6f),
			new Word("two", 156.6f),
			new Word("of\n", 156.9f),
			new Word("a", 157.1f),
			new Word("kind", 157.2f),
			new Word("so\n", 158.2f),
			new Word("lets", 158.4f),
			new Word("party", 158.6f),
			new Word("like\n", 158.9f),
			new Word("it's", 159.1f),
			new Word("'99", 159.25f),
			new Word("yeah\n", 160.6f),
			new Word("yeah\n", 162.1f),
			
			new Word("", 163.1f)


			
			
		};
		// Assigned by reference. The first Word is timed at 16.0, not 0, so no lyric entry comes
		// before that point. Times need not be distinct: "we're" and "two" both carry 156.6. A
		// text ending in \n, such as "be\n", carries a line break after the word.
		lyric_array = temp_lyric_array;
		// Leaves out the final entry, the empty Word at 163.1, so the total covers only the
		// entries before it.
		number_of_words = lyric_array.Length-1;
		// Entries 0 to 3 are "maybe", "this", "could" and "be\n", so index 4 ("the") is the first
		// word after the first line break. The value is set by hand and must follow any change to
		// the opening words.
		first_next_line = 4;
		
		
	}
	
}
