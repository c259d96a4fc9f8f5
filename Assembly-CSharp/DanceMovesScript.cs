using UnityEngine;

/// <summary>
/// The 26 dance moves, one for each card (card_a to card_z) and ned, and the rating of a player's motion
/// against the move. The songs' beat values are move numbers 0 to 25.
/// </summary>
public class DanceMovesScript
{
	public static int number_of_moves = 26;
	
	/// <summary>
	/// The card (in name order) that each move's beat value brings in.
	/// </summary>
	public static int[] beat_card_array = new int[]{0,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25};
	
	/// <summary>
	/// Beats each move lasts: the next card follows that many beats later.
	/// </summary>
	public static float[] move_time_array = new float[]{2,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2,2};
	
	/// <summary>
	/// What each move asks of the remote: how strongly (in g, either way) it swings on each axis; 0 is an
	/// axis the move leaves still.
	/// </summary>
	public static Vector3[] move_motion_array = new Vector3[]{
		new Vector3(1,0,0), new Vector3(0,1,0), new Vector3(0,0,1), new Vector3(1,1,0), new Vector3(1,0,1),
		new Vector3(0,1,1), new Vector3(2,0,0), new Vector3(0,2,0), new Vector3(0,0,2), new Vector3(1,1,1),
		new Vector3(2,1,0), new Vector3(1,2,0), new Vector3(0,2,1), new Vector3(2,0,1), new Vector3(1,0,2),
		new Vector3(0,1,2), new Vector3(2,2,0), new Vector3(2,0,2), new Vector3(0,2,2), new Vector3(2,1,1),
		new Vector3(1,2,1), new Vector3(1,1,2), new Vector3(2,2,1), new Vector3(2,1,2), new Vector3(1,2,2),
		new Vector3(2,2,2)};
	
	/// <summary>
	/// Each move's weight in the score: the more axes and the stronger the swing, the more it is worth.
	/// </summary>
	public static int[] move_complexity_array = new int[]{1,1,1,2,2,2,2,2,2,3,3,3,3,3,3,3,4,4,4,4,4,4,5,5,5,6};
	
	public static string[] move_name_array = new string[]{
		"dance_a","dance_b","dance_c","dance_d","dance_e","dance_f","dance_g","dance_h","dance_i","dance_j","dance_k","dance_l","dance_m",
		"dance_n","dance_o","dance_p","dance_q","dance_r","dance_s","dance_t","dance_u","dance_v","dance_w","dance_x","dance_y","dance_z"};
	public static string[] shadow_move_name_array = new string[]{
		"shadow_a","shadow_b","shadow_c","shadow_d","shadow_e","shadow_f","shadow_g","shadow_h","shadow_i","shadow_j","shadow_k","shadow_l","shadow_m",
		"shadow_n","shadow_o","shadow_p","shadow_q","shadow_r","shadow_s","shadow_t","shadow_u","shadow_v","shadow_w","shadow_x","shadow_y","shadow_z"};
	
	/// <summary>
	/// The idle dances, one of which is picked at random before the song starts.
	/// </summary>
	public static string[] starting_dance_name_array = new string[]{"idle_a","idle_b","idle_c"};
	public static string[] starting_shadow_dance_name_array = new string[]{"shadow_idle_a","shadow_idle_b","shadow_idle_c"};
	public static int starting_dance_name_array_length = 3;
	
	/// <summary>
	/// Rates one beat of a remote's motion against move move_number (counted from 1): peak holds per axis the
	/// acceleration of largest size, low and high the smallest and the largest. Each axis the move asks for
	/// must swing by its strength: 3 (great) when every one of them reaches it, 2 (good) at half, 1 (ok) at a
	/// quarter, else 0 (miss). A still remote, or one moved on other axes, misses.
	/// </summary>
	public static int EvaluateMove(int move_number, Vector3 peak, Vector3 low, Vector3 high)
	{
		Vector3 asked = move_motion_array[move_number-1];
		float[] asked_axes = new float[]{asked.x, asked.y, asked.z};
		float[] swing_axes = new float[]{Swing(peak.x,low.x,high.x), Swing(peak.y,low.y,high.y), Swing(peak.z,low.z,high.z)};
		float weakest = 1.0f;
		
		for(int i=0;i<3;i++)
		{
			if(asked_axes[i]>0)
			{
				weakest = Mathf.Min(weakest, swing_axes[i]/asked_axes[i]);
			}
		}
		
		if(weakest>=0.8f)
		{
			return 3;
		}
		if(weakest>=0.5f)
		{
			return 2;
		}
		if(weakest>=0.25f)
		{
			return 1;
		}
		return 0;
	}
	
	/// <summary>
	/// How far the remote swung either way on one axis: half its range, or less when the peak was smaller.
	/// </summary>
	private static float Swing(float peak, float low, float high)
	{
		return Mathf.Min((high-low)/2.0f, Mathf.Abs(peak));
	}
}
