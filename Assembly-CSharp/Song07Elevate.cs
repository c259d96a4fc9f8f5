/*
 * Defines another song's fixed data in the same layout as Song06OhYeah. The constructor sets
 * difficulty, beat count, beat length, a lag value, a per-beat float list and a timed lyric list
 * into SongDataScript fields. beat_length is assigned before the card movement time and
 * dance_speed are derived from it. The stored arrays give the count fields, and the lyric count
 * drops the list's trailing empty entry.
 */
using UnityEngine;

/// <summary>
/// Holds no state of its own; it differs from the other song classes only in the literals its
/// constructor writes into the inherited fields.
/// </summary>
public class Song07Elevate : SongDataScript
{
    /// <summary>
    /// Runs once for each new instance with no inputs. The order matters only where one field is
    /// computed from another: beat_length must come before its derived values, and each array
    /// before its length.
    /// </summary>
    public Song07Elevate()
    {
        // Difficulty is a plain literal here and does not affect any other value the constructor
        // sets.
        song_difficulty = 1;

        // Set directly and not tied to the float list below; beat_time_array_length is computed
        // from that array on its own.
        number_of_beats = 387;
        // A shorter beat than Song06OhYeah's 0.50. The card movement time becomes 5 × 0.462 =
        // 2.31, and dance_speed becomes larger, since it divides by this value.
        beat_length = 0.462f;
        //Velocity = Distance/Time
        card_movement_time = 5f * beat_length;

        // A per-song literal, stored as written and not computed from beat_length; Song06OhYeah
        // uses a smaller one.
        career_lag = 0.14999998f;

        // Entries are read in the order written. Nothing in this constructor limits which values
        // may appear or how many there are.
        float[] temp_array = new float[] 
        {
            11f,11f,11f,25f,25f,18f,18f,10f,10f,10f,18f,18f,18f,1f,1f,2f,2f,2f,2f,5f,5f,5f,5f,5f,5f,5f,5f,10f,10f,10f,10f
            ,9f,9f,10f,10f,21f,21f,11f,11f,11f,11f,5f,5f,5f,5f,5f,5f,18f,18f,8f,10f,10f,10f
            ,10f,23f,2f,2f,2f,2f,2f,2f,2f,2f,23f,23f,18f,18f,18f,10f,10f,10f,11f,11f,9f,9f,21f,21f,21f,11f,11f,11f,25f
            ,25f,21f,21f,21f,15f,15f,15f,1f,1f,1f,1f,2f,2f,2f,2f,2f,2f,21f,21f,21f,25f,25f,23f,23f,25f,23f,23f,25f,11f
            ,11f,11f,11f,1f,1f,8f,1f,1f,1f,1f,25f,25f,25f,18f,18f,18f,18f,10f,10f,10f,10f,15f,15f,25f,25f,9f,9f,9f
            ,18f,18f,18f,5f,5f,5f,5f,5f,5f,5f,5f,21f,21f,21f,10f,10f,10f,15f,18f,18f,18f
        };
        // This assignment stores a reference to the local array, so both names point to one array
        // object.
        beat_time_array = temp_array;
        // Recomputed from the array itself, so adding or removing float entries above keeps this
        // count in step without further edits.
        beat_time_array_length = beat_time_array.Length;
        // Same formula as the other song, computed after beat_length. With 0.462 it gives 0.8 ×
        // 0.7083333 / 0.462 ≈ 1.227.
        dance_speed = 0.8f * 0.7083333333333333f / beat_length;

        // Entries run in time order, and a word ending in a newline closes a lyric line. The first
        // line is "elevate", "a", "little", "higher\n", and it closes at 2.7 seconds.
        Word[] temp_word_array = new Word[]
        {
        new Word("elevate",1.4f),new Word ("a",2.1f),new Word("little",2.4f),new Word("higher\n",2.7f),
        new Word("let's",4.7f),new Word ("throw",5f),new Word("a",5.2f),new Word("party\n",5.4f),
        new Word("in",6f),new Word ("the",6.1f),new Word("sky",6.2f),new Word("and",6.9f),
        new Word("celebrate\n",7.1f),new Word ("elevate",8.7f),new Word("until",9.4f),new Word("we",9.8f),
        new Word("fly\n",10.1f),new Word ("yeah",10.6f),new Word("move",12.1f),new Word("move",12.4f),
        new Word("your",12.6f),new Word ("feet\n",12.9f),new Word("until",13.3f),new Word("you",13.5f),
        new Word("levitate\n",13.7f),new Word ("come",14.9f),new Word("on",15.1f),new Word("let's",15.4f),new Word("elevate\n",15.6f),
        new Word("forget",17.7f),new Word ("about",18.4f),new Word("your",18.6f),
        new Word("day\n",18.9f),new Word ("under",19.5f),new Word("the",19.8f),new Word("milky",20.1f),
        new Word("way\n",20.6f),new Word ("i",21.4f),new Word("know",21.6f),new Word("a",21.9f),new Word("place\n",22.1f),
        new Word("where",22.4f),new Word ("we",22.6f),new Word("can",22.8f),
        new Word("go",23f),new Word ("o",23.4f),new Word("oh\n",23.7f),
        new Word("no",25f),new Word ("need",25.2f),new Word("to",25.5f),
        new Word("be",25.8f),new Word ("afraid\n",26.1f),new Word("come",27f),new Word("on",27.2f),
        new Word("i'll",27.5f),new Word ("demonstrate\n",27.6f),new Word("take",28.8f),new Word("you",29f),
        new Word("to",29.1f),new Word ("outer",29.5f),new Word("space\n",29.8f),
        new Word("here",30.4f),new Word ("we",30.6f),new Word("go\n",30.9f),
        new Word("here",31.1f),new Word ("we",31.3f),new Word("go\n",31.6f),
        new Word("whoa",32.7f),new Word ("oh",33f),new Word("whoa",33.5f),
        new Word("oh\n",33.8f),new Word ("if",33.9f),new Word("you",34.1f),new Word("want",34.4f),
        new Word("a",34.7f),new Word ("party\n",35f),
        new Word("whoa",36.4f),new Word ("oh",36.7f),new Word("and",37.6f),new Word("i",37.8f),
        new Word("know\n",38.1f),new Word ("you're",38.5f),new Word("down",38.7f),
        new Word("whoa",40.1f),new Word ("oh\n",40.4f),new Word("if",41.2f),new Word("you",41.5f),
        new Word("want",41.8f),new Word ("a",42f),new Word("party\n",42.4f),
        new Word("you",43.3f),new Word ("want",43.6f),new Word("a",43.8f),new Word("party\n",44.2f),
        new Word("elevate",45.6f),new Word ("a",46.3f),new Word("little",46.6f),new Word("higher\n",46.9f),
        new Word("let's",49f),new Word ("throw",49.3f),new Word("a",49.5f),new Word("party\n",49.7f),
        new Word("in",50.3f),new Word ("the",50.4f),new Word("sky",50.5f),new Word("and",51.2f),
        new Word("celebrate\n",51.4f),new Word ("elevate",53f),new Word("until",53.7f),new Word("we",54.1f),
        new Word("fly\n",54.4f),new Word ("yeah",54.9f),new Word("move",55.4f),new Word("move",55.7f),
        new Word("your",56.9f),new Word ("feet\n",57.1f),new Word("until",57.5f),
        new Word("you",57.7f),
        new Word("levitate\n",57.9f),new Word ("come",59.2f),
        new Word("on",59.4f),new Word ("let's",59.7f),new Word("elevate\n",59.9f),
        new Word("elevate",61f),
        new Word("elevate\n",64.7f),
        new Word("we're",69.4f),new Word ("floating",69.5f),new Word("in",69.9f),new Word("the",70.2f),
        new Word("air\n",70.5f),new Word ("look",71.2f),new Word("at",71.4f),new Word("the",71.7f),new Word("view",72f),
        new Word("from",72.1f),new Word ("here\n",72.5f),new Word("show",73f),new Word("you",73.2f),new Word("a",73.5f),
        new Word("world\n",73.8f),new Word ("you've",74f),new Word("never",74.2f),new Word("seen",74.6f),
        new Word("before\n",75f),new Word ("we're",76.7f),new Word("dancing",77f),new Word("in",77.5f),
        new Word("the",77.7f),new Word ("stars\n",77.9f),new Word("no",78.6f),new Word("matter",78.8f),
        new Word("where",79.2f),new Word ("we",79.5f),new Word("are\n",79.8f),new Word("jupiter",80f),
        new Word("boulevard\n",81.1f),
        new Word("here",82.2f),new Word ("we",82.3f),new Word("go\n",82.5f),
        new Word("here",82.8f),new Word ("we",83f),new Word("go\n",83.2f),
        new Word("whoa",84.9f),new Word ("oh",85.1f),new Word("whoa",85.6f),
        new Word("oh\n",85.9f),new Word ("if",86f),new Word("you",86.2f),new Word("want",86.4f),
        new Word("a",86.5f),new Word ("party\n",86.7f),
        new Word("whoa",88.1f),new Word ("oh",88.2f),new Word("and",88.8f),new Word("i",89f),
        new Word("know\n",89.7f),new Word ("you're",90f),new Word("down",90.4f),
        new Word("whoa",90.6f),new Word ("oh\n",91f),new Word("if",91.3f),new Word("you",92.1f),
        new Word("want",92.4f),new Word ("a",93.7f),new Word("party\n",94f),
        new Word("you",94.2f),new Word ("want",94.6f),new Word("a",95.5f),new Word("party\n",96f),
        new Word("elevate",97.8f),new Word ("a",98.5f),new Word("little",98.8f),new Word("higher\n",99.1f),
        new Word("let's",100.9f),new Word ("throw",101.2f),new Word("a",101.3f),new Word("party\n",101.5f),
        new Word("in",102.1f),new Word ("the",102.2f),new Word("sky",102.3f),new Word("and",103f),
        new Word("celebrate\n",103.2f),new Word ("elevate",104.8f),new Word("until",105.5f),new Word("we",105.9f),
        new Word("fly\n",106.2f),new Word ("yeah",106.7f),new Word("move",108.2f),new Word("move",108.5f),
        new Word("your",108.7f),new Word ("feet\n",109f),new Word("until",109.4f),
        new Word("you",109.6f),
        new Word("levitate\n",109.8f),new Word ("come",111f),
        new Word("on",111.2f),new Word ("let's",111.5f),new Word("elevate\n",111.7f),
        new Word("elevate",112.8f),
        new Word("elevate\n",116.5f),
        new Word("don't",121f),new Word ("even",121.4f),new Word("hesitate\n",121.8f),new Word("just",123f),
        new Word("let",123.2f),new Word ("it",123.5f),new Word("escalate\n",123.6f),new Word("i",124.8f),
        new Word("want",125f),new Word ("to",125.1f),new Word("see",125.3f),new Word("you",125.7f),new Word("go",126f),
        new Word("up\n",126.5f),new Word ("break",128.5f),new Word("through",128.7f),new Word("the",129f),
        new Word("ceiling\n",129.1f),new Word ("now",129.6f),new Word("its",130.2f),new Word("time\n",130.6f),new Word("to",130.8f),
        new Word("hit",130.9f),new Word ("the",131.2f),new Word("clouds\n",131.5f),new Word("and",132.1f),
        new Word("now",132.4f),new Word ("we\n",132.6f),new Word("ain't",132.9f),new Word("coming",133.1f),
        new Word("down\n",133.6f),new Word ("whoa",136.1f),
        new Word("whoa",139.8f),
        new Word("whoa",141.9f),
        new Word("whoa",142.7f),
        new Word("whoa\n",143.5f),new Word ("whoa",144.2f),
        new Word("whoa",144.8f),
        new Word("whoa\n",147.2f),
        new Word("elevate",149f),new Word ("a",149.7f),new Word("little",150f),new Word("higher\n",150.3f),
        new Word("let's",152.4f),new Word ("throw",152.7f),new Word("a",152.9f),new Word("party\n",153.1f),
        new Word("in",153.7f),new Word ("the",153.8f),new Word("sky",153.9f),new Word("and",154.6f),
        new Word("celebrate\n",154.8f),new Word ("elevate",156.4f),new Word("until",157.1f),new Word("we",157.5f),
        new Word("fly\n",157.8f),new Word ("yeah",159.5f),new Word("move",159.9f),new Word("move",160f),
        new Word("your",160.3f),new Word ("feet\n",160.6f),new Word("until",160.8f),
        new Word("you",161.1f),
        new Word("levitate\n",161.8f),new Word ("come",162.6f),
        new Word("on",162.9f),new Word ("let's",163.1f),new Word("elevate\n",163.3f),
        new Word("elevate",164.5f),
        new Word("elevate\n",168.2f),
        new Word("we're",170f),new Word ("on\n",170.7f),new Word("another",171.1f),new Word("level",171.6f),
        new Word("tonight\n",171.9f),new Word ("let's",174.6f),
        new Word("let's",175.1f),new Word ("let's\n",175.5f),new Word("celebrate",175.8f),new Word("elevate\n",179.2f),
        new Word("",180.2f)

        };
        // Stored by reference. The final entry has empty text at 180.2 seconds, one second after
        // the last sung "elevate\n" at 179.2.
        lyric_array = temp_word_array;
        // The minus one keeps that trailing empty entry out of the count, so number_of_words
        // covers every entry before it.
        number_of_words = lyric_array.Length - 1;
        // The first newline falls on "higher\n" at index 3, so the second line starts at index 4.
        // The value is hand-set and must be kept in line with the lyric list.
        first_next_line = 4;

    }
}
