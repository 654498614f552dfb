/*
 * Checks the steering screen's buttons, level loading, the reset Constants does on start, the
 * saved death count and the real-time wait coroutine. Each screen test builds its own menu through
 * Screen, but the results are read from static state: the steer mode, the RCC flags and the loaded
 * level.
 */
using System.Collections;
using System.Diagnostics;
using UnityEngine;
using Xunit;

public class GameStateTests {
	[Fact]
	public void SteeringButtonsClickAndSetRccFlagsAndMode() {
		ControllSelection selection = Screen();
		selection.Steering();
		Assert.True(selection.sound.clickSound.isPlaying);
		Assert.Equal(eSteerMode.SteeringWheel, ControllSelection.selectedSteerMode);
		Assert.True(RCC_Settings.Instance.useSteeringWheelForSteering);
		Assert.False(RCC_Settings.Instance.useAccelerometerForSteering);

		selection.Tilt();
		Assert.Equal(eSteerMode.Steering_Tilt, ControllSelection.selectedSteerMode);
		Assert.False(RCC_Settings.Instance.useSteeringWheelForSteering);
		Assert.True(RCC_Settings.Instance.useAccelerometerForSteering);

		selection.Buttons();
		Assert.Equal(eSteerMode.Steering_Button, ControllSelection.selectedSteerMode);
		Assert.False(RCC_Settings.Instance.useSteeringWheelForSteering);
		Assert.False(RCC_Settings.Instance.useAccelerometerForSteering);
	}

	[Fact]
	public void PlayShowsLoadingAndLoadsNextLevelBackLoadsPrevious() {
		ControllSelection selection = Screen();
		// The level is read first because Application.loadedLevel is static and other tests may
		// have moved it.
		int level = Application.loadedLevel;
		selection.Play();
		Assert.True(selection.loading.activeSelf);
		Assert.Equal(level + 1, Application.loadedLevel);
		selection.Back();
		Assert.Equal(level, Application.loadedLevel);
	}

	[Fact]
	public void ConstantsStartClearsRaceStateAndKeepsTheRest() {
		Constants.laps = 3;
		Constants.gameStart = Constants.mainMenuAd = true;
		Constants.lastCheckPoint = new GameObject("CheckPoint");
		// The stub runs Start inside AddComponent, so the reset can be asserted on the next line.
		new GameObject("Constants").AddComponent<Constants>();
		Assert.Equal(0, Constants.laps);
		Assert.False(Constants.gameStart);
		Assert.Null(Constants.lastCheckPoint);
		Assert.True(Constants.mainMenuAd);
	}

	[Fact]
	public void DeathCountIsZeroUntilSavedThenReadsBack() {
		Assert.Equal(0, DataManager.DeathCount);
		DataManager.DeathCount = 4;
		Assert.Equal(4, DataManager.DeathCount);
	}

	[Fact]
	public void WaitForRealSecondsYieldsEachFrameUntilTheTimeHasPassed() {
		Stopwatch clock = Stopwatch.StartNew();
		// With 10 ms sleeps, 0.05 s takes about five MoveNext steps; frames > 1 shows the wait
		// yields each frame rather than finishing in one step.
		IEnumerator wait = CoroutineUtil.WaitForRealSeconds(0.05f);
		int frames = 0;
		while (wait.MoveNext()) {
			frames++;
			System.Threading.Thread.Sleep(10);
		}
		Assert.True(clock.Elapsed.TotalSeconds >= 0.05);
		Assert.True(frames > 1);
	}

	static ControllSelection Screen() {
		GameObject menu = new GameObject("ControllSelection");
		ControllSelection selection = menu.AddComponent<ControllSelection>();
		selection.sound = menu.AddComponent<SoundManager>();
		selection.sound.clickSound = menu.AddComponent<AudioSource>();
		selection.loading = new GameObject("Loading");
		// Loading starts hidden so that Play showing it can be asserted.
		selection.loading.SetActive(false);
		return selection;
	}
}
