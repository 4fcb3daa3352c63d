/*
 * Scores a point when the player enters this trigger. When deActivate is raised, it stops the
 * player jumping if the player is still inside, then passes the deactivation to the parent
 * platform script.
 */
using UnityEngine;
using System.Collections;

public class LandingPlatformScoring : MonoBehaviour {

	//Variables

	private ScoreManagerMovingPlat scoreScript;
	private PlayerRespawn respawnScript;
	private PlayerScript playerScript;
	private MovingPlatsPlatformScript parentScript;
	private bool addPoint;

	//Delay bools

	private bool delayDeactivation;
	private bool delayActivation;

	public GameObject platform;
	public bool performingDelayCycle;
	public bool noDeactivation;
	public bool deActivate;
	private bool activePlayer;

	// Use this for initialization
	void Start () {
		
		respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
		scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManagerMovingPlat>();
		parentScript = gameObject.transform.parent.gameObject.GetComponent<MovingPlatsPlatformScript>();

		// playerScript stays null until this 0.05-second delay ends.
		StartCoroutine(DelayPlayerSearch(0.05f));

	}

		IEnumerator DelayPlayerSearch(float waitTime){

		yield return new WaitForSeconds(waitTime);
		playerScript = GameObject.FindWithTag("Player").GetComponent<PlayerScript>();

	}

	// Update is called once per frame
	void Update () {
		
		AddPoint();	
		DeactivationFunctionality();

	}

	void AddPoint(){
		
		if(addPoint && !respawnScript.playerDied){
			
			scoreScript.score ++;
			addPoint = false;
			
		}
	}

		void DeactivationFunctionality(){

		if(deActivate){

			// This guard means the player script is touched only while the player is inside the
			// trigger.
			if(activePlayer){
				playerScript.ableToJump = false;
				playerScript.highJump = false;
			}



			deActivate = false;

			parentScript.deActivate = true;
		}
	}
	
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.tag == "Player"){
			
			addPoint = true;
			
		}
	}

		/// <summary>
		/// Runs for each collider that stays, so a non-player collider also clears activePlayer.
		/// </summary>
		void OnTriggerStay2D(Collider2D other){

		if(other.tag == "Player"){
			activePlayer = true;

		}else{
			activePlayer = false;
		}
	}
	
	void OnTriggerExit2D(Collider2D other){
		
		if(other.tag == "Player"){
			activePlayer = false;
		}

		if(other.tag == "Player" && !performingDelayCycle && !noDeactivation){
			
			performingDelayCycle = true;


		}
	}
	

}
