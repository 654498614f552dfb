using UnityEngine;

/// <summary>
/// The game's static events. An event can only be raised inside its class, so the other scripts raise each
/// one through its Raise method, which calls it when anything is subscribed.
/// </summary>
public static class EventManager {
	public static event System.Action<GameObject> VehicleCameraInputEvent;
	public static event System.Action<bool> CameraShake;
	public static event System.Action<GameObject> CameraChangeOnGameCompleteEvent;
	public static event System.Action<float, float> VehicleCameraSetting;

	public static void RaiseVehicleCameraInputEvent(GameObject vehicle){
		VehicleCameraInputEvent?.Invoke (vehicle);
	}

	public static void RaiseCameraShake(bool shake){
		CameraShake?.Invoke (shake);
	}

	public static void RaiseCameraChangeOnGameCompleteEvent(GameObject obj){
		CameraChangeOnGameCompleteEvent?.Invoke (obj);
	}

	public static void RaiseVehicleCameraSetting(float distance, float height){
		VehicleCameraSetting?.Invoke (distance, height);
	}
}
