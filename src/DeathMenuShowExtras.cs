/*
 * Shows or hides the ads object each frame, based on a value picked once at start.
 */
using UnityEngine;

public class DeathMenuShowExtras : MonoBehaviour
{
	public GameObject ads;
	public int showAdButton;
	
	void Start ()
	{
		if(PlayerPrefs.GetInt("IntroToClassic", 0) != 4)
		{
			// Integer Random.Range excludes its maximum, so this gives 0 or 1, an even coin flip.
			showAdButton = Random.Range(0, 2);
		}
	}
	
	void Update ()
	{
		if(showAdButton == 1)
		{
			ads.SetActive(true);
		} 
		
		else
		{
			ads.SetActive(false);
		}
	}
}
