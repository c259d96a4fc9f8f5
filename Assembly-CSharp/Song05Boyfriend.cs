/*
 * Supplies the fixed data for one song: a beat length and the timings derived from it, a float
 * array of 105 whole-number entries, and a list of lyric words, each paired with a time. Every
 * value is written into fields inherited from SongDataScript, all inside the constructor, and the
 * class holds no other logic. Four fields are computed from values assigned just before them:
 * card_movement_time and dance_speed from beat_length, beat_time_array_length from the beat array,
 * and number_of_words from the lyric array. For that reason the assignment order matters, and each
 * source value must be set before the field derived from it.
 */
using UnityEngine;

/// <summary>
/// Contains only a constructor, so all song-specific data is fixed the moment an instance is
/// created and the code never recomputes it. To retune the song, change the literals below and let
/// the derived fields follow.
/// </summary>
public class Song05Boyfriend : SongDataScript
{

    // Use this for initialization
    public Song05Boyfriend()
    {

        // Set to a plain literal that nothing else in this constructor reads or derives from.
        this.song_difficulty = 1;

        // Set as a literal and not taken from beat_time_array's length, so the two counts can
        // differ. As a scale check, 267 beats at 0.732 each span 267 × 0.732 = 195.444 in the same
        // unit as beat_length. The last lyric time is 199.5.
        this.number_of_beats = 267;
        // The base unit of timing for the song, assigned before the two fields computed from it.
        // Changing only this value rescales card_movement_time and dance_speed together. If the
        // unit is seconds, 0.732 per beat is about 60 / 0.732 ≈ 82 beats per minute.
        this.beat_length = 0.732f;
        // Always five beat lengths, so it follows tempo changes. With 0.732 it becomes 0.732 × 5 =
        // 3.66. Keep this line after the beat_length assignment, because earlier it would read
        // whatever value beat_length held before.
        this.card_movement_time = this.beat_length * 5.0f;
        // A fixed negative offset, very close to -0.05 once stored as a float. It is independent
        // of beat_length, so changing the tempo leaves it as it is.
        this.career_lag = -0.050000012f;
        // Holds 105 entries, all whole numbers from 1 to 25, stored as floats. An entry's index
        // comes only from its place in the list. The trailing // numbers are labels that skip and
        // restart at 0, so they cannot serve as indices. For example, the value 15 marked //22 *!
        // is at index 21, because the labels jump from //16 to //18 before it. One line in the
        // later part has no label at all. The blank lines split the list into groups that are
        // mostly five long, but the array does not depend on them. Adding or removing an entry
        // shifts every entry after it and changes beat_time_array_length.
        this.beat_time_array = new float[]{

		11,		 //0
		11, 	 //1
		11, 	 //2
		1, 		 //3
		1, 		 //4

		2, 		 //5
		2, 		 //6
		2, 		 //7
		2, 		 //8
		5, 		 //9

		5, 		 //10
		5, 		 //11
		5, 		 //12
		5, 		 //13
		5, 		 //14

		5, 		 //15
		5, 		 //16
		15,		 //18
		10,		 //19

		10, 	 //20
		10, 	 //21
		15, 	 //22 *!
		5, 		 //23
		5, 		 //24

		5, 		 //25
		5, 		 //26
		5, 		 //27
		5, 		 //28
		5, 		 //29

		5, 		 //30
		11, 	 //32
		11, 	 //33
		25, 	 //34

		25, 	 //35
		9, 		 //36
		9, 		 //37
		9, 		 //38
		25,		 //39

		11, 	 //32
		10, 	 //33
		10, 	 //34
		10, 	 //35
		10, 	 //36

		11, 	 //37
		11, 	 //38
		11, 	 //39
		1, 		 //0
		1, 		 //1

		1, 		 //2
		8, 		 //3
		18, 	 //4
		18, 	 //5
		11, 	 //6

		2, 		 //7
		2, 		 //8
		2, 		 //9
		2, 		 //10
		2, 		 //11

		2, 		 //12
		18, 	 //13
		18, 	 //14
		11, 	 //15
		9, 		 //16

		9, 		 //17
		15, 	 //18
		8, 		 //19
		10, 	 //20
		10, 	 //21

		10, 	 //22
		10, 	 //23
		25, 	 //24
		18, 	 //25
		18, 	 //26

		11, 	 //27
		11, 	 //28
		11, 	 //29
		9, 		 //30
		9, 		 //31

		9,  	 //32
		9,		 //33
		11, 	 //34
		1, 		 //35
		1, 		 //36

		1,  	 //37
		1,
		25,		 //38
		8, 		 //39
		8, 		 //0
		8, 		 //1

		18, 	 //2
		18, 	 //3
		18, 	 //4
		9, 		 //5
		9, 		 //6

		8, 		 //7
		11, 	 //8
		11, 	 //9
		9,  	 //10
		9, 		 //11

		9, 		 //12
		8,  	 //13
		8, 		 //14
		8, 		 //15
		11, 	 //16

		15		 //17

    };

        // Must follow the array assignment so it matches this array: 105 here. It is taken from
        // Length and not from number_of_beats (267), so the two fields keep separate meanings.
        // Appending or deleting entries updates it automatically.
        this.beat_time_array_length = this.beat_time_array.Length;

        // Scales inversely with beat_length: 0.56666666 / 0.732 ≈ 0.7741. Halving beat_length to
        // 0.366 would double it to about 1.548. Like card_movement_time, it depends on beat_length
        // being set above this line.
        this.dance_speed = 0.56666666f / this.beat_length;

		// Each Word pairs a text fragment with a time. Across the whole list the times rise
		// strictly, from 0.4 up to 199.5, so a new entry has to be inserted at the spot that keeps
		// this order. The trailing // numbers are only labels and do not match positions. The
		// first labeled entry, "have" marked //6, actually sits at index 36, after four opening
		// groups of nine words each. Words whose text ends in \n carry a newline character, so
		// text built by joining words would break the line after them. Stammered fragments such as
		// "b-" are separate entries with their own times, often only 0.1 apart.
		this.lyric_array = new Word[]{

		new Word ("your", 0.4f),
		new Word ("boy", 0.7f),
		new Word ("boy", 1.1f),
		new Word ("b-", 1.5f),
		new Word ("b-", 1.6f),
		new Word ("boy\n", 1.8f),
		new Word ("b-", 2.2f),
		new Word ("b-", 2.3f),
		new Word ("boyfriend\n", 2.5f),

		new Word("your", 3.2f),
		new Word ("boy", 3.6f),
		new Word ("boy", 4f),
		new Word ("b-", 4.4f),
		new Word ("b-", 4.5f),
		new Word ("boy\n", 4.7f),
		new Word ("b-", 5.1f),
		new Word ("b-", 5.2f),
		new Word ("boyfriend\n", 5.4f),

		new Word("your", 6.2f),
		new Word ("boy", 6.5f),
		new Word ("boy", 6.9f),
		new Word ("b-", 7.3f),
		new Word ("b-", 7.5f),
		new Word ("boy\n", 7.6f),
		new Word ("b-", 8f),
		new Word ("b-", 8.1f),
		new Word ("boyfriend\n", 8.4f),

		new Word("your", 9.0f),
		new Word ("boy", 9.5f),
		new Word ("boy\n", 9.9f),
		new Word ("b-", 10.2f),
		new Word ("b-", 10.4f),
		new Word ("boy", 10.6f),
		new Word ("b-", 10.9f),
		new Word ("b-", 11.1f),
		new Word ("boy\n", 11.3f),

		new Word ("have", 12f), //6
		new Word ("you", 12.2f),
		new Word ("ever", 12.5f),
		new Word ("had\n", 12.8f),
		new Word ("the", 13f),
		new Word ("feeling\n", 13.1f),
		new Word ("you're", 13.8f), //12
		new Word ("drawn", 14.2f),
		new Word ("to", 14.6f),
		new Word ("someone\n", 14.8f),

		new Word ("any", 17.9f), //18
		new Word ("reason", 18.2f),
		new Word ("anything\n", 18.6f),
		new Word ("they", 19.3f),
		new Word ("could", 19.6f),
		new Word ("have", 20.1f),
		new Word ("said\n", 20.3f),
		new Word ("or", 20.8f),
		new Word ("done", 21.2f),
		new Word ("and", 23.5f),
		new Word ("everyday\n", 23.7f),
		new Word ("i", 24.3f), //30
		new Word ("see", 24.4f),
		new Word ("you\n", 24.6f),
		new Word ("on", 24.8f),
		new Word ("your", 25f),
		new Word ("own\n", 25.4f),
		new Word ("and", 26.6f),
		new Word ("i", 26.8f),
		new Word ("can't", 27f),
		new Word ("believe\n", 27.2f),
		new Word ("that", 27.5f),
		new Word ("you're", 27.6f), //42
		new Word ("alone\n", 28f),
		new Word ("but", 29.6f),
		new Word ("i", 29.7f),
		new Word ("overheard", 30f),
		new Word ("your\n", 30.5f),
		new Word ("girls", 30.7f),
		new Word ("and", 31f),
		new Word ("this", 31.2f),
		new Word ("is\n", 31.5f),
		new Word ("what", 32.1f),
		new Word ("they", 32.5f),
		new Word ("said\n", 32.8f),
		new Word ("looking", 33.8f), //54
		new Word ("for", 33.9f),
		new Word ("a\n", 34f),
		new Word ("looking", 34.4f),
		new Word ("for", 34.6f),
		new Word ("a\n", 34.7f),
		new Word ("that", 35f),
		new Word ("you're", 35.1f),
		new Word ("looking\n", 35.2f),
		new Word ("for", 35.4f),
		new Word ("a", 35.5f),
		new Word ("boyfriend\n", 35.8f), //66
		new Word ("i", 36.9f),
		new Word ("see", 37.1f),
		new Word ("that\n", 37.6f),
		new Word ("give", 38.3f),
		new Word ("me", 38.4f),
		new Word ("time\n", 38.7f),
		new Word ("you", 39.1f),
		new Word ("know", 39.2f),
		new Word ("i'm", 39.6f),
		new Word ("gonna", 39.7f),
		new Word ("be\n", 40.1f), //78
		new Word ("that", 40.6f),
		new Word ("don't", 41.3f),
		new Word ("be", 41.5f),
		new Word ("scared\n", 41.6f),
		new Word ("to", 42f),
		new Word ("come", 42.2f),
		new Word ("put", 42.7f),
		new Word ("your\n", 42.9f),
		new Word ("trust", 43f),
		new Word ("in", 43.4f),
		new Word ("me\n", 43.5f), //90
		new Word ("can't", 44.2f),
		new Word ("you", 44.3f),
		new Word ("see\n", 44.5f),
		new Word ("all", 45.1f),
		new Word ("i", 45.5f),
		new Word ("really", 45.6f),
		new Word ("want\n", 46f),
		new Word ("to", 46.5f),
		new Word ("be", 46.6f),
		new Word ("is", 47f),
		new Word ("your", 47.1f),
		new Word ("boyfriend\n", 47.5f), //103
		new Word ("can't", 48.5f),
		new Word ("fight", 48.8f),
		new Word ("that\n", 49.4f),
		new Word ("let", 50f),
		new Word ("me", 50.2f),
		new Word ("down\n", 50.4f),
		new Word ("you", 50.7f),
		new Word ("know", 51f),
		new Word ("i'm", 51.3f),
		new Word ("coming\n", 51.5f),
		new Word ("right", 51.9f),
		new Word ("back", 52.3f),
		new Word ("i", 53f),
		new Word ("don't\n", 53.1f),
		new Word ("care", 53.4f),
		new Word ("at", 53.7f),
		new Word ("all\n", 54f),
		new Word ("what", 54.5f),
		new Word ("you've", 54.6f),
		new Word ("done", 54.8f),
		new Word ("before\n", 55f),
		new Word ("all", 55.9f),
		new Word ("i", 56.1f),
		new Word ("really", 56.3f),
		new Word ("want\n", 56.9f),
		new Word ("is", 57.5f),
		new Word ("to", 57.6f),
		new Word ("be", 57.7f),
		new Word ("your\n", 58f),

		new Word ("your", 58.5f), //138
		new Word ("boy", 59.2f),
		new Word ("boy\n", 59.6f),
		new Word ("b-", 60f),
		new Word ("b-", 60.1f),
		new Word ("boy", 60.3f),
		new Word ("b-", 60.7f),
		new Word ("b-", 60.8f),
		new Word ("boyfriend\n", 60.9f),
		new Word ("your", 61.1f),
		new Word ("boy", 62.1f),
		new Word ("boy\n", 62.5f),
		new Word ("b-", 62.8f), //150
		new Word ("b-", 62.9f),
		new Word ("boy\n", 63.2f),
		new Word ("b-", 63.3f),
		new Word ("b-", 63.6f),
		new Word ("boyfriend\n", 64f),

		new Word ("your", 64.8f), //156
		new Word ("boy", 65.1f),
		new Word ("boy", 65.5f),
		new Word ("b-", 65.9f),
		new Word ("b-", 66.1f),
		new Word ("boy\n", 66.2f),
		new Word ("b-", 66.6f),
		new Word ("b-", 66.7f),
		new Word ("boyfriend\n", 67f),
		new Word ("your", 67.6f),
		new Word ("boy", 68.1f),
		new Word ("boy", 68.4f), //168
		new Word ("b-", 68.7f),
		new Word ("b-", 68.8f),
		new Word ("boy\n", 69.1f),
		new Word ("b-", 69.5f),
		new Word ("b-", 69.6f),
		new Word ("boyfriend\n", 69.9f),

		new Word ("let", 70.6f), //174
		new Word ("me", 70.8f),
		new Word ("take", 70.9f),
		new Word ("a\n", 71.1f),
		new Word ("little", 71.2f),
		new Word ("moment", 71.6f),
		new Word ("to", 72.4f),
		new Word ("find\n", 72.8f),
		new Word ("the", 73.2f),
		new Word ("right", 73.5f), //184
		new Word ("words\n", 74f),

		new Word ("so", 76.2f), //186
		new Word ("when", 76.5f),
		new Word ("i", 76.6f),
		new Word ("kick\n", 76.8f),
		new Word ("it", 77f),
		new Word ("to", 77.1f),
		new Word ("you\n", 77.2f),
		new Word ("it", 77.6f),
		new Word ("ain't", 77.9f),
		new Word ("something", 78.1f),
		new Word ("that\n", 78.9f),
		new Word ("you've", 79.2f), //198
		new Word ("heard\n", 79.7f),

		new Word ("i", 81.9f), //200
		new Word ("don't", 82f),
		new Word ("know", 82.2f),
		new Word ("what\n", 82.3f),
		new Word ("kind", 82.6f),
		new Word ("of", 82.7f),
		new Word ("guy\n", 83f),
		new Word ("that", 83.1f),
		new Word ("you", 83.3f),
		new Word ("prefer", 83.7f),
		new Word ("but\n", 84.8f), //210
		new Word ("i", 85.1f),
		new Word ("know", 85.2f),
		new Word ("i", 85.4f),
		new Word ("gotta", 85.5f),
		new Word ("put\n", 85.9f),
		new Word ("myself", 86.1f),
		new Word ("for", 86.7f),
		new Word ("worst\n", 86.9f),
		new Word ("see", 87.7f),
		new Word ("i", 87.8f),
		new Word ("think", 88f), //220
		new Word ("got\n", 88.3f),
		new Word ("the", 88.7f),
		new Word ("kind", 88.8f),
		new Word ("of", 88.9f),
		new Word ("love\n", 89.2f),
		new Word ("that", 89.6f),
		new Word ("you", 89.8f),
		new Word ("deserve\n", 90.2f),
		new Word ("and", 91.4f),
		new Word ("i", 91.9f),
		new Word ("heard", 92.1f), //232
		new Word ("that\n", 92.9f),
		new Word ("you're", 93.3f),
		new Word ("looking", 93.6f),
		new Word ("for\n", 93.8f),
		new Word ("a", 94f),
		new Word ("boyfriend", 94.3f),
		new Word ("i", 95.4f), //240
		new Word ("see\n", 95.6f),
		new Word ("that", 96.1f),
		new Word ("give", 96.8f),
		new Word ("me", 96.9f),
		new Word ("time\n", 97.2f),
		new Word ("you", 97.6f),
		new Word ("know", 97.7f),
		new Word ("i'm", 98.1f),
		new Word ("gonna\n", 98.2f),
		new Word ("be", 98.6f),
		new Word ("that", 99.1f), //252
		new Word ("don't", 99.8f),
		new Word ("be", 100f),
		new Word ("scared\n", 100.1f),
		new Word ("to", 100.5f),
		new Word ("come", 100.7f),
		new Word ("put", 101.2f),
		new Word ("your", 101.4f),
		new Word ("trust\n", 101.5f),
		new Word ("in", 101.9f),
		new Word ("me", 102f), //262
		new Word ("can't", 102.4f),
		new Word ("you", 102.5f),
		new Word ("see\n", 103.2f),
		new Word ("all", 103.3f),
		new Word ("i", 103.5f),
		new Word ("really", 104.1f),
		new Word ("want\n", 104.5f),
		new Word ("to", 104.6f),
		new Word ("be", 105f),
		new Word ("is", 105.5f),
		new Word ("your", 105.6f),
		new Word ("boyfriend\n", 106f),
		new Word ("can't", 106.1f),
		new Word ("fight", 106.5f),
		new Word ("that", 107.5f), //277
		new Word ("let", 107.8f),
		new Word ("me\n", 108.4f),
		new Word ("down", 109f),
		new Word ("you", 109.2f),
		new Word ("know\n", 109.4f),
		new Word ("i'm", 109.7f),
		new Word ("coming", 110f),
		new Word ("right", 110.3f),
		new Word ("back\n", 110.5f),
		new Word ("i", 110.9f),
		new Word ("don't", 111.3f), //288
		new Word ("care", 112f),
		new Word ("at", 112.1f),
		new Word ("all\n", 112.4f),
		new Word ("what", 112.7f),
		new Word ("you've", 113f),
		new Word ("done", 113.5f),
		new Word ("before\n", 113.6f),
		new Word ("all", 113.8f),
		new Word ("i", 114f),
		new Word ("really", 114.9f), //298
		new Word ("want\n", 115.1f),
		new Word ("is", 115.3f),
		new Word ("to", 115.9f),
		new Word ("be", 116.5f),
		new Word ("your\n", 116.6f),

		new Word ("your", 117.4f), //303
		new Word ("boy", 117.9f),
		new Word ("boy", 118.1f),
		new Word ("b-", 118.5f),
		new Word ("b-", 118.6f),
		new Word ("boy\n", 118.8f),
		new Word ("b-", 119.2f),
		new Word ("b-", 119.3f),
		new Word ("boyfriend\n", 119.6f),
		new Word ("your", 120.3f),
		new Word ("boy", 120.7f),
		new Word ("boy", 121.1f), //315
		new Word ("b-", 121.4f),
		new Word ("b-", 121.5f),
		new Word ("boy\n", 121.7f),
		new Word ("b-", 122.1f),
		new Word ("b-", 122.3f),
		new Word ("boyfriend", 122.6f),
		new Word ("your\n", 123.3f),
		new Word ("boy", 123.6f),
		new Word ("boy", 124f),
		new Word ("b-", 124.4f), //325
		new Word ("b-", 124.5f),
		new Word ("boy\n", 124.6f),
		new Word ("b-", 125.1f),
		new Word ("b-", 125.2f),
		new Word ("boyfriend\n", 125.5f),
		new Word ("your", 126.1f),
		new Word ("boy", 126.5f),
		new Word ("boy", 126.8f),
		new Word ("b-", 127.2f), //335
		new Word ("b-", 127.3f),
		new Word ("boy\n", 127.6f),
		new Word ("b-", 127.7f),
		new Word ("b-", 127.8f),

		new Word ("if", 128f), //339
		new Word ("you", 128.2f),
		new Word ("tell", 128.4f),
		new Word ("me\n", 128.6f),
		new Word ("where", 128.8f),
		new Word ("i'm", 129.1f),
		new Word ("waiting", 129.5f), //346
		new Word ("here\n", 130f),
		new Word ("everyday", 131f), //348
		new Word ("like", 131.5f),
		new Word ("slum-dog\n", 131.7f),
		new Word ("millionaire", 132.4f),
		new Word ("bigger", 133.9f),
		new Word ("than\n", 134.2f),
		new Word ("the", 134.4f),
		new Word ("twilght", 134.5f),
		new Word ("love", 135.4f), //358
		new Word ("affair\n", 135.7f),
		new Word ("i'll", 136.8f), //360
		new Word ("be", 137.2f),
		new Word ("here", 137.5f),
		new Word ("girl\n", 138.3f),
		new Word ("i", 138.6f),
		new Word ("swear", 138.7f),
		new Word ("looking", 139f), //366
		new Word ("for", 139.4f),
		new Word ("a\n", 139.5f),
		new Word ("looking", 139.6f),
		new Word ("for", 139.7f),
		new Word ("a\n", 139.8f),
		new Word ("that", 140f),
		new Word ("you're", 140.1f),
		new Word ("looking", 140.4f),
		new Word ("for\n", 140.8f),
		new Word ("a", 140.9f),
		new Word ("boyfriend", 141.2f), //378
		new Word ("i", 142.3f),
		new Word ("see", 142.5f),
		new Word ("that\n", 143f),
		new Word ("give", 143.7f),
		new Word ("me", 143.8f),
		new Word ("time\n", 144.1f),
		new Word ("you", 144.5f),
		new Word ("know", 144.6f),
		new Word ("i'm", 145f),
		new Word ("gonna\n", 145.1f),
		new Word ("be", 145.5f),
		new Word ("that", 146f), //390
		new Word ("don't", 147.3f),
		new Word ("be", 147.5f),
		new Word ("scared\n", 147.6f),
		new Word ("to", 148f),
		new Word ("come", 148.2f),
		new Word ("put", 148.7f),
		new Word ("your", 148.9f),
		new Word ("trust\n", 149f),
		new Word ("in", 149.4f),
		new Word ("me", 149.5f), //400
		new Word ("can't", 149.9f),
		new Word ("you", 150f),
		new Word ("see\n", 150.7f),
		new Word ("all", 150.8f),
		new Word ("i", 151f),
		new Word ("really", 151.6f),
		new Word ("want\n", 152f),
		new Word ("to", 152.1f),
		new Word ("be", 152.5f),
		new Word ("is", 153f),
		new Word ("your", 153.1f),
		new Word ("boyfriend\n", 153.4f),
		new Word ("can't", 153.5f),
		new Word ("fight", 153.9f),
		new Word ("that\n", 154.9f), //418
		new Word ("let", 155.2f),
		new Word ("me", 155.8f),
		new Word ("down\n", 156.4f),
		new Word ("you", 156.6f),
		new Word ("know", 156.8f),
		new Word ("i'm", 157.1f),
		new Word ("coming\n", 157.4f),
		new Word ("right", 157.7f),
		new Word ("back", 157.9f),
		new Word ("i", 158.3f),
		new Word ("don't", 158.7f),
		new Word ("care\n", 159.4f), //430
		new Word ("at", 159.5f),
		new Word ("all", 159.8f),
		new Word ("what\n", 160f),
		new Word ("you've", 160.1f),
		new Word ("done", 160.3f),
		new Word ("before\n", 160.7f),
		new Word ("all", 161.4f), //438
		new Word ("i", 161.5f),
		new Word ("really", 161.7f),
		new Word ("want\n", 162.2f),
		new Word ("is", 162.7f),
		new Word ("to", 163f),
		new Word ("be", 163.1f),
		new Word ("your\n", 163.5f), //446

		new Word ("your", 164.2f), //448
		new Word ("boy", 164.6f),
		new Word ("boy", 165f),
		new Word ("b-", 165.4f),
		new Word ("b-", 165.5f),
		new Word ("boy\n", 165.7f), //454
		new Word ("b-", 166.1f),
		new Word ("b-", 166.2f),
		new Word ("boyfriend\n", 166.4f),
		new Word ("your", 167.1f),
		new Word ("boy", 167.5f),
		new Word ("boy", 167.9f), //460
		new Word ("b-", 168.3f),
		new Word ("b-", 168.4f),
		new Word ("boy\n", 168.6f),
		new Word ("b-", 169f),
		new Word ("b-", 169.1f),
		new Word ("boyfriend\n", 169.3f),
		new Word ("your", 170f), //466
		new Word ("boy", 170.4f),
		new Word ("boy", 170.8f),
		new Word ("b-", 171.2f),
		new Word ("b-", 171.3f),
		new Word ("boy\n", 171.5f), //472
		new Word ("b-", 171.9f),
		new Word ("b-", 172f),
		new Word ("boyfriend\n", 172.2f),
		new Word ("your", 172.9f), //476
		new Word ("boy", 173.3f),
		new Word ("boy", 173.9f),
		new Word ("b-", 174.3f),
		new Word ("b-", 174.4f),
		new Word ("boy\n", 174.6f), //482
		new Word ("b-", 175f),
		new Word ("b-", 175.1f),
		new Word ("boyfriend\n", 175.3f),
		new Word ("your", 176f),
		new Word ("boy", 176.4f),
		new Word ("boy", 176.6f), //488
		new Word ("b-", 177.1f),
		new Word ("b-", 177.2f),
		new Word ("boy\n", 177.4f),
		new Word ("b-", 177.7f),
		new Word ("b-", 177.8f),
		new Word ("boyfriend\n", 178.1f), //494
		new Word ("your", 178.9f),
		new Word ("boy", 179.3f),
		new Word ("boy", 179.7f),
		new Word ("b-", 180f),
		new Word ("b-", 180.1f), //500
		new Word ("boy\n", 180.4f),
		new Word ("b-", 180.6f),
		new Word ("b-", 180.7f),
		new Word ("boyfriend\n", 181f),
		new Word ("your", 181.8f),
		new Word ("boy", 182.1f), //506
		new Word ("boy", 182.5f),
		new Word ("b-", 182.9f),
		new Word ("b-", 183.1f),
		new Word ("boy\n", 183.2f),
		new Word ("b-", 183.5f), //512
		new Word ("b-", 183.6f),
		new Word ("boyfriend\n", 184f),

		new Word ("all", 184.7f), //514
		new Word ("i", 185f),
		new Word ("really", 185.1f),
		new Word ("want\n", 185.7f),
		new Word ("is", 186.1f),
		new Word ("to", 186.2f),
		new Word ("be", 186.5f),
		new Word ("your\n", 186.7f),
		new Word ("your", 187.8f), //523
		new Word ("boy", 188.1f),
		new Word ("boy", 188.5f),
		new Word ("b-", 188.9f),
		new Word ("b-", 189.1f),
		new Word ("boy\n", 189.2f),
		new Word ("b-", 189.5f),
		new Word ("b-", 189.6f),
		new Word ("boyfriend\n", 190f),
		new Word ("your", 190.8f),
		new Word ("boy", 191.1f), //533
		new Word ("boy", 191.5f),
		new Word ("b-", 191.9f),
		new Word ("b-", 192.1f),
		new Word ("boy\n", 192.2f),
		new Word ("b-", 192.5f), //538
		new Word ("b-", 192.6f),
		new Word ("boyfriend\n", 193f),
		new Word ("your", 194.6f),
		new Word ("boy", 194.9f),
		new Word ("boy", 195.3f), //543
		new Word ("b-", 195.7f),
		new Word ("b-", 195.9f),
		new Word ("boyfriend\n", 196f),
		new Word ("all", 196.4f),
		new Word ("i", 196.6f),
		new Word ("really", 196.7f), //549
		new Word ("want\n", 197.3f),
		new Word ("is", 197.9f),
		new Word ("to", 198f),
		new Word ("be", 198.2f),
		new Word ("your\n", 198.5f), //554

		new Word ("", 199.5f) //555

		};

        // Length - 1 leaves out the final entry, the one with no text at 199.5. The count
        // therefore stops at the last real word, "your\n" at 198.5. If that final entry were
        // removed without changing this line, the count would drop that real word. If a word were
        // appended after it, the count would include the empty entry and exclude the new word.
        this.number_of_words = this.lyric_array.Length - 1;
        // A literal assigned last. Unlike number_of_words and beat_time_array_length, it is not
        // computed from either array, so edits to lyric_array leave it at 6 unless it is changed
        // by hand.
        this.first_next_line = 6;

    }

}
