using UnityEngine;

/// <summary>
/// The player's coins, kept in PlayerPrefs under "Para", the key the car shops read.
/// </summary>
public class Para
{
	/// <summary>
	/// Gives one coin; a level finish calls it once per coin of its reward.
	/// </summary>
	public static void Paraver()
	{
		PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para", 0) + 1);
	}

	/// <summary>
	/// Takes one coin; a shop calls it once per coin of the car's price.
	/// </summary>
	public static void Paragel()
	{
		PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para", 0) - 1);
	}
}
