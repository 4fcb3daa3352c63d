/*
 * Scores a point when the player enters this trigger. When the player leaves, it raises delay
 * flags on the group manager found two levels up the hierarchy.
 */
using UnityEngine;
using System.Collections;

public class LandingP2PScoring : MonoBehaviour {

	//Variables

	private ScoreManagerMovingPlat scoreScript;
	private PlayerRespawn respawnScript;
	private bool addPoint;

	//Delay bools

	private bool delayDeactivation;
	private bool delayActivation;

	public GameObject platform;
	public bool performingDelayCycle;
	public bool noDeactivation;
	public bool allowDestroy;

	private Transform parent;
	private MPGroupPlatManager groupMngScript;

	/// <summary>
	/// Select which of the manager's four delay flags this platform raises on exit; more than one
	/// may be set.
	/// </summary>
	public bool one, two, three, four;

	// Use this for initialization
	void Start () {
	
		respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
		scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManagerMovingPlat>();

		GroupManagerSearch();

		// Exits within the first half second are ignored, because allowDestroy starts false.
		StartCoroutine(AllowPlatformDestroy(0.5f));

	}

		void GroupManagerSearch(){

		parent = gameObject.transform.parent;
		groupMngScript = parent.transform.parent.GetComponent<MPGroupPlatManager>();

	}

		IEnumerator AllowPlatformDestroy(float waitTime){

		yield return new WaitForSeconds(waitTime);
		allowDestroy = true;

	}



	// Update is called once per frame
	void Update () {

		AddPoint();	

	}

	 void AddPoint(){

		// A point flagged while the player is dead stays pending and is added once playerDied
		// clears.
		if(addPoint && !respawnScript.playerDied){
			
			scoreScript.score ++;
			addPoint = false;

		}
	}

	void OnTriggerEnter2D(Collider2D other){

		if(other.tag == "Player"){

			addPoint = true;

		}
	}

	void OnTriggerExit2D(Collider2D other){

		if(other.tag == "Player" && allowDestroy && !performingDelayCycle && !noDeactivation){

			// The flag is set and cleared within this call, so it does not block a later exit.
			performingDelayCycle = true;

			if(one && !groupMngScript.delayOne){

				groupMngScript.delayOne = true;
			}
			if(two && !groupMngScript.delayTwo){
				
				groupMngScript.delayTwo = true;
			}
			if(three && !groupMngScript.delayThree){
				
				groupMngScript.delayThree = true;
			}
			if(four && !groupMngScript.delayFour){
				
				
				groupMngScript.delayFour = true;
			}
			performingDelayCycle = false;
		}
	}

		IEnumerator DelayDelayCycle (float waitTime) {
		
		yield return new WaitForSeconds (waitTime);

		performingDelayCycle = false;
	}

}
