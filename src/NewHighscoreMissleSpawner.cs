/*
 * Waits spawnSpeed seconds, then forever instantiates a random prefab from missles at spawnPos
 * every spawnSpeed seconds. After each batch of 21 spawns it adds one extra pause.
 */
using UnityEngine;
using System.Collections;

public class NewHighscoreMissleSpawner : MonoBehaviour {

	public GameObject[] missles;
	public Transform spawnPos;

	public float spawnSpeed;



	void Start () {
		StartCoroutine(DelayFirstSpawn(spawnSpeed));
	}
	IEnumerator DelayFirstSpawn(float waitTime){
		yield return new WaitForSeconds(waitTime);
		StartCoroutine(SpawnMissles(spawnSpeed));
	}
	IEnumerator SpawnMissles(float waitTime){
		while (true) {
			for (int i = 0; i <= 20; i += 1) {
				Instantiate(missles[Random.Range(0, missles.Length)], spawnPos.position, spawnPos.rotation);
				yield return new WaitForSeconds(waitTime);
			}
			yield return new WaitForSeconds(waitTime);
		}
	}
}
