/*
 * Keeps one persistent music player across scenes and loops random background clips from
 * BgSoundList. A saved "Sound" preference decides whether global audio is paused.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	private static SoundManager instance = null;
	public static SoundManager Instance
	{
		get
		{
			if(instance == null)
			{
				instance = new GameObject("SoundManager").AddComponent<SoundManager>();
			}
			return instance;
		}
	}
	public AudioClip[] BgSoundList;
	AudioSource bg;

	// Use this for initialization
	void Awake () {
		// The first instance survives scene loads, and any later copy destroys itself.
		if(instance != null && instance!=this)
		{
			Destroy(this.gameObject);
			return;
		}
		else
		{
			instance = this;
		}
		DontDestroyOnLoad(this.gameObject);
		bg = GetComponent<AudioSource>();

		if(PlayerPrefs.GetString("Sound").Equals("On") )
		{
			AudioListener.pause = false;
			PlayRandom();
		}
		else{
			AudioListener.pause = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// A new random clip starts whenever the current one ends, and the same clip can be picked
		// twice in a row.
		if(!bg.isPlaying)
		{
			PlayRandom();
			Debug.Log("Changed");
		}
	}
	void PlayRandom()
	{
		bg.clip = BgSoundList[Random.Range(0, BgSoundList.Length)];
		bg.Play();
	}
	public void LowVol()
	{
		bg.volume = 0.2f;
	}
	public void HighVol()
	{
		bg.volume = 1f;
	}
}
