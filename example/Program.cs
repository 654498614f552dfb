// The start: does Unity's part for the scripts. It builds the steering-control screen and the race scene, then
// runs each job once as the game's buttons and other scripts would, and prints what the scripts changed.
using System;
using System.Collections;
using UnityEngine;
using UnityStandardAssets.Utility;

// The screen gets a click sound and a loading object that starts hidden, so the prints can show
// both being used.
GameObject menu = new GameObject ("ControllSelection");
SoundManager sound = menu.AddComponent<SoundManager> ();
sound.clickSound = menu.AddComponent<AudioSource> ();
ControllSelection selection = menu.AddComponent<ControllSelection> ();
selection.sound = sound;
selection.loading = new GameObject ("Loading");
selection.loading.SetActive (false);
selection.Tilt ();
Console.WriteLine ($"Tilt: steer mode {ControllSelection.selectedSteerMode}, accelerometer {RCC_Settings.Instance.useAccelerometerForSteering}, wheel {RCC_Settings.Instance.useSteeringWheelForSteering}, click played {sound.clickSound.isPlaying}");
// From level 0 the tests expect Play to load level 1 and Back to return to level 0.
selection.Play ();
Console.WriteLine ($"Play: loading shown {selection.loading.activeSelf}, loaded level {Application.loadedLevel}");
selection.Back ();
Console.WriteLine ($"Back: loaded level {Application.loadedLevel}");

// Both are set before Constants is added, and its Start runs inside AddComponent, so the print
// shows laps reset to 0 and mainMenuAd kept, as the tests expect.
Constants.laps = 3;
Constants.mainMenuAd = true;
new GameObject ("Constants").AddComponent<Constants> ();
Console.WriteLine ($"Constants started: laps {Constants.laps}, mainMenuAd kept {Constants.mainMenuAd}");
GameObject mainCam = new GameObject ("Main Camera");
SmoothFollow follow = mainCam.AddComponent<SmoothFollow> ();
GameObject vehicle = new GameObject ("Vehicle");
GameObject campos = new GameObject ("campos");
campos.transform.SetParent (vehicle.transform);
// Three mounts go under campos, each with an Animation for the shake; mount 1 is then switched off
// as the driver view.
for (int i = 0; i < 3; i++) {
	GameObject mount = new GameObject ("campos child " + i);
	mount.AddComponent<Animation> ();
	mount.transform.SetParent (campos.transform);
}
GameObject driverCam = campos.transform.GetChild (1).gameObject;
driverCam.SetActive (false);
// Its OnEnable and Start run as it is added, before MainCam is set.
CameraController controller = new GameObject ("CameraController").AddComponent<CameraController> ();
controller.MainCam = mainCam;

EventManager.RaiseVehicleCameraSetting (6f, 2.5f);
EventManager.RaiseVehicleCameraInputEvent (vehicle);
PrintFollow ("Vehicle set");
EventManager.RaiseCameraShake (true);
Console.WriteLine ($"Shake: campos child 0 animation playing {campos.transform.GetChild (0).GetComponent<Animation> ().isPlaying}");
// The tests expect mount 1 at distance 1 and height 0.1, then mount 0 at 7 and 2 turned 180, then
// mount 0 at 6 and 2.5 turned back to 0.
for (int i = 0; i < 3; i++) {
	controller.ChangeCam ();
	PrintFollow ("ChangeCam");
}
for (int i = 0; i < 2; i++) {
	controller.ChangeCameaNow (true);
	Console.WriteLine ($"ChangeCameaNow: main camera on {mainCam.activeSelf}, driver camera on {driverCam.activeSelf}");
}
EventManager.RaiseCameraChangeOnGameCompleteEvent (new GameObject ("Finish"));
PrintFollow ("Game complete");
// Once disabled, the controller ignores vehicle events, so the print still shows the Finish
// target.
controller.gameObject.SetActive (false);
EventManager.RaiseVehicleCameraInputEvent (vehicle);
PrintFollow ("Controller disabled, vehicle set again");

DataManager.DeathCount++;
Console.WriteLine ($"Death count {DataManager.DeathCount}");
float start = Time.realtimeSinceStartup;
int frames = 0;
// The wait is stepped by hand, one MoveNext per 16 ms frame, so 0.1 s takes about six frames.
IEnumerator wait = CoroutineUtil.WaitForRealSeconds (0.1f);
while (wait.MoveNext ()) {
	frames++;
	System.Threading.Thread.Sleep (16);
}
Console.WriteLine ($"WaitForRealSeconds(0.1): {frames} frames, {Time.realtimeSinceStartup - start:0.00} s");

void PrintFollow(string after){
	Console.WriteLine ($"{after}: target {follow.target.gameObject.name} turned {follow.target.localRotation.eulerAngles.y}, distance {follow.distance}, height {follow.height}, heightDamping {follow.heightDamping}");
}
