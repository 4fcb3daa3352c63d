/*
 * Deactivates its own GameObject in the first Update after deActivate is set, then clears the flag
 * in that same call.
 */
using UnityEngine;

public class MovingPlatsPlatformScript : MonoBehaviour {

	LandingPlatformScoring lpsScript;

	public bool deActivate;



	void Start () {
		lpsScript = GetComponentInChildren<LandingPlatformScoring>();
	}

	void Update () {
		if (deActivate) {
			gameObject.SetActive(false);
			deActivate = false;
		}
	}
}
