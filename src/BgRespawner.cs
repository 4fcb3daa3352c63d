/*
 * When a collider tagged RespawnBG enters this trigger, it is destroyed and a flag is set. The
 * next Update spawns one random cloud at spawnLoc and clears the flag.
 */
using UnityEngine;

/*
 * 
 * BG Respawner allows the clouds to respawn after falling offscreen.
 * 
 */

public class BgRespawner : MonoBehaviour 
{
	public bool respawn;
	public GameObject[] clouds;
	public Transform spawnLoc;
	
	void Update()
	{
		RespawnBG();
	}
	
	private void RespawnBG()
	{
		if(respawn == true)
		{
			Instantiate(clouds[Random.Range(0, clouds.Length)], spawnLoc.position, spawnLoc.rotation);
			respawn = false;
		}
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.tag == "RespawnBG")
		{
			respawn = true;
			Destroy(other.gameObject);
		}
	}
}
