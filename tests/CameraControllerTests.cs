/*
 * Checks how the camera controller points the main camera's SmoothFollow in answer to the static
 * events. Each test gets a fresh vehicle whose campos object holds three mounts with Animation
 * components, with mount 1 switched off as the driver view. Its controller receives distance 6 and
 * height 2.5 before the test runs. Dispose switches the controller off, so controllers from
 * earlier tests, which the static events outlive, stop reacting to them.
 */
using System;
using UnityEngine;
using UnityStandardAssets.Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CameraControllerTests : IDisposable {
	GameObject mainCam = new GameObject("Main Camera");
	GameObject vehicle = new GameObject("Vehicle");
	Transform[] mounts = new Transform[3];
	CameraController controller;
	SmoothFollow follow;

	public CameraControllerTests() {
		follow = mainCam.AddComponent<SmoothFollow>();
		GameObject campos = new GameObject("campos");
		campos.transform.SetParent(vehicle.transform);
		for (int i = 0; i < 3; i++) {
			GameObject mount = new GameObject("mount");
			mount.AddComponent<Animation>();
			mount.transform.SetParent(campos.transform);
			mounts[i] = mount.transform;
		}
		mounts[1].gameObject.SetActive(false);
		controller = new GameObject("CameraController").AddComponent<CameraController>();
		controller.MainCam = mainCam;
		EventManager.RaiseVehicleCameraSetting(6f, 2.5f);
	}

	public void Dispose() {
		controller.gameObject.SetActive(false);
	}

	void AssertFollow(Transform target, float distance, float height) {
		Assert.Same(target, follow.target);
		Assert.Equal(distance, follow.distance);
		Assert.Equal(height, follow.height);
	}

	[Fact]
	public void VehicleEventTargetsCamposChild0AtSetDistanceAndHeight() {
		EventManager.RaiseVehicleCameraInputEvent(vehicle);
		AssertFollow(mounts[0], 6f, 2.5f);
	}

	[Fact]
	public void ChangeCamCyclesViewsAndShakePlaysTheCurrentMount() {
		EventManager.RaiseVehicleCameraInputEvent(vehicle);
		// Starting from mount 0, the first ChangeCam gives mount 1 at distance 1, height 0.1 and
		// damping 0.5.
		controller.ChangeCam();
		AssertFollow(mounts[1], 1f, 0.1f);
		Assert.Equal(0.5f, follow.heightDamping);
		EventManager.RaiseCameraShake(true);
		Assert.True(mounts[1].GetComponent<Animation>().isPlaying);
		Assert.False(mounts[0].GetComponent<Animation>().isPlaying);

		controller.ChangeCam();
		AssertFollow(mounts[0], 7f, 2f);
		Assert.Equal(3f, follow.heightDamping);
		Assert.Equal(new Vector3(0, 180, 0), mounts[0].localRotation.eulerAngles);

		controller.ChangeCam();
		AssertFollow(mounts[0], 6f, 2.5f);
		Assert.Equal(new Vector3(0, 0, 0), mounts[0].localRotation.eulerAngles);
	}

	[Fact]
	public void ChangeCameaNowTogglesDriverCameraOnlyOnceAVehicleIsSet() {
		// Before any vehicle event this call leaves both cameras as they were.
		controller.ChangeCameaNow(true);
		Assert.True(mainCam.activeSelf);
		Assert.False(mounts[1].gameObject.activeSelf);

		EventManager.RaiseVehicleCameraInputEvent(vehicle);
		controller.ChangeCameaNow(true);
		Assert.False(mainCam.activeSelf);
		Assert.True(mounts[1].gameObject.activeSelf);
		controller.ChangeCameaNow(true);
		Assert.True(mainCam.activeSelf);
		Assert.False(mounts[1].gameObject.activeSelf);
	}

	[Fact]
	public void GameCompleteTargetsTheObjectAtSetDistanceAndHeight() {
		GameObject finish = new GameObject("Finish");
		EventManager.RaiseCameraChangeOnGameCompleteEvent(finish);
		AssertFollow(finish.transform, 6f, 2.5f);
	}

	[Fact]
	public void DisabledControllerIgnoresTheEvents() {
		controller.gameObject.SetActive(false);
		EventManager.RaiseVehicleCameraInputEvent(vehicle);
		// The target stays null because the controller was off when the vehicle event came.
		Assert.Null(follow.target);
	}
}
