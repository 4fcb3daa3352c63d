/*
 * Spawns one of two unlockables by chance at its matching spawn point. After a startup delay, a
 * coroutine sets roll every ten seconds; Update then draws a number and spawns the left unlockable
 * on 12 or the right on 17.
 */
using UnityEngine;
using System.Collections;

public class UnlockableSpawner : MonoBehaviour {

	public GameObject[] unlockables;
	public Transform[] spawnPos;

	public bool roll;
	public int spawnNumber;

	public bool isT2T;
	public bool isMP;

	void Awake()
	{
		if (GameObject.Find ("IsToaster2Toaster")) {
			isT2T = true;
		}

		if (GameObject.Find ("IsMovingPlat")) {
			isMP = true;		
		}
	}

	// Use this for initialization
	void Start () {

		// Marker objects named IsToaster2Toaster or IsMovingPlat, found in Awake, cut the first
		// delay from 30 to 5 seconds.
		if (isT2T || isMP) {

			StartCoroutine(DelayFirstSpawn(5f));

		} else {

			StartCoroutine(DelayFirstSpawn(30f));
		}

		
	}

	private IEnumerator DelayFirstSpawn(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);

		StartCoroutine (Repeater (10));
	}

	// Update is called once per frame
	void Update () {
	
		RollDice ();
		SpawnLeftUnlockable ();
		SpawnRightUnlockable ();

	}

	private IEnumerator Repeater(float waitTime)
	{
		while(true)
		{
			// Sets roll 21 times, for i from 0 to 20, ten seconds apart, then waits one more
			// interval, so a 20 second gap comes before each new cycle.
			for(int i = 0; i <= 20; i++)
			{
				roll = true;

				yield return new WaitForSeconds(waitTime);
			}

			yield return new WaitForSeconds(waitTime);
		}
	}

	private void RollDice()
	{
		if(roll)
		{
			// The upper bound is exclusive, giving 0 to 29, so 12 and 17 each have a 1 in 30
			// chance per roll.
			spawnNumber = Random.Range(0, 30);
			roll = false;
		}
	}

	private void SpawnLeftUnlockable()
	{
		if(spawnNumber == 12)
		{
			Instantiate(unlockables[0], spawnPos[0].position, spawnPos[0].rotation);
			// Resetting to 0 makes each roll spawn at most once, not once per frame.
			spawnNumber = 0;
		}
	}

	private void SpawnRightUnlockable()
	{
		if(spawnNumber == 17)
		{
			Instantiate(unlockables[1], spawnPos[1].position, spawnPos[1].rotation);
			spawnNumber = 0;
		}
	}
}
