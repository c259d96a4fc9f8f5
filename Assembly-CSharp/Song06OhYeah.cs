/*
 * Defines one song's fixed data: the constructor fills fields inherited from SongDataScript with
 * literal values and with values worked out from them. beat_length is set first because the card
 * movement time and dance_speed are computed from it. Two arrays are built as locals, a per-beat
 * float list and a timed lyric list, and then stored. Their lengths are copied into count fields,
 * and the lyric count leaves out the list's final empty entry. The index where the second lyric
 * line starts is a hand-set literal that must match the lyric list.
 */
using UnityEngine;

/// <summary>
/// Declares no members of its own; every value it sets goes into fields of SongDataScript through
/// the constructor below, so a new instance starts with this song's data already filled in.
/// </summary>
public class Song06OhYeah : SongDataScript
{
    /// <summary>
    /// Takes no parameters and does all its work in one pass. Order matters only for derived
    /// values: the movement time and dance_speed read beat_length, so they come after it, and each
    /// length field reads the array stored just before it.
    /// </summary>
    public Song06OhYeah()
    {
        // The same difficulty of 1 is set by Song07Elevate, so difficulty alone does not tell
        // these two songs apart.
        song_difficulty = 1;

        // A literal count kept apart from beat_time_array_length, which is read from the array
        // further down; editing the float list changes that length but leaves this number as
        // written.
        number_of_beats = 396;
        // Every beat-derived value below depends on this one. At 0.50 the card movement time is 5
        // × 0.50 = 2.5, and a beat_length of zero would make the later float division for
        // dance_speed infinite rather than throw.
        beat_length = 0.50f;
        //Velocity = Distance/Time
        card_movement_time = 5f * beat_length;

        // A fixed per-song literal that is not derived from beat_length or any other value here;
        // Song07Elevate sets a different one, so it has to be given for each song.
        career_lag = 0.050000012f;
        
        // One float per entry, kept in the order written. Nothing here checks the range of the
        // values or compares their count with number_of_beats.
        float[] temp_array = new float[] 
        {
            1f,1f,10f,10f,10f,5f,5f,5f,5f,5f,5f,5f,5f,15f,15f,15f,21f,21f,21f,1f,1f,11f,11f,11f,11f,25f,25f,25f,
            9f,9f,9f,9f,10f,10f,15f,15f,15f,5f,5f,5f,5f,5f,5f,5f,5f,1f,1f,1f,1f,8f,18f,18f,18f,25f,25f,10f,10f,10f,
            11f,11f,11f,8f,18f,18f,15f,15f,21f,21f,21f,5f,5f,5f,5f,5f,5f,10f,10f,10f,2f,2f,2f,2f,2f,2f,2f,2f,10f,10f,
            1f,1f,1f,2f,2f,2f,2f,5f,5f,5f,5f,5f,5f,1f,1f,10f,10f,10f,10f,8f,8f,10f,10f,2f,2f,2f,2f,2f,2f,9f,9f,9f,
            9f,15f,8f,8f,9f,9f,9f,5f,5f,5f,5f,5f,5f,5f,5f,8f,8f,11f,11f,11f,21f,10f,10f,15f,10f,10f,9f,9f,9f,9f,15f,
            15f,1f,1f,1f,25f,21f,21f,8f,11f,11f,25f,18f,18f,18f,2f,2f,2f,2f,5f,5f,5f,5f,5f,5f,1f,1f,1f,2f,2f,2f,2f,
            2f,2f,2f
        };
        // Arrays are reference types, so beat_time_array now refers to the same array object as
        // the local temp_array rather than to a copy.
        beat_time_array = temp_array;
        // Read from the stored array rather than typed in, so it stays right when entries are
        // added to or removed from the literal list above.
        beat_time_array_length = beat_time_array.Length;
        // Must run after beat_length is assigned. With beat_length 0.50 it is 0.8 × 0.7083333 /
        // 0.50 ≈ 1.133, and because beat_length is the divisor, a shorter beat gives a larger
        // dance_speed.
        dance_speed = 0.8f * 0.7083333333333333f / beat_length;

        // Each Word holds the text plus the time in seconds at which it appears. A trailing
        // newline ends a karaoke line. Times increase through the list, and nothing here sorts
        // the array.
        Word[] temp_word_array = new Word[]
        {
        new Word("oh",0.5f),new Word("yeah",1.1f),new Word ("oh",1.8f),new Word("yeah\n",2.2f),
            new Word("oh",2.9f),new Word ("yeah\n",3.1f),new Word("oh",4.4f),new Word("yeah",5.1f),
            new Word("oh",5.9f),new Word ("yeah\n",6.4f),new Word("oh",6.9f),new Word("yeah",7.3f),
            new Word("so",8.5f),new Word ("tell",8.8f),new Word("me",9.2f),new Word("who\n",9.4f),
            new Word("am",9.7f),new Word ("i",9.9f),new Word("supposed\n",10.1f),new Word("to",10.8f),
            new Word("be",11.2f),new Word ("what",12.3f),new Word("i\n",12.7f),new Word("gotta",12.9f),
            new Word("do",13.3f),new Word ("to",13.65f),new Word("get\n",13.9f),new Word("you",14.1f),
            new Word("close",14.35f),new Word ("to",14.8f),new Word("me\n",15.1f),new Word("if",15.9f),
            new Word("i",16.2f),new Word ("run",16.4f),new Word("away",16.9f),new Word("tonight\n",17.3f),
            new Word("will",17.95f),new Word ("you",18.3f),new Word("follow",18.4f),new Word("me\n",19.2f),
            new Word("c'mon",19.9f),new Word ("c'mon",20.9f),new Word("c'mon\n",21.9f),
            new Word("i",24.7f),new Word ("see",24.9f),new Word("you\n",25.2f),
            new Word("standing",25.4f),new Word ("there\n",26.2f),new Word("all",26.4f),
            new Word("alone",26.9f),new Word ("know\n",28.6f),new Word("that",28.7f),
            new Word("you've",28.9f),new Word ("been",29.2f),new Word("wanting\n",29.4f),
            new Word("me",29.9f),new Word ("to",30.2f),new Word("say",30.3f),new Word("hello\n",30.5f),
            new Word("'cause",31.55f),new Word ("when",31.8f),new Word("the",32.1f),new Word("lights\n",32.3f),
            new Word("start",32.8f),new Word ("flashing\n",33.45f),new Word("everybody",33.9f),
            new Word("knows",35.05f),new Word ("it's",35.85f),new Word("on\n",36.1f),
            new Word("it's",36.8f),new Word ("on",37.1f),new Word("it's",37.8f),new Word("on\n",38.1f),
            new Word("say",40.4f),new Word ("anything",40.9f),new Word("you",41.6f),new Word("want\n",41.8f),
            new Word("i",42.5f),new Word ("turn",42.8f),new Word("the",43.1f),new Word("music",43.3f),
            new Word("up\n",43.9f),new Word ("'cause",44.55f),new Word("baby",44.8f),new Word("we",45.3f),
            new Word("ain't\n",45.55f),new Word ("going",45.8f),new Word("no",46.3f),new Word("oh",46.8f),
            new Word("oh\n",47.3f),new Word ("where",47.8f),new Word("i'd",48.5f),new Word("leave",48.8f),
            new Word("it\n",49.15f),new Word ("all",49.3f),new Word("behind",49.7f),new Word("to",50.5f),new Word("be\n",50.8f),
            new Word("with",51.15f),new Word ("you",51.35f),new Word("tonight\n",51.65f),
            new Word("and",52.5f),new Word ("everybody's\n",52.8f),new Word("screaming",53.8f),
            new Word("oh",54.3f),new Word ("oh\n",54.8f),new Word("oh",55.3f),new Word("oh",55.8f),
            new Word("oh",56.3f),new Word ("yeah\n",57.1f),new Word("oh",57.8f),new Word("yeah",58f),
            new Word("oh",58.8f),new Word ("yeah\n",59f),new Word("screaming",59.7f),new Word("oh",60.3f),
            new Word("yeah\n",61.2f),new Word ("oh",61.9f),new Word("yeah",62.1f),new Word("oh",62.8f),
            new Word("yeah\n",63f),new Word ("they're",63.6f),new Word("screaming\n",63.8f),
            new Word("oh",64.3f),new Word ("yeah",65f),new Word("oh",65.9f),new Word("yeah\n",66.1f),
            new Word("oh",66.8f),new Word ("yeah\n",67f),new Word("screaming",67.55f),new Word("oh",68.3f),
            new Word("yeah\n",69.1f),new Word ("yeah",69.9f),
            new Word("and",72.6f),new Word ("now",72.8f),new Word("it's",73.1f),new Word("time\n",73.3f),
            new Word("i",73.6f),new Word ("gotta",73.8f),new Word("make\n",74.3f),
            new Word("a",74.75f),new Word ("move",75.1f),new Word("we",76.1f),
            new Word("could\n",76.6f),new Word ("be",76.8f),new Word("together",77.2f),new Word("if\n",77.8f),
            new Word("you",78f),new Word ("only",78.4f),new Word("knew",79.1f),new Word("'cause\n",80.1f),
            new Word("life's",80.4f),new Word ("too",80.8f),new Word("short",81.3f),new Word("and",81.6f),
            new Word("we\n",81.8f),new Word ("got",82.1f),new Word("nothing",82.3f),new Word("to\n",82.8f),
            new Word("lose",83.1f),new Word ("c'mon",83.8f),new Word("c'mon",84.8f),new Word("c'mon\n",85.8f),
            new Word("i",88.6f),new Word ("can't",88.75f),new Word("seem",89.2f),new Word("to",89.6f),
            new Word("get\n",89.8f),new Word ("you",90.05f),new Word("out",90.3f),new Word("my",90.7f),
            new Word("mind\n",91f),new Word ("and",92.1f),new Word("i",92.4f),new Word("ain't",92.7f),
            new Word("gonna\n",92.8f),new Word ("stop",93.3f),new Word("until",93.6f),new Word("i\n",94.2f),
            new Word("make",94.4f),new Word ("you",94.65f),new Word("mine",94.9f),new Word("i",95.9f),
            new Word("just\n",96.1f),new Word ("gotta",96.35f),new Word("make",96.8f),new Word("it",97.1f),
            new Word("to",97.3f),new Word ("you\n",97.5f),new Word("by",97.8f),new Word("the",98.1f),
            new Word("end",98.3f),new Word ("of",98.6f),new Word("the\n",98.8f),new Word("night",99.1f),
            new Word("oh",99.8f),new Word ("yeah",100f),new Word("oh",100.8f),new Word("yeah\n",101f),
            new Word("oh",101.8f),new Word ("yeah",102f),new Word("oh",102.3f),
            new Word("say\n",104.4f),new Word ("anything",104.9f),new Word("you",105.6f),new Word("want\n",105.8f),
            new Word("i",106.5f),new Word ("turn",106.8f),new Word("the",107.1f),new Word("music",107.3f),
            new Word("up\n",107.9f),new Word ("'cause",108.55f),new Word("baby",108.8f),new Word("we",109.3f),
            new Word("ain't\n",109.55f),new Word ("going",109.8f),new Word("no",110.3f),new Word("oh",110.8f),
            new Word("oh\n",111.3f),new Word ("where",111.8f),new Word("i'd",112.5f),new Word("leave",112.8f),
            new Word("it\n",113.15f),new Word ("all",113.3f),new Word("behind",113.7f),new Word("to",114.5f),new Word("be\n",114.8f),
            new Word("with",115.15f),new Word ("you",115.35f),new Word("tonight\n",115.65f),
            new Word("and",116.5f),new Word ("everybody's\n",116.8f),new Word("screaming",117.8f),
            new Word("oh",118.3f),new Word ("oh\n",118.8f),new Word("oh",119.3f),new Word("oh",119.8f),
            new Word("oh",120.3f),new Word ("yeah\n",121.1f),new Word("oh",121.8f),new Word("yeah",122f),
            new Word("oh",122.8f),new Word ("yeah\n",123f),new Word("screaming",123.7f),new Word("oh",124.3f),
            new Word("yeah\n",125.2f),new Word ("oh",125.9f),new Word("yeah",126.1f),new Word("oh",126.8f),
            new Word("yeah",127f),new Word ("they\n",127.6f),new Word("screaming",127.8f),
            new Word("oh",128.3f),new Word ("yeah\n",129.1f),new Word("oh",129.8f),new Word("yeah",130f),
            new Word("oh",130.8f),new Word ("yeah\n",131f),new Word("screaming",131.7f),new Word("oh",132.3f),
            new Word("yeah\n",133.1f),new Word ("yeah",133.8f),
            new Word("i",137.1f),new Word ("know",137.3f),new Word("the",137.6f),new Word("night\n",138f),
            new Word("is",138.6f),new Word ("ending",139.1f),
            new Word("and",141.1f),new Word ("time\n",141.4f),new Word("just",141.8f),new Word("keeps",142.1f),
            new Word("on\n",142.6f),new Word ("running",143f),new Word("out",144.1f),new Word("i",144.9f),
            new Word("gotta\n",145.3f),new Word ("find",145.8f),new Word("my",146.6f),new Word("way",147f),
            new Word("to\n",147.4f),new Word ("you",147.5f),
            new Word("oh",149.8f),new Word ("yeah\n",150.1f),
            new Word("say",152.4f),new Word ("anything\n",152.9f),new Word("you",153.6f),new Word("want",153.8f),
            new Word("i",154.5f),new Word ("turn\n",154.8f),new Word("the",155.1f),new Word("music",155.3f),
            new Word("up",155.9f),new Word ("'cause\n",156.55f),new Word("baby",156.8f),new Word("we",157.3f),
            new Word("ain't",157.55f),new Word ("going\n",157.8f),new Word("no",158.3f),new Word("oh",158.8f),
            new Word("oh",159.3f),new Word ("where\n",159.8f),new Word("i'd",160.5f),new Word("leave",160.8f),
            new Word("it",161.15f),new Word ("all",161.3f),new Word("behind\n",161.7f),new Word("to",162.5f),
            new Word("be",162.8f),new Word ("with",163.15f),new Word("you\n",163.35f),
            new Word("tonight",163.65f),new Word ("and",164.5f),new Word("everybody's\n",164.8f),
            new Word("screaming",165.8f),new Word ("oh",166.3f),new Word("oh",166.8f),
            new Word("oh\n",167.3f),new Word ("oh",167.8f),new Word("oh",168.3f),new Word("yeah\n",169.1f),
            new Word("oh",169.8f),new Word ("yeah",170f),new Word("oh",170.8f),new Word("yeah\n",171f),
            new Word("screaming",171.7f),new Word ("oh",172.3f),new Word("yeah\n",172.5f),new Word("oh",173.9f),
            new Word("yeah",174.1f),new Word ("oh",174.8f),new Word("yeah\n",175f),new Word("they're",175.55f),
            new Word("screaming\n",175.7f),new Word ("oh",176.3f),new Word("yeah",176.8f),new Word("oh",177.8f),
            new Word("yeah\n",178f),new Word ("oh",178.8f),new Word("yeah\n",179f),new Word("screaming",179.7f),
            new Word("oh",180.3f),new Word ("yeah\n",181.1f),new Word("oh",181.8f),new Word("yeah",182f),
            new Word("oh",182.8f),new Word ("yeah\n",183f),new Word("oh",185.3f),
            new Word("yeah",186.3f),new Word ("oh",188.8f),new Word("yeah\n",189f),
            new Word("oh",189.8f),new Word ("yeah",190f),new Word("c'mon",191.6f), new Word("oh",193.8f),
            new Word("yeah\n",194f),new Word ("oh",194.8f),new Word("yeah",195f),new Word("i",195.1f),
            new Word("wanna\n",195.2f),new Word ("hear",195.7f),new Word("you",195.9f),new Word("say",196.1f),
            new Word("oh",197.8f),new Word ("yeah\n",198f),new Word("oh",198.8f),new Word("yeah\n",199f),
            new Word("",200f)
        };
        // Stored by reference, like the beat array. The last entry has empty text at 200 seconds,
        // which places it after the final sung word at 199 seconds.
        lyric_array = temp_word_array;
        // Subtracting one leaves out that final empty entry, so the count covers only the entries
        // before it. A list of n entries gives n − 1.
        number_of_words = lyric_array.Length - 1;
        // This is the index just after the first word that ends in a newline. Entries 0 to 3 are
        // "oh", "yeah", "oh", "yeah\n", so the second lyric line starts at index 4. The value is a
        // literal, so it must be changed by hand if the first line of the lyric list changes.
        first_next_line = 4;

    }
}
