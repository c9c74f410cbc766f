/*
 * Reacts to the player entering trigger zones and picks the action by this object's tag. A
 * ChangeAnim zone moves the player onto cube, hides btns and swaps the climbing player for newMan.
 * An isKinemetic zone freezes the player's animation and shows completeImage, then Invoke runs
 * LoadAd after 1.5 seconds and GameComplete 3 seconds after that.
 */
using UnityEngine;

public class standAndWalkAnimHandler : MonoBehaviour 
{
	public GameObject[] btns;

	public GameObject cube;
	public GameObject newMan; 
	public GameObject completeImage;

	private bool isComp;

	private float newPos;
	private bool isTranslate = false;

	void Start()
	{
		isComp = true;
		isTranslate = false;

	}

	void OnTriggerEnter(Collider other) 
	{
		if(other.gameObject.tag=="Player" && this.gameObject.tag=="ChangeAnim")
		{
			other.transform.position = cube.transform.position;
			foreach(GameObject button in btns)
			{
				button.gameObject.SetActive (false);
			}
			other.GetComponent <Animator> ().enabled = false;
			stopwalk ();
		}
		if(other.gameObject.tag=="Player" && this.gameObject.tag=="isKinemetic")
		{
			isTranslate = false;

			FindObjectOfType<ClimbTestScript> ().Player.GetComponent<Animator>().enabled = false;
			completeImage.SetActive (true);
			// Invoke finds methods by name, so renaming LoadAd or GameComplete silently breaks
			// this chain.
			this.Invoke ("LoadAd", 1.5f);
		}
	}
	void ChangeWalkAnim()
	{
		FindObjectOfType<ClimbTestScript> ().ChangeAnim ();
	}
	void stopwalk()
	{
		FindObjectOfType<ClimbTestScript> ().Player.SetActive (false);

		newMan.SetActive (true);
	}

	void GameComplete()
	{
		completeImage.SetActive (false);
		FindObjectOfType<GameplayScript> ().ShowGameComplete ();
	}

	void LoadAd()
	{
		newMan.transform.GetChild (0).GetChild(0).gameObject.GetComponent<NewSmoothLookAt> ().target = cube.transform;
		this.Invoke ("GameComplete", 3f);
		FindObjectOfType<GoogleMobileAdsDemoScript> ().ShowInterstitial ();
	}
}
