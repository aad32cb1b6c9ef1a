/*
 * Places the vehicle at the current level's start point, then drives gameplay from trigger
 * volumes. Gates open and start every "Solute"-tagged object's animation while the vehicle is
 * inside them. A game-over volume ends the run through PlayUI. Staying in the destination fills a
 * slider once per trigger-stay call, and 50 calls end the drive and show the missile launch
 * button.
 */
using UnityEngine;

public class Player : MonoBehaviour {
	public Transform[] LevelBusStartingPoint;
	bool InGate;
	int InDestination;
	GameObject[] SoluteSoldiers;
	PlayUI playui;

	// Use this for initialization
	void Start () {
		// LevelNumberToPlay is one-based, so level 1 reads element 0.
		transform.position = LevelBusStartingPoint[GameManager.LevelNumberToPlay - 1].transform.position;
		transform.rotation = LevelBusStartingPoint[GameManager.LevelNumberToPlay - 1].transform.rotation;
		SoluteSoldiers = GameObject.FindGameObjectsWithTag("Solute");
		playui=(PlayUI)FindObjectOfType(typeof(PlayUI));
	}
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag("InGate"))
		{
			// The flag keeps the salute and gate opening to a single run per entry.
			if(InGate==false)
			{
				InGate = true;
				foreach(GameObject go in SoluteSoldiers)
				{
					go.GetComponent<Animator>().SetTrigger("Solute");
				}
				other.GetComponentInChildren<Animator>().SetBool("IsOpen", true);
			}

		}
		else if(other.gameObject.CompareTag("GameOver"))
		{
			playui.GameOverText.text = "Sinking ... Try Again";
			playui.GameIsOver();
		}
	}
	void OnTriggerStay(Collider other)
	{
		if(other.gameObject.CompareTag("Destination"))
		{
			InDestination++;
			if(!playui.DestinationSlider.activeInHierarchy)
			{
				playui.DestinationSlider.SetActive(true);
			}
			playui.slider.value = InDestination;
			// The counter keeps rising past 50, so this block runs only once.
			if(InDestination == 50)
			{
				playui.StopCoroutine("TimeCo");
				playui.SetCorrectCameraOnLaunch();
				playui.DestinationSlider.SetActive(false);
				playui.PlayPanel.SetActive(false);
				foreach(RCC_UIController rcc in FindObjectsOfType(typeof(RCC_UIController)))
				{
					rcc.pressing = false;
				}
				GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;
				RCC_Camera cam = (RCC_Camera)FindObjectOfType(typeof(RCC_Camera));
				cam.distance = 25f;
				cam.height = 20f;
				playui.MissileLaunchBtn.SetActive(true);
				
			}
		}
	}
	void OnTriggerExit(Collider other)
	{
		if(other.gameObject.CompareTag("InGate"))
		{
			if(InGate==true)
			{
				InGate = false;
				other.GetComponentInChildren<Animator>().SetBool("IsOpen", false);
			}
			
		}
		else if(other.gameObject.CompareTag("Destination"))
		{
			// Leaving before the count reaches 50 throws away all progress; leaving afterwards
			// keeps it.
			if(InDestination < 50)
			{
				playui.slider.value = InDestination = 0;
				if(playui.DestinationSlider.activeInHierarchy)
				{
					playui.DestinationSlider.SetActive(false);
				}
			}
		}
	}
}
