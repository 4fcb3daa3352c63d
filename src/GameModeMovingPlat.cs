/*
 * Spawns the player's bread for the moving-platform mode and places a copy on each respawn
 * request. Awake reads the OverLordScript on the object named OverLord, whose fifteen bool flags
 * choose which breadPrefabs slots to use. Start reads PlayerRespawnMovingPlat from the object
 * named KillBox and places the chosen bread at spawnPos. Update polls that component's spawnDummy
 * flag every frame. When the flag is true, it places the same bread at dummySpawnPos and sets the
 * flag back to false.
 */
using UnityEngine;

public class GameModeMovingPlat : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. If no object is named OverLord, Find returns null and the GetComponent call
    /// throws, so the scene needs one.
    /// </summary>
    OverLordScript lord;
    /// <summary>
    /// Set in Start, which Unity runs before the first Update, so SpawnDummyBread can read it.
    /// </summary>
    PlayerRespawnMovingPlat respawnScript;

    /// <summary>
    /// Position and rotation for the bread placed once by SpawnBread.
    /// </summary>
    public Transform spawnPos;

    /// <summary>
    /// Slot n holds the prefab for the nth flag checked below, whiteBread at 0 through ray at 14. A
    /// shorter array throws IndexOutOfRangeException once a flag past its end is true.
    /// </summary>
    public GameObject[] breadPrefabs;

    /// <summary>
    /// Position and rotation for each bread placed on a spawnDummy request, kept apart from
    /// spawnPos.
    /// </summary>
    public Transform dummySpawnPos;

    void Awake()
    {
        // Awake precedes Start, so lord is ready when SpawnBread reads it.
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
    }

    void Start()
    {
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawnMovingPlat>();

        // Runs once when the object starts. The flags are tested independently, so with wheaty and
        // nutty true, slots 3 and 12 both appear at spawnPos.
        SpawnBread();
    }

    // Update is called once per frame
    void Update()
    {
        // Polled every frame, so a request is served on the first Update after spawnDummy becomes
        // true.
        SpawnDummyBread();
    }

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
        // With no flag true, nothing is placed and the flag stays set, so the check repeats every
        // frame.
        if (respawnScript.spawnDummy == true)
        {
            if (lord.whiteBread == true)
            {
                Instantiate(breadPrefabs[0], dummySpawnPos.position, dummySpawnPos.rotation);
                // Clearing here does not stop the later checks, which are inside the test that
                // already passed. With fruity and moldy true, one request places slots 5 and 7.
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
