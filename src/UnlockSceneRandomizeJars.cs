/*
 * On start, clones one randomly chosen jar prefab at the spawn transform and makes it a child of
 * this object.
 */
using UnityEngine;

public class UnlockSceneRandomizeJars : MonoBehaviour {

	public GameObject[] jars;
	public Transform spawnPos;


	// Use this for initialization
	void Start () {

		SpawnJar ();
	
	}

	private void SpawnJar()
	{
		GameObject clone = Instantiate (jars[Random.Range(0, jars.Length)], spawnPos.position, spawnPos.rotation) as GameObject;
		clone.transform.parent = transform;
	}

}
