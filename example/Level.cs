// Plays Unity's part: builds a level's scene as the editor would and sends it Unity's messages.
using UnityEngine;
using UnityEngine.UI;

// Takes the level number and "Sound" preference from the first two arguments, builds that level,
// keeps the bus fifty steps in the destination trigger, then logs its x, the audio pause flag and
// whether the launch button shows. Level's constructor lays out the scene and sends startup
// messages, and Drive repeats one trigger message.
GameManager.LevelNumberToPlay = int.Parse(args[0]);
PlayerPrefs.SetString("Sound", args[1]);
var level = new Level();
level.Drive("OnTriggerStay", level.Destination, 50);
Debug.Log($"x = {level.Bus.transform.position.x}, audio paused: {AudioListener.pause}, launch shown: {level.UI.MissileLaunchBtn.activeInHierarchy}");

public class Level
{
	public GameObject Bus;
	public Animator Soldier, Gate;
	public Collider Water, Destination;
	public PlayUI UI;
	public RCC_Camera Camera;

	public Level()
	{
		// Scene is static, so each Level starts from an empty list.
		GameObject.Scene.Clear();
		Bus = new GameObject();
		Bus.AddComponent<Rigidbody>();
		var second = new GameObject().transform;
		second.position.x = 100;
		// The first start point stays at x 0, and the level 2 test expects the bus at x 100.
		Bus.AddComponent<Player>().LevelBusStartingPoint = new[] { new GameObject().transform, second };
		Soldier = Tagged("Solute").gameObject.AddComponent<Animator>();
		Gate = Tagged("InGate").gameObject.AddComponent<Animator>();
		Water = Tagged("GameOver");
		Destination = Tagged("Destination");
		UI = new GameObject().AddComponent<PlayUI>();
		UI.PlayPanel = new GameObject();
		UI.GameOverText = Hidden().AddComponent<Text>();
		UI.DestinationSlider = Hidden();
		UI.slider = UI.DestinationSlider.AddComponent<Slider>();
		UI.MissileLaunchBtn = Hidden();
		Camera = new GameObject().AddComponent<RCC_Camera>();
		new GameObject().AddComponent<RCC_UIController>().pressing = true;
		var music = new GameObject();
		music.AddComponent<AudioSource>();
		music.AddComponent<SoundManager>().BgSoundList = new[] { new AudioClip(), new AudioClip() };
		music.SendMessage("Awake");
		Bus.SendMessage("Start");
	}

	/// <summary>
	/// Passes the collider on through's object, so Gate works here because Tagged put a Collider
	/// beside its Animator.
	/// </summary>
	public void Drive(string message, Component through, int steps)
	{
		for (int i = 0; i < steps; i++)
			Bus.SendMessage(message, through.GetComponent<Collider>());
	}

	Collider Tagged(string tag) => new GameObject { tag = tag }.AddComponent<Collider>();

	GameObject Hidden()
	{
		var go = new GameObject();
		go.SetActive(false);
		return go;
	}
}
