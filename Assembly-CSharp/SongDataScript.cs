/// <summary>
/// Holds song timing, lyric and letter-width data, with each lyric kept as a Word that pairs a
/// string with a time. Static tables of 17 entries, one for each of the songs that number_of_songs
/// counts, give each song's difficulty and beat speed.
/// </summary>
public struct Word
{
    public string word;
    public float time;
    public Word(string in_word,float in_time){word=in_word;time=in_time;}
}
public class SongDataScript{
	public int song_difficulty;
    public float[] beat_time_array;
    public int number_of_beats;
    public float beat_length;
    public float dance_speed;
    public float card_movement_time;
    public int beat_time_array_length;
    public Word[] lyric_array;
    public int number_of_words;
    public int first_next_line;
    public float freeplay_lag;
    /// <summary>
    /// Career play starts with a lag of 0.75, while freeplay_lag stays at zero until it is set.
    /// </summary>
    public float career_lag = .75f;

    public int[] letter_ascii_array=new int[]{48,49,50,51,52,53,54,55,56,57,97,98,99,34,44,100,45,101,33,102,103,104,105,106,107,108,109,110,111,34,112,46,113,63,114,115,39,116,117,118,119,120,121,122,32};
    /// <summary>
    /// Both letter arrays hold 45 entries, the count kept in number_of_letters, so any index below
    /// 45 is valid in either array.
    /// </summary>
    public float[] letter_width_array = new float[]{0.207f,0.161f,0.198f,0.199f,0.22f,0.204f,0.208f,0.204f,0.211f,0.21f,0.248f,0.24f,0.246f,0.17f,0.107f,0.24f,0.142f,0.24f,0.11f,0.214f,0.214f,0.24f,0.109f,0.207f,0.246f,0.22f,0.264f,0.244f,0.267f,0.17f,0.222f,0.105f,0.268f,0.208f,0.232f,0.216f,0.113f,0.232f,0.235f,0.231f,0.307f,0.211f,0.223f,0.232f,0.2f};
    public int number_of_letters = 45;

    public int number_of_songs = 17;

	/// <summary>
	/// Difficulties repeat the pattern 1, 2, 3 for five groups, then 1, 3 for the last two songs.
	/// </summary>
	public static int[] song_difficulty_array = new int[] {1,2,3,//1
															1,2,3,//2
															1,2,3,//3
															1,2,3,//4
															1,2,3,//5
															1,3};//6

    public static float[] song_beat_speed_array = new float[] {0.429f, 0.659f, 0.588f,//1
                                                                0.652f, 0.732f, 0.5f,//2
                                                                0.462f, 0.492f, 0.5f,//3
                                                                0.469f, 0.732f, 0.375f, //4
                                                                0.492f, 0.75f, 0.556f, 0.577f, 0.47f};//5, 6
    /// <summary>
    /// Starts with the same values as song_beat_speed_array but is a separate array, so a change to
    /// one leaves the other untouched.
    /// </summary>
    public static float[] song_base_beat_speed_array = new float[] {0.429f, 0.659f, 0.588f,//1
                                                                0.652f, 0.732f, 0.5f,//2
                                                                0.462f, 0.492f, 0.5f,//3
                                                                0.469f, 0.732f, 0.375f, //4
                                                                0.492f, 0.75f, 0.556f, 0.577f, 0.47f};//5, 6
}
