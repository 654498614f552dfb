using UnityEngine;

public class DataManager : MonoBehaviour {
	private static int _deathCount;
	/// <summary>
	/// Every read goes to PlayerPrefs, defaulting to 0 if never saved.
	/// </summary>
	public static int DeathCount
	{
		get
		{
			_deathCount = PlayerPrefs.GetInt("DeathCount", 0);
			return _deathCount;
		}
		set 
		{
			PlayerPrefs.SetInt("DeathCount", value);
		}
	}
}
