/*
 * Spawns a random prefab from groups at spawnLoc's position and rotation. One spawn happens just
 * after start, and another two seconds after each time the player enters this object's 2D trigger.
 * The trigger only sets spawnNew, and Update polls that flag, so each entry starts one delayed
 * spawn.
 */
using UnityEngine;
using System.Collections;

public class MovingPlatGroupSpawner : MonoBehaviour {

	public bool spawnNew;
	public Transform spawnLoc;
	public GameObject[] groups;
	GameObject player;



	void Start () {
		StartCoroutine(DelayPlayerSearch(0.05f));
	}
	IEnumerator DelayPlayerSearch(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		player = GameObject.FindWithTag("Player");
		StartCoroutine(DelaySpawnNewGroup(0.01f));
	}


	void Update () {
		SpawnNew();
	}

	void SpawnNew() {
		if (spawnNew) {
			StartCoroutine(DelaySpawnNewGroup(2f));
			// Clearing the flag right after starting the coroutine stops later frames from
			// starting more spawns for the same entry.
			spawnNew = false;
		}
	}
	IEnumerator DelaySpawnNewGroup(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		Instantiate(groups[Random.Range(0, groups.Length)], spawnLoc.position, spawnLoc.rotation);
	}

	void OnTriggerEnter2D (Collider2D other) {
		if (other.tag == "Player") {
			spawnNew = true;
		}
	}
}
