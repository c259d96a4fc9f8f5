/*
 * Fills the inherited SongDataScript fields for a second song in the constructor, following the
 * same layout as the other song class: tempo values first, then a per-song float table, then a
 * timed word list. beat_length is assigned before the two fields derived from it,
 * card_movement_time and dance_speed, because both read it. Each array is built as a local, handed
 * to its field, and summarised by a cached length or last index. No method besides the constructor
 * exists, so all effects are these field writes.
 */
using UnityEngine;

/// <summary>
/// Holds only a constructor; all data lives in inherited fields, so the class is swapped for
/// another song simply by building a different subclass.
/// </summary>
public class Song04CountOnYou : SongDataScript {
	// Use this for initialization
	public Song04CountOnYou () {
		// Same difficulty value as the other song class, so difficulty alone does not distinguish
		// them.
		song_difficulty = 1;
		number_of_beats = 308;
		// A longer beat than the other song's 0.588. Every field derived below scales with it, so
		// it must be set before them.
		beat_length = 0.652f;
		// Five beats long: 5 × 0.652 = 3.26, slightly longer than the other song's 2.94 because
		// its beat is longer.
		card_movement_time= 5*beat_length;
		// Negative here while the other song uses a positive value, so code handling this field
		// must accept values on both sides of zero.
		career_lag = -0.25f;

		// The rows have uneven widths (four to twelve values). Only the sequence matters to the
		// code, so rows can be rewrapped freely as long as the order of values is kept.
		float[] beat_time_array_song = new float[] { 
			2.0f, 2.0f, 2.0f, 2.0f, 2.0f, 2.0f, 
			15.0f, 15.0f, 2.0f, 2.0f, 2.0f, 2.0f, 
			2.0f, 2.0f,	2.0f, 2.0f, 10.0f, 10.0f,
			10.0f, 9.0f, 9.0f, 25.0f, 25.0f, 25.0f, 
			2.0f, 2.0f, 2.0f, 2.0f, 2.0f, 2.0f,
			18.0f, 18.0f, 18.0f, 18.0f, 5.0f, 5.0f, 
			5.0f, 5.0f, 5.0f, 5.0f, 1.0f, 1.0f, 
			1.0f, 15.0f, 15.0f, 15.0f, 1.0f, 1.0f, 1.0f, 1.0f, 
			8.0f, 8.0f, 25.0f, 25.0f, 
			1.0f, 1.0f, 1.0f, 1.0f, 15.0f, 15.0f, 15.0f, 
			2.0f, 2.0f, 2.0f, 2.0f, 
			9.0f, 9.0f, 9.0f, 25.0f, 
			9.0f, 9.0f, 1.0f, 1.0f, 1.0f, 1.0f, 
			10.0f, 10.0f, 10.0f, 2.0f, 2.0f, 2.0f, 2.0f, 2.0f, 2.0f, 2.0f, 2.0f,
			8.0f, 8.0f, 10.0f, 10.0f, 10.0f, 10.0f, 8.0f, 
			2.0f, 2.0f, 2.0f, 2.0f, 2.0f, 2.0f, 2.0f, 2.0f,
			18.0f, 18.0f, 
			9.0f, 9.0f, 9.0f, 9.0f, 
			18.0f, 18.0f, 18.0f, 9.0f, 9.0f, 9.0f, 
			18.0f, 18.0f, 18.0f, 
			10.0f, 10.0f, 10.0f, 1.0f, 1.0f, 25.0f, 8.0f, 10.0f, 10.0f, 10.0f, 10.0f, 
			1.0f, 1.0f, 1.0f, 15.0f, 15.0f, 2.0f, 2.0f, 2.0f, 2.0f, 9.0f, 9.0f, 9.0f, 
			9.0f, 15.0f, 15.0f, 15.0f, 9.0f, 2.0f 
		};

		// Stores a reference to the array built above rather than copying its elements, since C#
		// arrays are reference types.
		beat_time_array = beat_time_array_song;
		// Taken from the array rather than typed in, so it stays right however many values the
		// table above holds.
		beat_time_array_length = beat_time_array.Length;


		// Same formula as the other song: 0.56666666 / 0.652 ≈ 0.869. That is lower than the other
		// song's ≈ 0.964 because this beat is longer.
		dance_speed = 0.56666666f/beat_length;      


		// Words are shown as timed text. A "\n" suffix ends a displayed line. The lyrics start at
		// 11.8 s, so the song has a silent intro before the first word. Times rise through
		// the list.
		Word[] lyric_array_song = new Word[] {			
			new Word ("now", 11.8f), new Word ("i'm", 12.1f), new Word ("about", 12.2f), new Word ("to\n", 12.4f),
			new Word ("give", 12.6f), new Word ("you", 12.7f), new Word ("my", 12.9f), new Word ("heart\n", 13.2f),
			new Word ("but", 14.2f), new Word ("remember", 14.4f), new Word ("this", 15.2f),
			new Word ("one", 15.3f), new Word ("thing\n", 15.7f), new Word ("i've", 16.7f),
			new Word ("never", 16.8f), new Word ("been\n", 17.2f), new Word ("in", 17.4f), 
			new Word ("love", 17.6f), new Word ("before\n", 18.0f), new Word ("so", 18.7f),
			new Word ("you", 18.8f), new Word ("gotta", 19.1f), new Word ("go", 19.4f), new Word ("easy", 19.8f),
			new Word ("on", 20.3f), new Word ("me\n", 20.6f), new Word ("i", 21.4f),
			new Word ("heard", 21.7f), new Word ("love", 22.4f), new Word ("is", 22.8f), new Word ("dangerous\n", 23.0f),
			new Word ("and", 24.5f), new Word ("once", 24.6f), new Word ("you", 24.7f), new Word ("fall\n", 25.0f),
			new Word ("you", 25.3f), new Word ("never", 25.4f), new Word ("get", 25.7f), new Word ("enough\n", 26.0f),
			new Word ("but", 27.3f), new Word ("the", 27.4f), new Word ("thought\n", 27.6f), new Word ("of", 27.9f),
			new Word ("you", 28.1f), new Word ("leaving\n", 28.3f), new Word ("ain't", 29.5f),
			new Word ("so", 29.7f), new Word ("easy", 30.2f), new Word ("for", 30.7f), new Word ("me\n", 30.9f),
			new Word ("don't", 32.1f), new Word ("hurt", 32.6f), new Word ("me", 33.4f),
			new Word ("desert", 34.7f), new Word ("me\n", 35.9f),
			new Word ("don't", 37.3f), new Word ("give", 38.0f), new Word ("up", 38.5f), new Word ("on", 38.9f),
			new Word ("me\n", 39.2f), new Word ("what", 40.0f), new Word ("would", 40.1f),
			new Word ("i\n", 40.3f), new Word ("wanna", 40.6f), new Word ("do", 41.1f),
			new Word ("that", 41.5f), new Word ("for\n", 41.8f), new Word ("don't", 42.7f),
			new Word ("use", 43.1f), new Word ("me\n", 43.8f), new Word ("take", 45.1f),
			new Word ("advantage", 45.5f), new Word ("of", 46.5f), new Word ("me\n", 46.7f),
			new Word ("make", 47.3f), new Word ("me", 47.6f), new Word ("sorry\n", 48.3f),
			new Word ("i", 49.9f), new Word ("ever", 50.5f), new Word ("counted",51.0f), new Word ("on",51.5f),
			new Word ("you\n", 51.9f), new Word ("one", 52.4f), new Word ("two", 52.7f), new Word ("three",53.0f),
			new Word ("four\n", 53.2f), new Word ("to", 54.0f), new Word ("the", 54.1f), new Word ("five", 54.3f),
			new Word ("baby\n", 55.6f), new Word ("i'm", 56.0f), new Word ("counting", 56.3f),
			new Word ("on", 56.6f), new Word ("you\n", 57.0f), new Word ("one", 57.6f), new Word ("two", 57.9f),
			new Word ("three", 58.2f), new Word ("four\n", 58.4f), new Word ("to", 59.2f), new Word ("the", 59.3f),
			new Word ("five", 59.5f), new Word ("baby\n", 60.8f), new Word ("i'm", 61.2f),
			new Word ("counting", 61.5f), new Word ("on", 61.8f), new Word ("you\n", 62.2f),
			new Word ("one", 62.8f), new Word ("two", 63.1f), new Word ("three", 63.4f),
			new Word ("four\n", 63.6f), new Word ("to", 64.4f), new Word ("the", 64.5f), new Word ("five", 64.7f),
			new Word ("baby\n", 66.0f), new Word ("i'm", 66.4f), new Word ("counting", 66.7f),
			new Word ("on", 67.0f), new Word ("you\n", 67.4f), new Word ("one", 68.0f),
			new Word ("two", 68.3f), new Word ("three", 68.6f), new Word ("four\n", 68.8f),
			new Word ("to", 69.2f), new Word ("the", 69.3f), new Word ("five", 69.5f),
			new Word ("baby\n", 71.3f), new Word ("i'm", 71.7f), new Word ("counting", 72.0f),
			new Word ("on", 72.5f), new Word ("you\n", 72.8f),
			new Word ("understand\n", 74.2f), new Word ("i've", 74.6f),
			new Word ("been", 74.9f), new Word ("here", 75.2f), new Word ("before\n", 75.6f),
			new Word ("thought", 76.7f), new Word ("i", 76.8f), new Word ("found", 76.9f),
			new Word ("someone\n", 77.1f), new Word ("i", 77.6f), new Word ("finally", 77.8f),
			new Word ("could", 78.3f), new Word ("adore\n", 78.7f), new Word ("but", 79.4f),
			new Word ("she", 79.6f), new Word ("failed", 79.9f), new Word ("my", 80.1f),
			new Word ("test\n", 80.3f), new Word ("got", 80.7f), new Word ("to", 80.9f),
			new Word ("know", 81.1f), new Word ("her", 81.2f), new Word ("better\n", 81.6f),
			new Word ("saw", 81.8f), new Word ("i", 82.0f), new Word ("wasn't",82.3f), new Word ("the",82.7f),
			new Word ("only", 82.9f), new Word ("one\n", 83.2f), new Word ("but", 84.5f),
			new Word ("i'm", 84.7f), new Word ("willing", 84.8f), new Word ("to\n", 85.1f),
			new Word ("put", 85.3f), new Word ("my", 85.5f), new Word ("trust", 85.6f),
			new Word ("in", 86.0f), new Word ("you\n", 86.2f),
			new Word ("baby", 87.2f), new Word ("you", 87.6f), new Word ("can", 87.8f),new Word ("put", 87.9f),
			new Word ("your\n", 88.0f), new Word ("trust", 88.2f), new Word ("in", 88.5f), new Word ("me\n", 88.9f),
			new Word ("just", 89.7f), new Word ("like", 89.9f), new Word ("a", 90.0f), new Word ("count", 90.2f),
			new Word ("to", 90.5f), new Word ("three\n", 90.6f),
			new Word ("you", 91.1f), new Word ("can", 91.4f), new Word ("count", 91.5f), new Word ("on", 91.8f),
			new Word ("me\n", 92f), new Word ("and", 92.5f), new Word ("you're", 92.6f), new Word ("never", 92.8f),
			new Word ("gonna", 93.3f), new Word ("see\n", 93.7f), new Word ("no", 94.8f), new Word ("numbers", 95.4f),
			new Word ("in", 95.7f), new Word ("my", 95.9f), new Word ("pocket\n", 96.1f),
			new Word ("anything", 97.4f), new Word ("i'm", 97.9f), new Word ("doing\n", 98.1f),
			new Word ("girl", 98.4f), new Word ("i'll", 98.5f), new Word ("drop",98.6f), new Word ("it\n",99.1f),
			new Word ("for", 99.5f), new Word ("you", 99.9f), new Word ("'cause\n", 100.5f),
			new Word ("you're", 100.6f), new Word ("the", 100.7f), new Word ("one\n", 100.9f),
			new Word ("i'm", 101.1f), new Word ("giving", 101.3f), new Word ("my", 101.5f),
			new Word ("heart", 101.8f), new Word ("to\n", 102.0f),
			new Word ("but", 102.5f), new Word ("i", 102.8f), new Word ("gotta\n", 103.0f),
			new Word ("be", 103.3f), new Word ("the", 103.6f), new Word ("only", 104.0f),
			new Word ("one\n", 104.5f),
			new Word ("don't", 105.0f), new Word ("hurt", 106.0f), new Word ("me", 106.9f),
			new Word ("desert",  107.7f), new Word ("me\n", 109.0f),
			new Word ("don't", 110.4f), new Word ("give", 111.1f), new Word ("up", 111.6f),
			new Word ("on", 111.9f), new Word ("me\n", 112.5f), new Word ("what", 113.0f),
			new Word ("would", 113.2f), new Word ("i\n", 113.5f), new Word ("wanna", 113.7f),
			new Word ("do", 114.1f), new Word ("that", 114.5f), new Word ("for\n", 115.0f),
			new Word ("don't", 115.6f), new Word ("use", 116.4f), new Word ("me\n", 117.0f),
			new Word ("take", 118.2f), new Word ("advantage", 118.6f), new Word ("of", 119.6f),
			new Word ("me\n", 119.9f), new Word ("make", 120.2f), new Word ("me", 120.7f),
			new Word ("sorry\n", 121.4f), new Word ("i", 122.9f), new Word ("ever", 123.4f),
			new Word ("counted", 124.0f), new Word ("on", 124.6f), new Word ("you\n", 125.0f),
			new Word ("one", 125.4f), new Word ("two", 125.7f), new Word ("three", 126.0f),
			new Word ("four\n", 126.4f), new Word ("to", 127.0f), new Word ("the", 127.2f),
			new Word ("five", 127.4f), new Word ("baby\n", 128.7f), new Word ("i'm", 129.0f),
			new Word ("counting", 129.3f), new Word ("on", 129.9f), new Word ("you\n", 130.1f),
			new Word ("one", 130.5f), new Word ("two", 130.8f), new Word ("three", 131.1f),
			new Word ("four\n", 131.4f), new Word ("to", 132.2f), new Word ("the", 132.5f),
			new Word ("five", 132.6f), new Word ("baby\n", 133.9f), new Word ("i'm", 134.2f),
			new Word ("counting", 134.5f), new Word ("on", 135.1f), new Word ("you\n", 135.3f),
			new Word ("one", 135.9f), new Word ("two", 136.2f), new Word ("three", 136.5f),
			new Word ("four\n", 136.8f), new Word ("to", 137.5f), new Word ("the", 137.8f),
			new Word ("five", 137.9f), new Word ("baby\n", 139.1f), new Word ("i'm", 139.4f),
			new Word ("counting", 139.7f), new Word ("on", 140.3f), new Word ("you\n", 140.6f),
			new Word ("one", 140.8f), new Word ("two", 141.1f), new Word ("three", 141.4f),
			new Word ("four\n", 141.7f), new Word ("to", 142.4f), new Word ("the", 142.7f),
			new Word ("five", 142.8f), new Word ("baby\n", 144.3f), new Word ("i'm", 144.6f),
			new Word ("counting", 144.9f), new Word ("on", 145.5f), new Word ("you\n", 145.8f),
			new Word ("i", 147.4f), new Word ("really", 147.6f), new Word ("hope\n", 147.9f),
			new Word ("you", 148f), new Word ("understand\n", 148.1f), new Word ("that", 150.0f),
			new Word ("if", 150.4f), new Word ("you", 150.5f), new Word ("wanna\n",150.6f),
			new Word ("take", 150.8f), new Word ("my", 151.5f), new Word ("hand\n", 152.0f),
			new Word ("then", 152.1f), new Word ("you", 152.4f), new Word ("should", 152.6f),
			new Word ("put", 152.9f), new Word ("yours\n", 153.1f), new Word ("over", 153.5f),
			new Word ("my", 153.8f), new Word ("heart\n", 154.1f), new Word ("i", 154.7f),
			new Word ("promise", 154.8f), new Word ("to", 155.0f), new Word ("be", 155.3f),
			new Word ("careful\n", 155.4f), new Word ("from", 155.8f), new Word ("the", 156.2f),
			new Word ("start\n", 156.4f), new Word ("i'm", 157.0f), new Word ("trusting", 157.4f),
			new Word ("you\n", 158.0f), new Word ("with", 158.4f), new Word ("lovin'", 158.6f),
			new Word ("me\n", 159.0f), new Word ("very", 160.0f), new Word ("very", 160.6f),
			new Word ("carefully\n", 161.2f), new Word ("never", 162.5f), new Word ("been", 163.2f),
			new Word ("so", 163.4f), new Word ("vulnerable\n", 163.9f),
			new Word ("baby", 165.0f), new Word ("i'll", 165.5f), new Word ("make\n", 165.9f),
			new Word ("you", 166.2f), new Word ("comfortable\n", 166.4f),
			new Word ("one", 169.7f), new Word ("two", 170.0f), new Word ("three", 170.5f),
			new Word ("four\n", 170.7f), new Word ("to", 171.4f), new Word ("the", 171.6f),
			new Word ("five", 171.8f), new Word ("baby\n", 173.2f), new Word ("i'm", 173.4f),
			new Word ("counting", 173.7f), new Word ("on", 174.2f), new Word ("you\n", 174.6f),
			new Word ("one", 175.0f), new Word ("two", 175.3f), new Word ("three", 175.8f),
			new Word ("four\n", 176.0f), new Word ("to", 176.7f), new Word ("the", 176.9f),
			new Word ("five\n", 178.1f),
			new Word ("one", 180.0f), new Word ("two", 180.3f), new Word ("three", 180.8f),
			new Word ("four\n", 181.0f), new Word ("to", 181.7f), new Word ("the", 181.9f),
			new Word ("five", 182.1f), new Word ("baby\n",183.5f), new Word ("i'm", 183.8f),
			new Word ("counting", 184.0f), new Word ("on", 184.5f), new Word ("you\n", 185.0f),
			new Word ("one", 185.3f), new Word ("two", 185.8f), new Word ("three", 186.0f),
			new Word ("four\n", 186.4f), new Word ("to", 187.0f), new Word ("the", 187.1f),
			new Word ("five\n", 187.4f),
			new Word ("now", 191.5f), new Word ("i'm", 191.8f), new Word ("about", 192.0f), new Word ("to\n", 192.4f),
			new Word ("give", 192.6f), new Word ("you", 192.7f), new Word ("my", 193.0f), new Word ("heart\n", 193.3f),
			new Word ("so", 194.2f), new Word ("remember", 194.4f), new Word ("this", 195.0f),
			new Word ("one", 195.4f), new Word ("thing\n", 195.7f), new Word ("i've", 196.6f),
			new Word ("never", 196.7f), new Word ("been\n", 197.1f), new Word ("in", 197.5f), 
			new Word ("love", 197.8f), new Word ("before\n", 198.1f), new Word ("yeah", 198.7f),
			new Word ("you", 199.0f), new Word ("gotta", 199.1f), new Word ("go\n", 199.5f), new Word ("easy", 200.0f),
			new Word ("on", 200.5f), new Word ("me\n", 201.0f),
			new Word ("", 202.0f ),
		};

		// The field now refers to the same Word array built above; nothing is copied.
		lyric_array = lyric_array_song;
		// Gives the index of the closing entry at 202.0, which carries no text and comes after the
		// last sung word "me\n" at 201.0. Every entry before it is a sung word, so the index
		// equals the count of those words. Any new words belong before that closing entry, or the
		// count will include it.
		number_of_words = lyric_array.Length - 1;  // zero indexed array
		// Index 4 is "give", the first word after "to\n" ends the opening line "now i'm about to".
		// The value therefore matches where the first displayed line breaks in this list. If that
		// opening line gains or loses words, the index must change to match.
		first_next_line = 4;  // don't start with next word on first words of lyrics
	}		
}
