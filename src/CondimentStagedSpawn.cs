using UnityEngine;

/// <summary>
/// Fills seven fixed spots once at scene start, so spawnLocs needs at least seven entries and
/// condiments at least one.
/// </summary>
public class CondimentStagedSpawn : MonoBehaviour
{		
	public Transform[] spawnLocs;//The possible spawn locations for condiments
	public GameObject[] condiments;//The condiments for the game
	
	void Start()
	{
		//Instantiate random condiments at each location - this makes sure we have a full game board to start
		//First Row:

		Instantiate(condiments[Random.Range(0, condiments.Length)], spawnLocs[0].position, spawnLocs[0].rotation);
		Instantiate(condiments[Random.Range(0, condiments.Length)], spawnLocs[1].position, spawnLocs[1].rotation);
		Instantiate(condiments[Random.Range(0, condiments.Length)], spawnLocs[2].position, spawnLocs[2].rotation);
		
		//Second Row:
		
		Instantiate(condiments[Random.Range(0, condiments.Length)], spawnLocs[3].position, spawnLocs[3].rotation);
		Instantiate(condiments[Random.Range(0, condiments.Length)], spawnLocs[4].position, spawnLocs[4].rotation);
	
		//Third Row:
		
		Instantiate(condiments[Random.Range(0, condiments.Length)], spawnLocs[5].position, spawnLocs[5].rotation);
		Instantiate(condiments[Random.Range(0, condiments.Length)], spawnLocs[6].position, spawnLocs[6].rotation);
	}
}
