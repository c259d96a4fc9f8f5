/*
 * Fills one song's timing and lyric data by setting fields inherited from SongDataScript inside
 * the constructor, so a new instance already holds everything and needs no further call. It stores
 * a difficulty, a lag value, a beat count and a beat length. It then derives card_movement_time
 * and dance_speed from that beat length, which therefore has to be set first. Finally it assigns a
 * float array of beat values and a Word array of timed lyrics. Each array's length is read into a
 * count field straight after the array is assigned, so those counts match the arrays built here.
 */
using UnityEngine;

/// <summary>
/// Adds no members of its own; the constructor is its only code, and it overwrites inherited fields
/// with this song's values.
/// </summary>
public class Song01BigNight : SongDataScript {

	// Use this for initialization
	public Song01BigNight () {
		
		//-----------------------------
		//    General Song Data
		//-----------------------------
		song_difficulty = 1;
		// Written as the float literal 0.049999997f, so the stored value sits just under 0.05; the
		// other song here uses 0.25f for the same field.
		career_lag = 0.049999997f;
		// A fixed count, not derived from the beat array below, so editing that array leaves it
		// unchanged. As a check of scale, 447 × 0.429 ≈ 191.76, close to the 192.3 time on the
		// closing empty Word.
		number_of_beats = 447;
		// The two derived values that follow read this field when their lines run, so it must be
		// set first. A zero here would make the dance_speed division yield infinity, since float
		// division by zero does not throw.
		beat_length = 0.429f;
		// Five beats: 5 × 0.429 = 2.145. The product is taken once here, so a later change to
		// beat_length does not carry over to this field.
		card_movement_time = 5*beat_length;
		
		
		//-----------------------------
		//   Beat Time Array
		//-----------------------------
		float[] temp_beat_time_array = {

			2,2,2,2,2,2,5,5,5,5,5,5,							//1
			8,1,1,1,8,5,5,5,5,5,5,5,5,							//2
			9,9,9,9,2,2,2,2,1,1,8,8,9,9,1,1,1,8,				//3
			2,2,2,2,1,1,1,1,5,5,5,5,5,5,1,1,					//4

			25,25,25,9,9,5,5,5,5,2,2,2,2,2,2,8,8,8,				//5
			5,5,5,5,5,5,9,9,1,1,1,1,9,9,1,1,1,

			25,25,9,9,8,8,8,9,9,9,5,5,5,5,5,5,5,5,				//6
			9,9,9,9,25,25,9,9,9,1,1,1,2,2,2,2,2,2,
			2,2,1,1,1,8,8,9,9,9,8,5,5,5,5,1,1,1,
			1,25,25,25,2,2,2,2,2,2,2,2,8,8,8,
			9,9,9,9,5,5,5,5,9,9,9,8,2,2,2,2,
			5,5,5,5,5,5,2,2,2,2,5,5,5,5,25,25,
			8,8,8,2,2,2,2,2,2,9,9,9,2,2,2,2,
			
			1,1,2,2,2,2,25,25,9,9,9,8,8,9,9,9,2,2,2,2,
			2,2,2,2,5,5,5,5,5,5,9,9,1,1,9,9,
			9,9,2,2,2};

		// The field receives the same array object as the local; arrays are reference types, so
		// nothing is copied. The entries come from a small set of values (1, 2, 5, 8, 9 and 25),
		// and the trailing numbered comments mark blocks within the list.
		beat_time_array = temp_beat_time_array;
		
		// Read right after the assignment, so the cached length matches this array. If
		// beat_time_array were given a different array later, this count would need setting again.
		beat_time_array_length = beat_time_array.Length;
		
		
		// Inversely proportional to beat length: 0.56666666 / 0.429 ≈ 1.321 for this song, while
		// the other song's 0.659 beat gives ≈ 0.860. A shorter beat therefore yields a larger
		// value.
		dance_speed = 0.56666666f / beat_length;
		
		//-----------------------------
		//   Row of Words
		//-----------------------------



		Word[] temp_lyric_array = 
		{
			new Word("oh", 0.0f),
			new Word("oh", 0.5f),
			new Word("it's", 2f),
			new Word("gonna", 2.5f),
			new Word("be\n", 3f),
			new Word("a", 3.2f),
			new Word("big", 3.5f),
			new Word("night\n", 3.9f),
			
			new Word("we're", 5.6f),
			new Word("gonna", 5.9f),
			new Word("have\n", 6.4f),
			new Word("a", 6.6f),
			new Word("good", 6.8f),
			new Word("time\n", 7.2f),
			
			new Word("it's", 9.15f),
			new Word("gonna", 9.3f),
			new Word("be", 9.8f),
			new Word("a", 10.2f),
			new Word("big", 10.4f),
			new Word("big\n", 10.8f),
			
			new Word("big", 11.3f),
			new Word("big", 11.6f),
			new Word("big", 12.2f),
			new Word("big", 12.5f),
			new Word("night\n", 12.8f),
			
			new Word("one", 13.8f),
			new Word("two", 14.1f),
			new Word("three\n", 14.6f),
			
			new Word("all", 15.2f),
			new Word("my", 15.4f),
			new Word("boys", 15.6f),
			new Word("and", 16f),
			new Word("girls\n", 16.2f),
			
			new Word("we", 16.6f),
			new Word("gonna", 16.8f),
			new Word("party", 17.05f),
			new Word("like\n", 17.9f),
			
			new Word("it's", 18.5f),
			new Word("the", 18.8f),
			new Word("end", 19f),
			new Word("of", 19.2f),
			new Word("the", 19.4f),
			new Word("world\n", 19.6f),
			
			new Word("let's", 20f),
			new Word("get", 20.25f),
			new Word("it", 20.4f),
			new Word("started\n", 20.5f),
			
			new Word("started", 22.2f),
			new Word("started\n", 24f),

			new Word("whoa", 26f),
			new Word("oh", 26.2f),
			new Word("waitin'", 27.5f),
			new Word("all", 28f),
			new Word("week\n", 28.4f),
			
			new Word("and", 28.8f),
			new Word("it's", 29f),
			new Word("friday", 29.2f),
			new Word("night\n", 29.8f),
			
			new Word("we", 30.3f),
			new Word("gonna", 30.5f),
			new Word("get", 30.9f),
			new Word("dressed", 31.3f),
			new Word("up\n", 31.8f),
			
			new Word("for", 32.15f),
			new Word("the", 32.35f),
			new Word("time", 32.5f),
			new Word("of", 32.85f),
			new Word("our", 33f),
			new Word("lives\n", 33.3f),
			
			new Word("let's", 33.8f),
			new Word("get", 33.9f),
			new Word("it", 34.2f),
			new Word("started\n", 34.4f),
			
			new Word("started", 35.9f),
			new Word("started\n", 37.5f),
			
			new Word("'cause", 40.0f),
			new Word("i've", 40.45f),
			new Word("been", 40.5f),
			new Word("feelin'\n", 40.7f),
			
			new Word("down", 41.2f),
			new Word("down", 41.85f),
			new Word("down\n", 42.5f),
			
			new Word("i", 43.1f),
			new Word("need", 43.3f),
			new Word("a", 43.5f),
			new Word("pick", 43.75f),
			new Word("me", 43.9f),
			new Word("up\n", 44.1f),
			
			new Word("round", 44.6f),
			new Word("round", 45.25f),
			new Word("round\n", 45.9f),	
			
			new Word("i", 46.4f),
			new Word("wanna", 46.75f),
			new Word("spin", 47.1f),
			new Word("it", 47.35f),
			new Word("up\n", 47.8f),
			
			new Word("loud", 48f),
			new Word("loud", 48.6f),
			new Word("loud\n", 49.3f),
			
			new Word("dj", 50.2f),
			new Word("take", 50.6f),
			new Word("me", 50.9f),
			new Word("away\n", 51.1f),
			
			new Word("oh", 55.0f),
			new Word("oh", 55.5f),
			new Word("it's", 57f),
			new Word("gonna", 57.4f),
			new Word("be\n", 57.9f),
			
			new Word("a", 58.1f),
			new Word("big", 58.4f),
			new Word("night\n", 58.8f),
			
			new Word("we're", 60.5f),
			new Word("gonna", 60.8f),
			new Word("have\n", 61.3f),
			new Word("a", 61.5f),
			new Word("good", 61.7f),
			new Word("time\n", 62.1f),
			
			new Word("it's", 64.05f),
			new Word("gonna", 64.2f),
			new Word("be", 64.7f),
			new Word("a", 65.1f),
			new Word("big", 65.3f),
			new Word("big\n", 65.7f),
			
			new Word("big", 66.2f),
			new Word("big", 66.5f),
			new Word("big", 67.1f),
			new Word("big", 67.5f),
			new Word("night\n", 67.9f),
			
			new Word("oh", 68.5f),
			new Word("oh", 69.0f),
			new Word("it's", 70.9f),
			new Word("gonna", 71.2f),
			new Word("be\n", 71.7f),
			new Word("a", 71.8f),
			new Word("big", 72.1f),
			new Word("night\n", 72.5f),
			
			new Word("we're", 74.2f),
			new Word("gonna", 74.5f),
			new Word("have\n", 75.0f),
			new Word("a", 75.2f),
			new Word("good", 75.4f),
			new Word("time\n", 75.8f),
			
			new Word("it's", 77.3f),
			new Word("gonna", 77.9f),
			new Word("be", 78.4f),
			new Word("a", 78.8f),
			new Word("big", 79.0f),
			new Word("big\n", 79.4f),
			
			new Word("big", 79.9f),
			new Word("big", 80.2f),
			new Word("big", 80.8f),
			new Word("big", 81.1f),
			new Word("night\n", 81.4f),
			
			
			new Word("it's", 82.5f),
			new Word("been", 82.6f),
			new Word("a", 83.0f),
			new Word("long", 83.3f),
			new Word("week\n", 83.6f),
			
			new Word("been", 84.2f),
			new Word("workin'", 84.4f),
			new Word("overtime\n", 84.8f),
			
			new Word("i", 85.9f),
			new Word("need", 86.1f),
			new Word("a", 86.4f),
			new Word("hot", 86.5f),
			new Word("beat\n", 87.0f),
			
			new Word("to", 87.6f),
			new Word("get", 87.8f),
			new Word("this", 88.1f),
			new Word("party", 88.3f),
			new Word("right\n", 88.7f),
			
			new Word("i'm", 89.5f),
			new Word("on", 89.7f),
			new Word("another", 89.9f),
			new Word("level\n", 90.5f),
			
			new Word("turn", 91.2f),
			new Word("up", 91.4f),
			new Word("the", 91.65f),
			new Word("bass\n", 91.8f),
			new Word("and", 92f),
			new Word("treble\n", 92.2f),
			
			new Word("turn", 92.8f),
			new Word("it", 93.2f),
			new Word("up", 93.3f),
			new Word("turn", 93.6f),
			new Word("it", 93.9f),
			new Word("up\n", 94.1f),
			
			new Word("turn", 94.5f),
			new Word("it", 94.7f),
			new Word("up\n", 94.8f),
			new Word("'cause", 94.9f),
			new Word("i've", 95.2f),
			new Word("been", 95.4f),
			new Word("feelin'\n", 95.6f),
			
			new Word("down", 96.15f),
			new Word("down", 96.65f),
			new Word("down\n", 97.25f),
			new Word("i", 97.9f),
			new Word("need", 98.1f),
			new Word("a", 98.35f),
			
			new Word("pick", 98.55f),
			new Word("me", 98.75f),
			new Word("up\n", 99.15f),
			new Word("round", 99.4f),
			
			new Word("round", 100.15f),
			new Word("round\n", 100.75f),
			new Word("i", 101.35f),
			new Word("wanna", 101.5f),
			new Word("spin", 101.9f),	
			
			new Word("it", 102.3f),
			new Word("up\n", 102.5f),
			new Word("loud", 102.8f),
			new Word("loud", 103.6f),
			new Word("loud\n", 104.2f),
			
			new Word("dj", 104.9f),
			new Word("take", 105.4f),
			new Word("me", 105.5f),
			new Word("away\n", 106.0f),
			
			new Word("oh", 109.7f),
			new Word("oh", 110.2f),
			new Word("it's", 111.8f),
			new Word("gonna", 112.3f),
			new Word("be\n", 112.8f),
			
			new Word("a", 113.0f),
			new Word("big", 113.3f),
			new Word("night\n", 113.7f),
			
			new Word("we're", 115.4f),
			new Word("gonna", 115.7f),
			new Word("have\n", 116.2f),
			
			new Word("a", 116.4f),
			new Word("good", 116.6f),
			new Word("time\n", 117.0f),
			
			new Word("it's", 118.95f),
			new Word("gonna", 119.1f),
			new Word("be", 119.6f),
			new Word("a", 119.9f),
			new Word("big", 120.1f),
			new Word("big\n", 120.5f),
			new Word("big", 121.0f),
			
			new Word("big", 121.3f),
			new Word("big", 121.9f),
			new Word("big", 122.2f),
			new Word("night\n", 122.6f),
			
			new Word("oh", 123.4f),
			new Word("oh", 123.9f),
			new Word("it's", 125.5f),
			new Word("gonna", 126.0f),		
			new Word("be", 126.5f),
			new Word("a\n", 126.7f),
			
			new Word("big", 127f),
			new Word("night\n", 127.4f),
			
			new Word("we're", 129.2f),
			new Word("gonna", 129.5f),
			new Word("have\n", 130f),
			new Word("a", 130.2f),
			new Word("good", 130.4f),
			new Word("time\n", 130.8f),
			
			new Word("it's", 132.75f),
			new Word("gonna", 132.9f),
			new Word("be", 133.3f),
			new Word("a", 133.7f),
			new Word("big", 133.8f),
			new Word("big\n", 134.2f),
			
			new Word("big", 134.7f),
			new Word("big", 135.0f),
			new Word("big", 135.6f),
			new Word("big", 135.9f),
			new Word("night\n", 136.4f),
			
			new Word("one", 137.3f),
			new Word("two", 137.5f),
			new Word("three\n", 138f),
			
			new Word("call", 138.4f),
			new Word("your", 138.6f),			
			new Word("boys", 138.8f),
			new Word("and", 139.3f),
			new Word("girls\n", 139.45f),
			
			new Word("we", 139.85f),
			new Word("gonna", 140.1f),
			new Word("party", 140.5f),	
			new Word("like\n", 141.4f),
			
			new Word("it's", 141.9f),
			new Word("the", 142.1f),
			new Word("end", 142.3f),
			new Word("of", 142.5f),
			new Word("the", 142.7f),
			
			new Word("world\n", 142.85f),
			new Word("let's", 143.5f),
			new Word("get", 143.6f),
			new Word("it", 143.8f),
			new Word("started\n", 144f),
			
			new Word("started", 145.8f),
			new Word("started\n", 147.5f),
				
			new Word("started", 148.5f),
			new Word("started\n", 149.1f),
			
			new Word("let's", 150.2f),
			new Word("go", 150.4f),
			new Word("one", 151f),
			new Word("two", 151.2f),
			new Word("three\n", 151.7f),
			
			new Word("all", 152.2f),
			new Word("my", 152.3f),
			new Word("boys", 152.7f),
			new Word("and", 153.1f),
			new Word("girls\n", 153.4f),
			
			new Word("we", 153.7f),
			new Word("gonna", 153.9f),
			new Word("party", 154.3f),			
			new Word("like\n", 155.15f),
			new Word("it's", 155.6f),
			
			new Word("the", 155.9f),
			new Word("end", 156f),
			new Word("of", 156.4f),
			new Word("the", 156.6f),
			new Word("world\n", 156.7f),
			
			new Word("let's", 157.2f),
			new Word("get", 157.4f),
			new Word("it\n", 157.6f),
			new Word("started", 157.8f),
			new Word("started", 159.4f),
			
			new Word("started\n", 161.2f),
			new Word("it's", 162.4f),
			new Word("gonna", 162.6f),
			new Word("be", 163.3f),
			new Word("a", 163.7f),
			
			new Word("big", 164.0f),
			new Word("night\n", 164.35f),
			
			new Word("oh", 164.4f),
			new Word("oh", 164.6f),
			new Word("it's", 166.7f),
			
			new Word("gonna", 167.2f),
			new Word("be\n", 167.7f),
			new Word("a", 167.9f),
			new Word("big", 168.2f),
			new Word("night\n", 168.6f),
			
			new Word("we're", 170.4f),
			new Word("gonna", 170.7f),
			new Word("have\n", 171.2f),
			new Word("a", 171.4f),
			new Word("good", 171.6f),
			
			new Word("time\n", 172.0f),
			new Word("it's", 173.95f),
			new Word("gonna", 174.1f),
			new Word("be", 174.5f),
			new Word("a", 174.9f),
			
			new Word("big", 175.0f),
			new Word("big\n", 175.4f),
			new Word("big", 175.9f),
			new Word("big", 176.2f),
			new Word("big", 176.8f),
			
			new Word("big", 177.1f),
			new Word("night\n", 177.5f),
			
			new Word("oh", 178.3f),
			new Word("oh", 178.7f),
			new Word("it's", 180.5f),
			
			new Word("gonna", 180.9f),
			new Word("be\n", 181.4f),
			new Word("a", 181.6f),
			new Word("big", 181.9f),

			new Word("night\n", 182.3f),
			
			new Word("we're", 184.1f),
			new Word("gonna", 184.4f),
			new Word("have\n", 184.9f),
			new Word("a", 185.1f),
			new Word("good", 185.3f),
			
			new Word("time\n", 185.7f),
			new Word("it's", 187.65f),
			new Word("gonna", 187.8f),
			new Word("be", 188.2f),
			new Word("a", 188.6f),
			
			new Word("big", 188.7f),
			new Word("big\n", 189.1f),
			new Word("big", 189.6f),
			new Word("big", 189.9f),
			new Word("big", 190.5f),
			
			new Word("big", 190.8f),
			new Word("night\n", 191.3f),
			new Word("", 192.3f)
			
			
		};
		// Assigned by reference, like the beat array. Each Word pairs its text with a number,
		// running from 0.0 on the first entry to 192.3 on the last. A text that ends in the
		// newline character \n, such as "be\n", carries a line break after the word.
		lyric_array = temp_lyric_array;
		// Counts every entry except the last, the empty Word at 192.3, so that closing entry does
		// not add to the word total.
		number_of_words = lyric_array.Length-1;
		// Equals the index just after the first word that ends in a newline. Entries 0 to 4 are
		// "oh", "oh", "it's", "gonna" and "be\n", so index 5 is "a", the first word after that
		// break. It is set by hand and must be updated if the opening words change.
		first_next_line = 5;
		
		
	}
	
}
