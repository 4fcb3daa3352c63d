/*
 * Places the player's bread for the platform-to-platform mode at the start and again on each
 * respawn request. Awake reads the OverLordScript from the object named OverLord, whose bool flags
 * choose the prefabs. Start reads PlayerRespawnPlat2Plat from the object named KillBox and puts
 * the chosen bread at spawnPos. Every frame, Update checks that component's spawnDummy flag. When
 * the flag is true, it places the same bread at dummySpawnPos and resets the flag, so one request
 * yields one round of spawning.
 */
using UnityEngine;

/// <summary>
/// Bread setup for the platform-to-platform mode, using all fifteen bread types.
/// </summary>
public class GameModePlat2Plat : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. GameObject.Find returns null when no object is named OverLord, and the
    /// GetComponent call then throws, so the scene must contain one.
    /// </summary>
    OverLordScript lord;
    /// <summary>
    /// Set in Start. Unity runs Start before the first Update, so SpawnDummyBread never sees it
    /// unset.
    /// </summary>
    PlayerRespawnPlat2Plat respawnScript;

    /// <summary>
    /// Position and rotation for the bread placed once by SpawnBread.
    /// </summary>
    public Transform spawnPos;

    /// <summary>
    /// Slots 0 to 14 must match the flag order below, from whiteBread at 0 to ray at 14.
    /// </summary>
    public GameObject[] breadPrefabs;

    /// <summary>
    /// Position and rotation for every bread placed on a spawnDummy request.
    /// </summary>
    public Transform dummySpawnPos;

    public Transform killBox;

    void Awake()
    {
        // Awake runs before Start, so the flags are reachable when SpawnBread runs.
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
    }

    void Start()
    {
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawnPlat2Plat>();

        // Called once when the object starts. Each flag is tested on its own, so two true flags
        // stack two breads at spawnPos and no true flag places none.
        SpawnBread();
    }

    // Update is called once per frame
    void Update()
    {
        // Polled every frame, so a request is handled on the first Update after spawnDummy becomes
        // true.
        SpawnDummyBread();
    }

    /// <summary>
    /// Uses only the OverLordScript flags. With uncrustable and cinny true, it places slots 2 and
    /// 13.
    /// </summary>
    void SpawnBread()
    {
        if (lord.whiteBread == true)
        {
            Instantiate(breadPrefabs[0], spawnPos.position, spawnPos.rotation);
        }
        if (lord.toasty == true)
        {
            Instantiate(breadPrefabs[1], spawnPos.position, spawnPos.rotation);
        }
        if (lord.uncrustable == true)
        {
            Instantiate(breadPrefabs[2], spawnPos.position, spawnPos.rotation);
        }
        if (lord.wheaty == true)
        {
            Instantiate(breadPrefabs[3], spawnPos.position, spawnPos.rotation);
        }
        if (lord.corny == true)
        {
            Instantiate(breadPrefabs[4], spawnPos.position, spawnPos.rotation);
        }
        if (lord.fruity == true)
        {
            Instantiate(breadPrefabs[5], spawnPos.position, spawnPos.rotation);
        }
        if (lord.jelly == true)
        {
            Instantiate(breadPrefabs[6], spawnPos.position, spawnPos.rotation);
        }
        if (lord.moldy == true)
        {
            Instantiate(breadPrefabs[7], spawnPos.position, spawnPos.rotation);
        }
        if (lord.bit == true)
        {
            Instantiate(breadPrefabs[8], spawnPos.position, spawnPos.rotation);
        }
        if (lord.burnt == true)
        {
            Instantiate(breadPrefabs[9], spawnPos.position, spawnPos.rotation);
        }
        if (lord.buttered == true)
        {
            Instantiate(breadPrefabs[10], spawnPos.position, spawnPos.rotation);
        }
        if (lord.soggy == true)
        {
            Instantiate(breadPrefabs[11], spawnPos.position, spawnPos.rotation);
        }
        if (lord.nutty == true)
        {
            Instantiate(breadPrefabs[12], spawnPos.position, spawnPos.rotation);
        }
        if (lord.cinny == true)
        {
            Instantiate(breadPrefabs[13], spawnPos.position, spawnPos.rotation);
        }
        if (lord.ray == true)
        {
            Instantiate(breadPrefabs[14], spawnPos.position, spawnPos.rotation);
        }
        
    }

    void SpawnDummyBread()
    {
        // If no flag is true, nothing is placed and the request stays set, so this test passes
        // again on every frame.
        if (respawnScript.spawnDummy == true)
        {
            if (lord.whiteBread == true)
            {
                Instantiate(breadPrefabs[0], dummySpawnPos.position, dummySpawnPos.rotation);
                // Clearing the flag does not skip the later checks, because the outer test has
                // already passed. With buttered and ray true, one request places slots 10 and 14.
                respawnScript.spawnDummy = false;
            }
            if (lord.toasty == true)
            {
                Instantiate(breadPrefabs[1], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.uncrustable == true)
            {
                Instantiate(breadPrefabs[2], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.wheaty == true)
            {
                Instantiate(breadPrefabs[3], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.corny == true)
            {
                Instantiate(breadPrefabs[4], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.fruity == true)
            {
                Instantiate(breadPrefabs[5], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.jelly == true)
            {
                Instantiate(breadPrefabs[6], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.moldy == true)
            {
                Instantiate(breadPrefabs[7], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.bit == true)
            {
                Instantiate(breadPrefabs[8], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.burnt == true)
            {
                Instantiate(breadPrefabs[9], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.buttered == true)
            {
                Instantiate(breadPrefabs[10], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.soggy == true)
            {
                Instantiate(breadPrefabs[11], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.nutty == true)
            {
                Instantiate(breadPrefabs[12], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.cinny == true)
            {
                Instantiate(breadPrefabs[13], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.ray == true)
            {
                Instantiate(breadPrefabs[14], dummySpawnPos.position, dummySpawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
        }
    }
}
