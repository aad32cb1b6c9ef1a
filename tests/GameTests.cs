/*
 * xUnit cases build Levels, drive the bus with trigger messages and check animator parameters, the
 * game-over text and panel, the destination slider, the launch button and camera mode, and that
 * SoundManager.Instance survives a second level. Static state such as LevelNumberToPlay and
 * PlayerPrefs carries over between cases.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	[Fact]
	public void GateOpensWithSaluteAndCloses()
	{
		var level = new Level();
		level.Drive("OnTriggerEnter", level.Gate, 1);
		Assert.True(level.Soldier.parameters["Solute"]);
		Assert.True(level.Gate.parameters["IsOpen"]);
		level.Drive("OnTriggerExit", level.Gate, 1);
		Assert.False(level.Gate.parameters["IsOpen"]);
	}

	[Fact]
	public void WaterEndsTheGame()
	{
		var level = new Level();
		level.Drive("OnTriggerEnter", level.Water, 1);
		Assert.Equal("Sinking ... Try Again", level.UI.GameOverText.text);
		Assert.False(level.UI.PlayPanel.activeInHierarchy);
	}

	[Fact]
	public void LevelStartAndParkingLaunch()
	{
		GameManager.LevelNumberToPlay = 2;
		var level = new Level();
		Assert.Equal(100, level.Bus.transform.position.x);
		level.Drive("OnTriggerStay", level.Destination, 10);
		// Leaving the destination is expected to reset the slider to 0.
		level.Drive("OnTriggerExit", level.Destination, 1);
		Assert.Equal(0, level.UI.slider.value);
		// Starting from FPS makes the last assert show the switch to TPS.
		level.Camera.cameraMode = RCC_Camera.CameraMode.FPS;
		level.Drive("OnTriggerStay", level.Destination, 50);
		Assert.Equal(50, level.UI.slider.value);
		Assert.True(level.UI.MissileLaunchBtn.activeInHierarchy);
		Assert.Equal(RCC_Camera.CameraMode.TPS, level.Camera.cameraMode);
	}

	[Fact]
	public void MusicOutlivesLevelsAndPlaysOn()
	{
		new Level();
		var manager = SoundManager.Instance;
		new Level();
		Assert.Same(manager, SoundManager.Instance);
		var bg = manager.GetComponent<AudioSource>();
		// Mimics a finished track, which Update should start again.
		bg.isPlaying = false;
		manager.gameObject.SendMessage("Update");
		Assert.True(bg.isPlaying);
	}
}
