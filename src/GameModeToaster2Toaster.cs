/*
 * Spawns the player's bread at startup and a second "dummy" bread whenever the respawn script asks
 * for one. The bread is chosen from the true flags on the OverLordScript, with a fixed prefab
 * index for each flag. The OverLordScript is found in Awake and the respawn script in Start, so
 * both exist before SpawnBread or Update use them. After that, Update checks the respawn script's
 * spawnDummy flag every frame, and SpawnDummyBread clears that flag once it has spawned something.
 */
using UnityEngine;

public class GameModeToaster2Toaster : MonoBehaviour
{
    /// <summary>
    /// Holds the bread-choice flags, from whiteBread through ray, that both spawn methods read.
    /// </summary>
    private OverLordScript lord;
    /// <summary>
    /// Owns the spawnDummy request flag. This class reads the flag each frame and resets it to
    /// false after spawning.
    /// </summary>
    private PlayerRespawnToaster2Toaster respawnScript;
    public Transform spawnPos;
    /// <summary>
    /// The prefab index follows the flag order in SpawnBread: whiteBread uses 0 and ray uses 14.
    /// When a flag is true, its index must exist in this array, or Instantiate gets an out-of-range
    /// access.
    /// </summary>
    public GameObject[] breadPrefabs;
    public Transform dummySpawnPos;
    public Transform killBox;

    private void Awake()
    {
        // GameObject.Find returns null when no object is named "OverLord". The chained
        // GetComponent then throws, so the scene must contain that object.
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
    }

    private void Start()
    {
        // Looked up in Start, after every Awake has run. Update relies on this reference, so a
        // missing "KillBox" object makes every frame throw.
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawnToaster2Toaster>();
        // The main bread is spawned only once per scene load. Later breads come only through
        // SpawnDummyBread.
        SpawnBread();
    }

    private void Update()
    {
        // Polled every frame, because the respawn script raises spawnDummy at an unknown time.
        SpawnDummyBread();
    }

    /// <summary>
    /// Each flag is tested on its own with no else. If several are true, several breads appear
    /// stacked at spawnPos: with whiteBread and jelly both set, prefabs 0 and 6 are both created.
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
        // The outer test runs once per call. Clearing spawnDummy inside a branch does not stop the
        // later branches in the same pass, so every true flag still spawns one dummy. If no flag
        // is true, the request stays raised and is retried on every frame.
        if (respawnScript.spawnDummy)
        {
            if (lord.whiteBread)
            {
                Instantiate(breadPrefabs[0], dummySpawnPos.position, dummySpawnPos.rotation);
                // Resetting the request after spawning makes the next frame's check fail, so one
                // request gives one spawn per true flag.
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
