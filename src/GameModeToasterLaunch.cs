/*
 * Spawns the player's bread when the scene starts and spawns one more at dummySpawnPos whenever
 * the respawn script sets spawnDummy. Each true bread flag on the OverLordScript selects the
 * prefab at a matching fixed index. Awake finds the OverLordScript and Start finds the
 * PlayerRespawnToasterLaunch on "KillBox", so both references are set before the first Update.
 * Update polls the request flag every frame, and SpawnDummyBread lowers it after instantiating.
 */
using UnityEngine;

public class GameModeToasterLaunch : MonoBehaviour 
{
    /// <summary>
    /// Source of the fifteen bread flags that decide which prefabs get instantiated.
    /// </summary>
    private OverLordScript lord;
	/// <summary>
	/// Shared with the respawn logic. Its spawnDummy flag is the request that this class consumes
	/// and clears.
	/// </summary>
	private PlayerRespawnToasterLaunch respawnScript;
	public Transform spawnPos;
	/// <summary>
	/// Flag-to-index order is whiteBread 0, toasty 1, through ray 14. Any flag that is true needs
	/// its index to exist in the array.
	/// </summary>
	public GameObject[] breadPrefabs;
	public Transform dummySpawnPos;

    private void Awake()
    {
        // Set in Awake so it is ready before this object's Start calls SpawnBread. A scene without
        // "OverLord" makes GetComponent throw on null.
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
    }

    private void Start()
	{
		// The type fetched here differs from the one in the Toaster2Toaster mode, even though both
		// sit on an object named "KillBox".
		respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawnToasterLaunch>();
		// Runs only at scene start. Later breads come from SpawnDummyBread.
		SpawnBread();
	}

	private void Update()
	{
		// Checked every frame, because nothing here tells when the respawn script raises its flag.
		SpawnDummyBread ();
	}

	/// <summary>
	/// Flags are independent ifs. Two true flags, for example toasty and burnt, instantiate prefabs
	/// 1 and 9 at the same transform.
	/// </summary>
	private void SpawnBread()
	{
        if (lord.whiteBread)
        {
            Instantiate(breadPrefabs[0], spawnPos.position, spawnPos.rotation);
        }

        if (lord.toasty)
        {
            Instantiate(breadPrefabs[1], spawnPos.position, spawnPos.rotation);
        }

        if (lord.uncrustable)
        {
            Instantiate(breadPrefabs[2], spawnPos.position, spawnPos.rotation);
        }

        if (lord.wheaty)
        {
            Instantiate(breadPrefabs[3], spawnPos.position, spawnPos.rotation);
        }

        if (lord.corny)
        {
            Instantiate(breadPrefabs[4], spawnPos.position, spawnPos.rotation);
        }

        if (lord.fruity)
        {
            Instantiate(breadPrefabs[5], spawnPos.position, spawnPos.rotation);
        }

        if (lord.jelly)
        {
            Instantiate(breadPrefabs[6], spawnPos.position, spawnPos.rotation);
        }

        if (lord.moldy)
        {
            Instantiate(breadPrefabs[7], spawnPos.position, spawnPos.rotation);
        }

        if (lord.bit)
        {
            Instantiate(breadPrefabs[8], spawnPos.position, spawnPos.rotation);
        }

        if (lord.burnt)
        {
            Instantiate(breadPrefabs[9], spawnPos.position, spawnPos.rotation);
        }

        if (lord.buttered)
        {
            Instantiate(breadPrefabs[10], spawnPos.position, spawnPos.rotation);
        }

        if (lord.soggy)
        {
            Instantiate(breadPrefabs[11], spawnPos.position, spawnPos.rotation);
        }

        if (lord.nutty)
        {
            Instantiate(breadPrefabs[12], spawnPos.position, spawnPos.rotation);
        }
        
        if (lord.cinny)
        {
            Instantiate(breadPrefabs[13], spawnPos.position, spawnPos.rotation);
        }
        
        if (lord.ray)
        {
            Instantiate(breadPrefabs[14], spawnPos.position, spawnPos.rotation);
        }
    }

	private void SpawnDummyBread()
	{
		// The request is tested once at the top. Clearing it in a branch leaves the remaining
		// branches running, so each true flag adds one dummy. With no true flag the request is
		// never cleared and is checked again on the next frame.
		if (respawnScript.spawnDummy) 
		{
            if (lord.whiteBread)
            {
                Instantiate(breadPrefabs[0], dummySpawnPos.position, dummySpawnPos.rotation);
				// Lowering the request here keeps the next Update from spawning again until the
				// respawn script raises it anew.
				respawnScript.spawnDummy = false;
            }

            if (lord.toasty)
            {
                Instantiate(breadPrefabs[1], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.uncrustable)
            {
                Instantiate(breadPrefabs[2], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.wheaty)
            {
                Instantiate(breadPrefabs[3], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.corny)
            {
                Instantiate(breadPrefabs[4], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.fruity)
            {
                Instantiate(breadPrefabs[5], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.jelly)
            {
                Instantiate(breadPrefabs[6], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.moldy)
            {
                Instantiate(breadPrefabs[7], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.bit)
            {
                Instantiate(breadPrefabs[8], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.burnt)
            {
                Instantiate(breadPrefabs[9], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.buttered)
            {
                Instantiate(breadPrefabs[10], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.soggy)
            {
                Instantiate(breadPrefabs[11], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.nutty)
            {
                Instantiate(breadPrefabs[12], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.cinny)
            {
                Instantiate(breadPrefabs[13], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }

            if (lord.ray)
            {
                Instantiate(breadPrefabs[14], dummySpawnPos.position, dummySpawnPos.rotation);
				respawnScript.spawnDummy = false;
            }
		}
    }
}
