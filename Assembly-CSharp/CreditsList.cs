using UnityEngine;

/// <summary>
/// The credits' lines, drawn with the karaoke letters: a line that starts with a space is drawn small, any
/// other large, as a heading. Only the characters of the lyrics' letter table can be drawn.
/// </summary>
public class CreditsList
{
	private static SongDataScript font = new SongDataScript();
	
	public static int number_of_letters = font.number_of_letters;
	public static int[] letter_ascii_array = font.letter_ascii_array;
	public static float[] letter_width_array = font.letter_width_array;
	
	public static string[] credits_list = new string[]{
		"songs",
		" 01 - big night",
		" 02 - i know you know",
		" 03 - cover girl",
		" 04 - count on you",
		" 05 - boyfriend",
		" 06 - oh yeah",
		" 07 - elevate",
		" 08 - til i forget about you",
		" 09 - time of our life",
		" 10 - superstar",
		" 11 - you're not alone",
		" 12 - love me love me",
		" 13 - all over again",
		" 14 - worldwide",
		" 15 - no idea",
		" 16 - if i ruled the world featuring iyaz",
		" 17 - windows down"};
	public static int number_of_lines = credits_list.Length;
}
