/*
 * After a short delay, finds the player's PlayerScript and starts two endless coroutines: one
 * cycles groupBottom every 3.5 s and the other groupMiddle every 2 s. Each step hides every group
 * in its array, then shows one chosen at random. Each step also clears the player's ableToJump and
 * highJump flags and sets allowTilt.
 */
using UnityEngine;
using System.Collections;

public class MovingPlatManager : MonoBehaviour {

	PlayerScript pScript;
	public GameObject[] groupBottom;
	public GameObject[] groupMiddle;



	void Start () {
		StartCoroutine(DelayPlayerSearch(0.05f));
	}
	IEnumerator DelayPlayerSearch(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		pScript = GameObject.FindWithTag("Player").GetComponent<PlayerScript>();
		// Both loops keep running at their own pace and write the same three player flags,
		// whichever one steps last.
		StartCoroutine(BottomSpawning(3.5f));
		StartCoroutine(MiddleSpawning(2f));
	}

	IEnumerator BottomSpawning(float spawnSpeed) {
		while (true) {
			// Runs i from 0 through 20, so there are 21 activations per pass, followed by one
			// extra wait before the next pass.
			for (int i = 0; i <= 20; i += 1) {
				// Every group is hidden before one is picked, however many groupBottom holds.
				foreach (GameObject group in groupBottom) {
					group.SetActive(false);
				}
				pScript.ableToJump = false;
				pScript.highJump = false;
				pScript.allowTilt = true;
				// The integer Random.Range excludes its upper bound, so any index from 0 to Length
				// minus 1 can be picked.
				groupBottom[Random.Range(0, groupBottom.Length)].SetActive(true);
				yield return new WaitForSeconds(spawnSpeed);
			}
			yield return new WaitForSeconds(spawnSpeed);
		}
	}
	IEnumerator MiddleSpawning(float spawnSpeed) {
		while (true) {
			for (int i = 0; i <= 20; i += 1) {
				foreach (GameObject group in groupMiddle) {
					group.SetActive(false);
				}
				pScript.ableToJump = false;
				pScript.highJump = false;
				pScript.allowTilt = true;
				groupMiddle[Random.Range(0, groupMiddle.Length)].SetActive(true);
				yield return new WaitForSeconds(spawnSpeed);
			}
			yield return new WaitForSeconds(spawnSpeed);
		}
	}
}
