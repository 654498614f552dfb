/*
 * Holds shared game state in static fields, which any script reads and writes without a reference
 * to this component.
 */
using UnityEngine;
using DG.Tweening;

public class Constants : MonoBehaviour {
	public static bool gamePause = false;
	public static int rateuscounter;

	public static bool BikeCrash;
	public static bool wrongwaycheck;
	public static bool enemyhit;
	public static bool enemyremoved;
	public static bool AllcoinPicked;
	public static bool dialogeanimCompletion;
	public static bool gameplaynow;
	public static int laps;
	public static bool tutorial;
	public static bool gameStart;

	/// <summary>
	/// These two and mainMenuAd are not reset in Start and keep their values across scenes.
	/// </summary>
	public static eVehicleType vehicleType;
	public static eEnvoirnments envoirnmentNo;

	public static GameObject lastCheckPoint;

	public static bool mainMenuAd;

	/// <summary>
	/// Resets the per-run flags, counters and last checkpoint when this component starts. Static
	/// fields otherwise keep their values across scene loads.
	/// </summary>
	void Start () {
		lastCheckPoint = null;
		gameplaynow = false;
		gamePause = false;
		rateuscounter = 0;
		BikeCrash = false;
		wrongwaycheck = false;
		enemyhit = false;
		enemyremoved = false;
		AllcoinPicked = false;
		dialogeanimCompletion = false;
		gameStart = false;
		laps = 0;
		tutorial = false;
		Debug.Log ("game start value in constants : "+gameStart);
	}

	void Update () {
	
	}


}
