/*
 * Adds one to the landing-points score on the frame after the player enters this trigger, holding
 * the point back while the player is dead.
 */
using UnityEngine;

public class LandingPointsScoring : MonoBehaviour {
	
	private ScoreManagerLandingPoints scoreScript;
	private PlayerRespawn respawnScript;

	private bool addPoint;
	
	// Use this for initialization
	void Start () {
		
		respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
		scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManagerLandingPoints>();
		
	}
	
	// Update is called once per frame
	void Update () {
		
		AddPoint();	
		
	}
	
	void AddPoint(){
		
		if(addPoint && !respawnScript.playerDied){
			
			scoreScript.score ++;
			addPoint = false;
			
		}
	}
	
	void OnTriggerEnter2D(Collider2D other){
		
		if(other.tag == "Player"){
			
			// Each entry flags one point, so re-entering scores again.
			addPoint = true;
			
		}
	}
	

}
