using UnityEngine;
using UnityEngine.Advertisements;

/*
 * 
 * This script initializes the ad service.
 * 
 * 
 */

public class AdvertisementScript : MonoBehaviour 
{
	public bool adAvailable;
	
	/// <summary>
	/// Runs in Awake, so the ad service is started before any Start method could ask for an ad.
	/// </summary>
	void Awake()
	{
		//General Ad Init.
		Advertisement.Initialize("YOUR_GAME_ID", false);
		adAvailable = true;
	}
}
