/*
 * Spawns the player's bread for this game mode and places a copy whenever a respawn request is
 * made. Awake reads the OverLordScript on the object named OverLord, whose fifteen bool flags pick
 * the bread prefabs. Start reads the PlayerRespawnGamesName on the object named KillBox, then
 * places the chosen bread at spawnPos. Update then polls that component's spawnDummy flag every
 * frame. When the flag is set, it places the same bread at dummySpawnPos and clears the flag, so
 * each request is served once.
 */
using UnityEngine;

public class GameModeGamesName : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. GameObject.Find returns null when no object is named OverLord, and the
    /// GetComponent call on it then throws, so the scene must contain one.
    /// </summary>
    OverLordScript lord;
    /// <summary>
    /// Set in Start, not Awake. Unity runs Start before the first Update, so SpawnDummyBread never
    /// reads it unset.
    /// </summary>
    PlayerRespawnGamesName respawnScript;

    /// <summary>
    /// Position and rotation for every bread that SpawnBread places.
    /// </summary>
    public Transform spawnPos;

    /// <summary>
    /// Slots 0 to 14 must follow the order of the flag checks below (whiteBread at 0, ray at 14).
    /// A shorter array throws IndexOutOfRangeException when the matching flag is set.
    /// </summary>
    public GameObject[] breadPrefabs;

    /// <summary>
    /// Position and rotation for the bread placed on each spawnDummy request.
    /// </summary>
    public Transform dummySpawnPos;

    public Transform killBox;

    void Awake()
    {
        // Awake runs before Start, so lord is ready when Start calls SpawnBread.
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
    }

    void Start()
    {
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawnGamesName>();

        // Runs once when the object starts. Each flag is tested on its own, so two true flags
        // stack two breads at spawnPos, and no true flag places none.
        SpawnBread();
    }

    // Update is called once per frame
    void Update()
    {
        // Polled every frame, so a request is served on the first Update after spawnDummy becomes
        // true.
        SpawnDummyBread();
    }

    /// <summary>
    /// Chooses prefabs only from the OverLordScript flags. Slot n is used only when the nth flag is
    /// true; with toasty and burnt true, it places slots 1 and 9.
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
        // When no flag is true, nothing is placed and the request stays set, so this test passes
        // again every frame.
        if (respawnScript.spawnDummy == true)
        {
            if (lord.whiteBread == true)
            {
                Instantiate(breadPrefabs[0], dummySpawnPos.position, dummySpawnPos.rotation);
                // Clearing here does not skip the later checks, because the outer test has already
                // passed. With whiteBread and jelly both true, one request places slots 0 and 6.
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
