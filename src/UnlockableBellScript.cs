/*
 * The first time the player enters this trigger, it spawns one random unlockable at a random spawn
 * point, disarms itself and clears unlockScene on the KillBox's PlayerRespawn.
 */
using UnityEngine;

public class UnlockableBellScript : MonoBehaviour {

	private PlayerRespawn respawnScript;
	public GameObject[] unlockables;
	public Transform[] spawnPositions;
	bool active = true;

	// Use this for initialization
	void Start () {
	
		active = true;

		respawnScript = GameObject.Find ("KillBox").GetComponent<PlayerRespawn> ();
	
	}


	private void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "Player" && active) 
		{
			// Position comes from a random spawn point, but rotation always from the first.
			Instantiate(unlockables[Random.Range(0, unlockables.Length)],
			            spawnPositions[Random.Range(0, spawnPositions.Length)].position,
			            spawnPositions[0].rotation);

			active = false;

			respawnScript.unlockScene = false;
		}

	}
}
