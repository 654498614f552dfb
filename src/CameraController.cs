/*
 * Points a SmoothFollow camera at mount points under a vehicle's "campos" child and switches
 * between viewpoints. While enabled it listens to EventManager events. A settings event stores the
 * default distance and height, which SetDefaultCamPos, SetCameraForGameComplete and view 1 of
 * ChangeCam then apply, so it must arrive first or both values stay 0. SetDefaultCamPos must run
 * before ChangeCam or ChangeCameaNow have mounts to use, and before ShakeCamera has a mount to
 * animate.
 */
using UnityEngine;
using UnityStandardAssets.Utility;
using DG.Tweening;

public class CameraController : MonoBehaviour {
	public GameObject MainCam;
	public GameObject Cameras;
	private Camera DriverCam;
	public GameObject[] BlinkCamBtns;
	/// <summary>
	/// Current view, 1 to 3. It starts at 1, so the first ChangeCam call selects view 2.
	/// </summary>
	private int cam = 1;
	private GameObject currentcampos;

	private float distance;
	private float height;

	void OnEnable(){
		EventManager.VehicleCameraInputEvent += SetDefaultCamPos;
		EventManager.CameraShake += ShakeCamera;
		EventManager.CameraChangeOnGameCompleteEvent += SetCameraForGameComplete;
		EventManager.VehicleCameraSetting += SetDefaultValue;
	}

	void OnDisable(){
		EventManager.VehicleCameraInputEvent -= SetDefaultCamPos;
		EventManager.CameraShake -= ShakeCamera;
		EventManager.CameraChangeOnGameCompleteEvent -= SetCameraForGameComplete;
		EventManager.VehicleCameraSetting -= SetDefaultValue;
	}

	void SetDefaultValue(float distance1,float height1){
		distance = distance1;
		height = height1;
	}

	public void ShakeCamera(bool temp){
		// Plays the Animation on the mount that SetDefaultCamPos or ChangeCam last stored in
		// currentcampos.
		currentcampos.GetComponent<Animation>().Play();
	}

	public void SetDefaultCamPos(GameObject obj){
		Debug.Log ("Distance : " + distance);
		Debug.Log ("Height : " + height);
		Cameras = obj.transform.FindChild ("campos").gameObject;
		MainCam.transform.GetComponent<SmoothFollow> ().target = Cameras.transform.GetChild (0).transform;
		MainCam.transform.GetComponent<SmoothFollow> ().distance = distance;
		MainCam.transform.GetComponent<SmoothFollow> ().height = height;
		currentcampos = Cameras.transform.GetChild(0).gameObject;
	}

	public void SetCameraForGameComplete(GameObject obj){
		MainCam.transform.GetComponent<SmoothFollow> ().target = obj.transform;
		MainCam.transform.GetComponent<SmoothFollow> ().distance = distance;
		MainCam.transform.GetComponent<SmoothFollow> ().height = height;
	}

	public void ChangeCameaNow(bool temp){
		if (Cameras != null) {
			Debug.Log ("change Camera");
			// Toggles between the two: with the follow camera active it shows child 1 of campos
			// and hides the follow camera, otherwise the reverse.
			if (MainCam.activeSelf) {
				Cameras.transform.GetChild (1).gameObject.SetActive(true);
				MainCam.SetActive(false);
			} else {
				MainCam.SetActive (true);
				Cameras.transform.GetChild (1).gameObject.SetActive(false);
			}
		}
	}

	public void ChangeCam(){
		cam++;
		// Wraps 3 back to 1: from cam 3 the increment gives 4, which resets to 1, so currentcampos
		// becomes child 0.
		if (cam > 3) {
			cam = 1;
		}
		currentcampos = Cameras.transform.GetChild (cam - 1).gameObject;
		if (cam == 1) {
			Cameras.transform.GetChild(0).transform.localRotation = Quaternion.Euler (new Vector3 (0, 0, 0));
			MainCam.transform.GetComponent<SmoothFollow> ().target = Cameras.transform.GetChild (0).transform;
			MainCam.transform.GetComponent<SmoothFollow> ().distance = distance;
			MainCam.transform.GetComponent<SmoothFollow> ().height = height;
			MainCam.transform.GetComponent<SmoothFollow>().heightDamping = 3f;
		} else if (cam == 2) {
			MainCam.transform.GetComponent<SmoothFollow> ().target = Cameras.transform.GetChild (1).transform;
			MainCam.transform.GetComponent<SmoothFollow> ().distance = 1f;
			MainCam.transform.GetComponent<SmoothFollow> ().height = 0.1f;
			MainCam.transform.GetComponent<SmoothFollow> ().heightDamping = 0.5f;
		} else if (cam == 3) {
			// Rear view: turns child 0 by 180 degrees about Y and follows it from farther back and
			// higher up; view 1 resets this rotation.
			Cameras.transform.GetChild(0).transform.localRotation = Quaternion.Euler (new Vector3 (0, 180, 0));
			MainCam.transform.GetComponent<SmoothFollow> ().target = Cameras.transform.GetChild (0).transform;
			MainCam.transform.GetComponent<SmoothFollow> ().distance = 7f;
			MainCam.transform.GetComponent<SmoothFollow> ().height = 2f;
			MainCam.transform.GetComponent<SmoothFollow>().heightDamping = 3f;
		}
	}
}
