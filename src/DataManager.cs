/*
 * Stores a death count in PlayerPrefs under "DeathCount" and reads 0 when the key is absent.
 */
using UnityEngine;

public class DataManager : MonoBehaviour {
	public static int DeathCount
	{
		get
		{
			return PlayerPrefs.GetInt("DeathCount", 0);
		}
		set 
		{
			PlayerPrefs.SetInt("DeathCount", value);
		}
	}
}
