/*
 * Declares an empty class and a value-type struct holding six integer tallies.
 */
using UnityEngine;



internal class ScoreHolder
{
}

public struct Scoring
{
	public int great;
	public int good;
	public int ok;
	public int miss;
	public int max_total;
	public int move_number;
}
