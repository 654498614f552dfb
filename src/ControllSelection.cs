/*
 * Button handlers for the steering-control screen. Each steering choice sets the RCC_Settings
 * accelerometer and steering-wheel flags and records the mode in a static field, while Play and
 * Back load the neighbouring scene by build index.
 */
using UnityEngine;
using UnityEngine.UI;

public class ControllSelection : MonoBehaviour {
	public static eSteerMode selectedSteerMode;
	public GameObject loading;
	public SoundManager sound;

	public void Steering(){
		sound.playClickSound ();
		RCC_Settings.Instance.useAccelerometerForSteering = false;
		RCC_Settings.Instance.useSteeringWheelForSteering = true;
		selectedSteerMode = eSteerMode.SteeringWheel;
	}
	
	public void Buttons(){
		sound.playClickSound ();
		RCC_Settings.Instance.useAccelerometerForSteering = false;
		RCC_Settings.Instance.useSteeringWheelForSteering = false;
		selectedSteerMode = eSteerMode.Steering_Button;
	}
	
	public void Tilt(){
		sound.playClickSound ();
		RCC_Settings.Instance.useAccelerometerForSteering = true;
		RCC_Settings.Instance.useSteeringWheelForSteering = false;
		selectedSteerMode = eSteerMode.Steering_Tilt;
	}

	public void Play(){
		sound.playClickSound ();
		loading.SetActive (true);
		// Loads the scene that follows this one in build order, so the build settings decide where
		// Play leads.
		Application.LoadLevelAsync (Application.loadedLevel+1);
	}

	public void Back(){
		sound.playClickSound ();
		Application.LoadLevelAsync (Application.loadedLevel-1);
	}
}
