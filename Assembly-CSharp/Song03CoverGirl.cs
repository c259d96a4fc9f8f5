/*
 * Sets up the fixed data for one song by filling inherited SongDataScript fields inside the
 * constructor, so every value is in place as soon as an instance exists. The class has no
 * behaviour of its own; it only sets state. Tempo is set first, because beat_length feeds both
 * card_movement_time and dance_speed. Next comes a per-song float table, stored as beat_time_array
 * with its length cached beside it. Last comes a list of timed Word entries, stored as lyric_array
 * together with its final index and a starting line offset.
 */
using UnityEngine;

/// <summary>
/// Adds no fields or methods beyond its constructor, so everything it supplies lives in inherited
/// fields; a new song can copy this shape and change only the literals.
/// </summary>
public class Song03CoverGirl : SongDataScript {
	// Use this for initialization
	public Song03CoverGirl () {
		// Both song classes in this set use a difficulty of 1, so this value does not tell them
		// apart.
		song_difficulty = 1;
		number_of_beats = 299;
		// beat_length is read by the next line and again by the dance_speed formula below, so it
		// has to be assigned before both; moving it lower would make them read whatever the field
		// held before.
		beat_length = 0.588f;
		// Spans five beats: 5 × 0.588 = 2.94, so a change to beat_length moves this value with it.
		card_movement_time= 5*beat_length;
		// Set as a plain per-song literal; the other song uses a negative value, so the field
		// takes either sign.
		career_lag = 0.14999998f;

		// Built as a local and then handed over, so the whole table is ready before the field sees
		// it. Only the order of the values matters to the code; grouping them four to a row is
		// just layout, and the row with five entries changes nothing.
		float[] beat_time_array_song = new float[] {
			18.0f, 18.0f, 18.0f, 18.0f, 
			2.0f, 2.0f, 2.0f, 2.0f, 
			2.0f, 2.0f, 2.0f, 2.0f, 
			8.0f, 8.0f, 18.0f, 18.0f, 
			18.0f, 18.0f, 5.0f, 5.0f, 
			5.0f, 5.0f, 18.0f, 18.0f,
			5.0f, 5.0f, 5.0f, 5.0f,
			5.0f, 5.0f, 5.0f, 5.0f,
			1.0f, 1.0f, 25.0f, 9.0f, 
			9.0f, 9.0f, 25.0f, 2.0f,
			2.0f, 2.0f, 2.0f, 2.0f,
			2.0f, 2.0f, 2.0f, 8.0f, 
			8.0f, 25.0f, 5.0f, 5.0f,
			5.0f, 5.0f, 5.0f, 5.0f,
			1.0f, 1.0f, 18.0f, 18.0f,
			18.0f, 10.0f, 10.0f, 10.0f,
			10.0f, 25.0f, 25.0f, 2.0f,
			2.0f, 2.0f, 2.0f, 2.0f,
			2.0f, 25.0f, 25.0f, 10.0f, 
			10.0f, 10.0f, 10.0f, 9.0f,
			9.0f, 8.0f, 8.0f, 8.0f, 
			9.0f, 9.0f, 9.0f, 8.0f,
			8.0f, 8.0f, 10.0f, 10.0f,
			10.0f, 18.0f, 18.0f, 10.0f, 10.0f,
			25.0f, 2.0f, 2.0f, 2.0f,
			2.0f, 2.0f, 2.0f, 2.0f,
			2.0f, 10.0f, 10.0f, 10.0f,
			8.0f, 8.0f, 10.0f, 10.0f,
			25.0f, 25.0f, 9.0f, 9.0f,
			9.0f, 9.0f, 8.0f, 8.0f,
			5.0f, 5.0f, 5.0f, 5.0f,
			18.0f, 18.0f, 18.0f, 9.0f,
			9.0f, 9.0f, 8.0f, 8.0f,
			18.0f, 18.0f, 25.0f, 25.0f, 10.0f
		};

		// An array is a reference type, so this stores a reference to the same array object, not a
		// copy of its elements.
		beat_time_array = beat_time_array_song;
		// Read from the array itself, so adding or removing entries in the table above needs no
		// matching count edit here.
		beat_time_array_length = beat_time_array.Length;


		// Derived from the tempo and inversely proportional to it: 0.56666666 / 0.588 ≈ 0.964. A
		// shorter beat gives a larger value, and a longer one a smaller value.
		dance_speed = 0.56666666f/beat_length;      


		// Each Word pairs display text with a time in seconds. A trailing "\n" marks the end of a
		// displayed line, so line breaks are set by the data rather than by counting words. Times
		// rise through the list.
		Word[] lyric_array_song = new Word[] {			
			new Word ("i", 0.6f ), new Word ("don't", 0.9f ), new Word ("know", 1.1f ), new Word ("why\n", 1.5f ),
			new Word ("you", 1.8f ), new Word ("always", 2.1f ), new Word ("get\n", 2.7f ), new Word ("so", 2.9f ), new Word ("insecure\n", 3.3f ),
			new Word ("i", 5.6f ), new Word ("wish", 5.8f ), new Word ("you", 6.1f ), new Word ("could", 6.5f ), new Word ("see\n", 6.6f ),
			new Word ("what", 7.0f ), new Word ("i", 7.2f ), new Word ("see\n", 7.4f ), new Word ("when", 8.1f ), new Word ("you're", 8.4f ), new Word ("looking\n", 8.5f ),
			new Word ("in", 9.1f ), new Word ("the", 9.2f ), new Word ("mirror\n", 9.6f ),
			new Word ("and", 10.6f ), new Word ("why", 10.9f ), new Word ("won't", 11.2f ),
			new Word ("you\n", 11.5f), new Word ("believe", 11.8f ), new Word ("me\n", 12.2f ),
			new Word ("when", 12.6f ), new Word ("i", 13.0f ), new Word ("say", 13.3f ), new Word ("that\n", 15.0f ),
			new Word ("to", 15.2f ), new Word ("me\n", 15.4f ), new Word ("you", 15.7f),
			new Word ("get", 16.0f ), new Word ("more\n", 16.3f ), new Word ("beautiful", 16.7f ),
			new Word ("everyday\n", 18.0f ), new Word ("when", 19.5f ), new Word ("you're", 20.0f ),
			new Word ("looking\n", 20.2f ), new Word ("at", 20.7f ), new Word ("the", 21.0f ), new Word ("magazines\n", 21.2f ),
			new Word ("and", 22.5f ),new Word ("thinking", 22.6f), new Word ("that", 23.1f ), new Word ("you'll\n", 23.4f ),
			new Word ("never", 23.6f ), new Word ("measure", 24.1f ), new Word ("up\n", 24.9f ),
			new Word ("you're", 26.6f ), new Word ("wrong", 27.0f), new Word ("cause\n", 28.8f ),
			new Word ("you're", 29.0f ), new Word ("my", 29.4f), new Word ("cover", 29.7f ),
			new Word ("cover", 30.8f ), new Word ("girl\n", 31.6f ),
			new Word ("i", 33.0f ), new Word ("think", 33.5f ), new Word ("you're", 33.8f ),
			new Word ("a", 34.0f ), new Word ("superstar\n", 34.2f ),
			new Word ("yeah", 35.5f ), new Word ("you", 35.9f ), new Word ("are\n", 36.1f ), 
			new Word ("why", 36.7f ), new Word ("don't", 37.0f ), new Word ("you", 37.3f ),
			new Word ("know", 37.6f ), new Word ("yeah\n", 38.2f ), new Word ("you're", 38.5f ),
			new Word ("so", 38.7f ), new Word ("pretty\n", 39.0f ),
			new Word ("that", 40.3f ), new Word ("it", 40.7f ), new Word ("hurts\n", 41.0f ),
			new Word ("it's", 42.4f ), new Word ("what's", 42.6f ), new Word ("underneath\n", 43.0f ),
			new Word ("your", 43.6f ), new Word ("skin\n", 43.8f),
			new Word ("the", 44.7f ), new Word ("beauty", 44.9f ), new Word ("that\n", 45.6f ),
			new Word ("shines", 45.7f ), new Word ("within\n", 46.1f ),
			new Word ("you're", 47.9f ), new Word ("the", 48.2f ), new Word ("only", 48.5f ),
			new Word ("one\n", 49.1f ), new Word ("that", 49.4f ), new Word ("rocks", 49.6f ),
			new Word ("my", 50.1f ), new Word ("world\n", 50.5f ), new Word ("my", 51.7f),
			new Word ("cover", 52.0f ), new Word ("girl\n", 52.9f ),
			new Word ("oh", 54.4f ),
			new Word ("my", 56.5f ), new Word ("cover", 56.7f ), new Word ("girl\n", 57.6f ),
			new Word ("oh", 59.1f ),
			new Word ("you", 61.9f ), new Word ("walk", 62.1f ), new Word ("in", 62.4f ),
			new Word ("rain", 62.5f ), new Word ("boots\n", 62.9f ),
			new Word ("on", 63.2f ), new Word ("a", 63.4f ), new Word ("perfect", 63.6f ),
			new Word ("summer", 64.1f ), new Word ("day\n", 64.7f ),
			new Word ("somehow", 66.4f ), new Word ("you", 67.1f), new Word ("always", 67.3f ),
			new Word ("see\n", 67.7f ), new Word ("the", 68.1f ), new Word ("dark", 68.2f ),
			new Word ("side\n", 68.5f ),
			new Word ("when", 69.4f ), new Word ("everything's", 69.5f ), new Word ("okay\n", 70.1f ),
			new Word ("and", 71.3f ), new Word ("you", 71.4f ), new Word ("wear", 71.7f ),
			new Word ("baggy", 72.1f ), new Word ("clothes\n", 72.5f ),
			new Word ("that", 72.9f ), new Word ("camouflage", 73.1f ), new Word ("your", 74.0f ),
			new Word ("shape\n", 74.1f ),
			new Word ("oh", 75.3f ), new Word ("but", 76.7f ), new Word ("you", 76.8f ),
			new Word ("know\n", 77.0f ),
			new Word ("that", 77.2f ), new Word ("i", 77.5f ), new Word ("love", 77.8f ),
			new Word ("you\n", 78.1f ),
			new Word ("just", 78.7f ), new Word ("the", 79.0f ), new Word ("way", 79.1f ), new Word ("you're", 79.5f ),
			new Word ("made\n", 80.0f ),
			new Word ("when", 81.0f ), new Word ("you're", 81.2f ), new Word ("looking\n", 81.4f ),
			new Word ("at", 82.0f ), new Word ("the", 82.1f ), new Word ("magazines\n", 82.5f ),
			new Word ("and", 83.6f ), new Word ("thinking", 83.8f ), new Word ("that\n", 84.3f ),
			new Word ("you're", 84.5f ), new Word ("just", 84.8f ), new Word ("not", 85.2f ),
			new Word ("good", 85.5f ), new Word ("enough\n", 86.5f ),
			new Word ("you're", 87.5f ), new Word ("so", 87.8f ), new Word ("wrong", 88.2f ),
			new Word ("baby\n", 88.9f ),
			new Word ("cause", 90.0f ), new Word ("you're", 90.4f ), new Word ("my", 90.5f ),
			new Word ("cover\n", 90.8f ),
			new Word ("cover", 92.0f ), new Word ("girl\n", 92.8f ),
			new Word ("i", 94.3f ), new Word ("think", 94.7f ), new Word ("you're", 95.0f),
			new Word ("a", 95.3f ), new Word ("superstar\n", 95.5f ),
			new Word ("yeah", 96.7f ), new Word ("you", 97.1f ), new Word ("are\n", 97.4f ),
			new Word ("why", 97.9f ), new Word ("don't", 98.2f ), new Word ("you", 98.5f ),
			new Word ("know", 98.8f ), new Word ("yeah\n", 99.4f ), new Word ("you're", 99.8f ),
			new Word ("so", 99.9f ), new Word ("pretty\n", 100.3f ),
			new Word ("that", 101.5f ), new Word ("it", 101.9f ), new Word ("hurts\n", 102.4f ),
			new Word ("it's", 103.5f ), new Word ("what's", 103.7f ), new Word ("underneath\n", 104.1f ),
			new Word ("your", 105.0f ), new Word ("skin", 105.2f ),
			new Word ("the", 105.9f ), new Word ("beauty\n", 106.1f ),
			new Word ("that", 106.7f ), new Word ("shines", 106.9f ), new Word ("within\n", 107.3f ),
			new Word ("you're", 109.1f ), new Word ("the", 109.4f ), new Word ("only", 109.7f ),
			new Word ("one\n", 110.3f ), new Word ("that", 110.6f ), new Word ("rocks", 110.9f ),
			new Word ("my", 111.3f ), new Word ("world\n", 111.7f ),
			new Word ("you've", 113.0f ), new Word ("got", 113.5f ), new Word ("a", 113.8f ),
			new Word ("heart", 114.1f ), new Word ("of", 114.4f ), new Word ("gold\n", 114.7f ),
			new Word ("a", 115.4f ), new Word ("perfect", 115.5f ), new Word ("original\n", 116.1f ),
			new Word ("wish", 118.2f ), new Word ("you", 118.5f ), new Word ("would", 118.8f ),
			new Word ("stop\n", 119.0f ),
			new Word ("being", 119.4f ), new Word ("so", 119.9f ), new Word ("hard", 120.3f ),
			new Word ("on", 120.6f ), new Word ("yourself\n", 120.9f ),
			new Word ("for", 121.5f ), new Word ("awhile\n", 122.0f ),
			new Word ("and", 122.7f ), new Word ("when", 122.9f ), new Word ("i", 123.2f ),
			new Word ("see", 123.4f ), new Word ("that", 123.8f ), new Word ("face\n", 124.1f ),
			new Word ("i'd", 124.9f ), new Word ("try", 125.2f ), new Word ("a", 125.5f ),
			new Word ("thousand", 125.8f ), new Word ("ways\n", 126.3f ),
			new Word ("i", 127.3f ), new Word ("would", 127.7f ), new Word ("do", 127.9f ),
			new Word ("anything\n", 128.2f ),
			new Word ("to", 129.3f ), new Word ("make", 129.6f ), new Word ("you", 129.9f ), new Word ("smile", 130.2f ), new Word ("cause\n", 132.3f ),
			new Word ("you're", 132.7f ), new Word ("my", 132.9f ), new Word ("cover", 133.2f ),
			new Word ("cover", 134.3f ), new Word ("girl\n", 135.2f ),
			new Word ("i", 136.6f ), new Word ("think", 137.0f ), new Word ("you're", 137.3f ),
			new Word ("a", 137.5f ), new Word ("superstar\n", 137.7f ),
			new Word ("yeah", 139.1f ), new Word ("you", 139.4f ), new Word ("are\n", 139.7f ),
			new Word ("why", 140.3f ), new Word ("don't", 140.5f ), new Word ("you", 140.9f ),
			new Word ("know", 141.1f ), new Word ("yeah\n", 141.7f ), new Word ("you're", 142.1f ),
			new Word ("so", 142.2f ), new Word ("pretty\n", 142.6f ),
			new Word ("that", 143.8f ), new Word ("it", 144.2f ), new Word ("hurts\n", 144.6f ),
			new Word ("it's", 145.9f ), new Word ("what's\n", 146.1f ),
			new Word ("underneath", 146.5f ), new Word ("your", 147.3f ), new Word ("skin\n", 147.5f ),
			new Word ("the", 148.2f ), new Word ("beauty", 148.5f ), new Word ("that\n", 149.1f ),
			new Word ("shines", 149.2f ), new Word ("within\n", 149.7f ),
			new Word ("you're", 151.5f ), new Word ("the", 151.7f ), new Word ("only", 152.0f ),
			new Word ("one\n", 152.5f ), new Word ("that", 152.9f ), new Word ("rocks", 153.2f ),
			new Word ("my", 153.6f ), new Word ("world\n", 154.1f ), new Word ("my", 155.2f),
			new Word ("cover", 155.5f ), new Word ("girl", 156.4f ),
			new Word ("oh", 158.0f ), new Word ("woah\n", 158.1f ), new Word ("oh", 158.3f),
			new Word ("oh", 158.5f ), new Word ("oh\n", 159.1f ),
			new Word ("my", 160.0f), new Word ("cover", 160.3f), new Word ("girl\n", 161.1f),
			new Word ("oh", 162.7f ), new Word ("woah", 162.8f), new Word ("oh", 163.0f ),
			new Word ("oh", 163.2f ), new Word ("oh\n", 163.8f ),
			new Word ("my", 164.7f ), new Word ("cover", 165.0f), new Word ("girl\n", 165.8f),
			new Word ("woah", 167.1f), new Word ("oh", 167.3f),
			new Word ("my", 169.4f ), new Word ("cover", 169.6f), new Word ("girl\n", 170.5f),
			new Word ("woah", 171.9f), new Word ("oh", 172.4f),
			new Word ("my", 174.2f),  new Word ("cover", 174.4f), new Word ("girl\n", 175.3f),
			new Word ("", 176.3f ),
		};
			
		// As with the beat table, the field takes the array object built above, so edits to the
		// word list need no other change.
		lyric_array = lyric_array_song;
		// Length minus one is the index of the last entry, the Word at 176.3 that carries no text
		// and sits after the final "girl\n" at 175.3. Because every earlier entry is a sung word,
		// this index also equals the count of sung words. Appending words after that closing entry
		// would make it a word and shift the count.
		number_of_words = lyric_array.Length - 1;  // zero indexed array
		// Index 4 is "you", the first word after "why\n" closes the opening four-word line. The
		// value therefore lines up with the first line break in the data. If the opening line is
		// re-split into a different number of words, this index has to move with it.
		first_next_line = 4;  // don't start with next word on first words of lyrics

	}		
}
