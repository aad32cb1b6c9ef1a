/*
 * Keeps the play screen's UI objects: GameIsOver hides the play panel and shows the game-over
 * text, and SetCorrectCameraOnLaunch sets the first RCC_Camera in the scene to TPS.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayUI : MonoBehaviour {
	public GameObject PlayPanel;
	public Text GameOverText;
	public GameObject DestinationSlider;
	public Slider slider;
	public GameObject MissileLaunchBtn;

	public void GameIsOver()
	{
		PlayPanel.SetActive(false);
		GameOverText.gameObject.SetActive(true);
	}
	public void SetCorrectCameraOnLaunch()
	{
		RCC_Camera cam = (RCC_Camera)FindObjectOfType(typeof(RCC_Camera));
		cam.cameraMode = RCC_Camera.CameraMode.TPS;
	}
}
