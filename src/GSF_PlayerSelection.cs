/*
 * Adds a numeric string to the stored Coins; int.Parse throws on non-numeric text.
 */
using UnityEngine;

public class GSF_PlayerSelection : MonoBehaviour
{
	public void addCoins (string coins)
	{
		PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") + int.Parse (coins));
	}
}
