/*
 * Exposes a vehicles GameObject field for assignment in the Inspector.
 */
using UnityEngine;
using UnityStandardAssets.Utility;

public class CameraManager : MonoBehaviour {
	public GameObject _vehicles;

	private void SwitchPlayersCam(int vehiclenum){
	}

}
