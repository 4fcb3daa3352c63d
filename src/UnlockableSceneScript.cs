/*
 * Spawns a bread prefab at one shared spawn point for each flag set on the OverLord object's
 * OverLordScript. Awake looks up that script so it is ready when Start spawns. Each flag maps to a
 * fixed index in breadPrefabs, from 0 to 14, so the array needs fifteen entries if the last flag
 * is set.
 */
using UnityEngine;

public class UnlockableSceneScript : MonoBehaviour {

	OverLordScript lord;
	public Transform spawnPos;
	public GameObject[] breadPrefabs;

	// Use this for initialization
	void Awake () {

		// Done in Awake so the reference exists before Start calls SpawnBread; without an object
		// named OverLord this lookup throws.
		lord = GameObject.Find ("OverLord").GetComponent<OverLordScript> ();
	
	}

	void Start()
	{
		SpawnBread ();
	}

	private void SpawnBread()
	{
		// The checks are independent, not else-if: with whiteBread and toasty both true, prefabs 0
		// and 1 both spawn at the same position.
		if(lord.whiteBread)
		{
			Instantiate(breadPrefabs[0],spawnPos.position, spawnPos.rotation);
		}

		if(lord.toasty)
		{
			Instantiate(breadPrefabs[1],spawnPos.position, spawnPos.rotation);
		}

		if(lord.uncrustable)
		{
			Instantiate(breadPrefabs[2],spawnPos.position, spawnPos.rotation);
		}

		if(lord.wheaty)
		{
			Instantiate(breadPrefabs[3],spawnPos.position, spawnPos.rotation);
		}

		if(lord.corny)
		{
			Instantiate(breadPrefabs[4],spawnPos.position, spawnPos.rotation);
		}

		if(lord.fruity)
		{
			Instantiate(breadPrefabs[5],spawnPos.position, spawnPos.rotation);
		}

		if(lord.jelly)
		{
			Instantiate(breadPrefabs[6],spawnPos.position, spawnPos.rotation);
		}

		if(lord.moldy)
		{
			Instantiate(breadPrefabs[7],spawnPos.position, spawnPos.rotation);
		}

		if(lord.bit)
		{
			Instantiate(breadPrefabs[8],spawnPos.position, spawnPos.rotation);
		}

		if(lord.burnt)
		{
			Instantiate(breadPrefabs[9],spawnPos.position, spawnPos.rotation);
		}

		if(lord.buttered)
		{
			Instantiate(breadPrefabs[10],spawnPos.position, spawnPos.rotation);
		}

		if(lord.soggy)
		{
			Instantiate(breadPrefabs[11],spawnPos.position, spawnPos.rotation);
		}

		if(lord.nutty)
		{
			Instantiate(breadPrefabs[12],spawnPos.position, spawnPos.rotation);
		}

		if(lord.cinny)
		{
			Instantiate(breadPrefabs[13],spawnPos.position, spawnPos.rotation);
		}

		if(lord.ray)
		{
			Instantiate(breadPrefabs[14],spawnPos.position, spawnPos.rotation);
		}
	}
}
