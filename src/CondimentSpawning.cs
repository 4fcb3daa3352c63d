using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spawns condiment jars on a schedule that depends on the scene's game mode and on tutorial flags
/// stored in PlayerPrefs.
/// </summary>
public class CondimentSpawning : MonoBehaviour
{
	public GameObject[] condiments;
	public Transform[] spawnPos;
	public float spawnSpeed;
	public bool isT2T;
	public bool isMP;
	
	void Awake ()
	{
		if(GameObject.Find("IsToaster2Toaster"))//If t2t is found in the current scene:
		{
			isT2T = true;//Set true
		} 
		
		if(GameObject.Find("IsMovingPlat"))//If moving platform is found in the current scene:
		{
			isMP = true;//Set true
		} 
	}
	
	void Start ()
	{
		TutCM();

		if(!isT2T)//If not T2T...
		{
			if(!isMP)
			{
				if(PlayerPrefs.GetInt("CMTutDelayJarFirstSpawn", 0) == 0)
				{
					// The first classic run waits 12 seconds before the loop starts, later runs
					// wait 6.
					StartCoroutine(DelayFirstSpawn(12.0f));
					PlayerPrefs.SetInt("CMTutDelayJarFirstSpawn", 1);
				}
				else
				{
					StartCoroutine(DelayFirstSpawn(6.0f));
				}
			}
			
			if(isMP)
			{
				// MPDelayFirstJar goes 0 to 1 to 2, so the extra jar at spawnPos[3] and the 20
				// second wait happen on the first two runs only; after that spawning starts after
				// 0.1 seconds.
				if(PlayerPrefs.GetInt("MPDelayFirstJar", 0) == 0 || PlayerPrefs.GetInt("MPDelayFirstJar", 0) == 1)
				{
					Instantiate(condiments[Random.Range(0, condiments.Length)], spawnPos[3].position, spawnPos[3].rotation);
					StartCoroutine(DelayFirstSpawn(20.0f));
					
					if(PlayerPrefs.GetInt("MPDelayFirstJar", 0) == 0)
					{
						PlayerPrefs.SetInt("MPDelayFirstJar", 1);
					}
					else
					{
						PlayerPrefs.SetInt("MPDelayFirstJar", 2);
					}
				}
				
				else
				{
					StartCoroutine(DelayFirstSpawn(0.1f));
				}
			}
		}
		
		else if(isT2T)//If true...
		{
			StartCoroutine(SpawnCondiments(spawnSpeed));//Spawn condiments
		}
	}
	
	void TutCM()
	{
		// TutCM runs in every mode, and both checks can pass in one Start, which queues two
		// tutorial jars.
		if(PlayerPrefs.GetInt("TutClassicModeJar", 0) == 0)
		{
			StartCoroutine(TutorialClassicMode(6.0f));//Tutorial based
			PlayerPrefs.SetInt("TutClassicModeJar", 1);
		}
		
		if(PlayerPrefs.GetInt("IntroEarlyDeath", 0) == 1)
		{
			StartCoroutine(TutorialClassicMode(1.25f));//Tutorial based
		}
	}
	
	IEnumerator DelayFirstSpawn(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);//Timer
		StartCoroutine(SpawnCondiments(spawnSpeed));//Spawn condiments
	}
	
	IEnumerator SpawnCondiments(float waitTime)
	{
		while(true)//Constant
		{
			int i = 0;//Starting point
			// i runs from 0 to 20, so each batch is 21 jars with a wait after each, then one extra
			// wait before the next batch.
			while (i <= 20)//While i is less than or equal to 20
			{
				//Instantiate random condiments at random spawn positions
				Instantiate(condiments[Random.Range(0, condiments.Length)], spawnPos[Random.Range(0, spawnPos.Length)].position, spawnPos[0].rotation);
				yield return new WaitForSeconds(waitTime);
				i ++;
			}
			
			yield return new WaitForSeconds(waitTime);//Timer
		}
	}
	
	IEnumerator TutorialClassicMode(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);//Timer
		// Needs spawnPos to hold at least five entries.
		Instantiate(condiments[Random.Range(0, condiments.Length)], spawnPos[4].position, spawnPos[0].rotation);//Tutorial based
	}
}
