/*
 * Spawns the player's bread for the landing-points mode and places another copy when asked. Awake
 * reads the OverLordScript on the object named OverLord, whose fifteen bool flags choose the
 * prefabs. Start reads PlayerRespawnLandingPoints from the object named KillBox and calls
 * SpawnBread. Update polls spawnDummy every frame, places the chosen bread again and clears the
 * flag. Both the first bread and each replacement appear at spawnPos, since this class keeps no
 * separate dummy position.
 */
using UnityEngine;

public class GameModeLandingPoints : MonoBehaviour
{
    /// <summary>
    /// Filled in Awake. If no object is named OverLord, Find returns null and the GetComponent call
    /// throws.
    /// </summary>
    OverLordScript lord;
    /// <summary>
    /// Filled in Start, which Unity runs before the first Update, so SpawnDummyBread can read it.
    /// </summary>
    PlayerRespawnLandingPoints respawnScript;

    /// <summary>
    /// Shared by SpawnBread and SpawnDummyBread, so every bread, first or replacement, takes this
    /// position and rotation.
    /// </summary>
    public Transform spawnPos;

    /// <summary>
    /// Slot n must hold the prefab for the nth flag checked below, whiteBread at 0 through ray at
    /// 14. An array shorter than 15 throws IndexOutOfRangeException only when a flag past its end
    /// is true.
    /// </summary>
    public GameObject[] breadPrefabs;

    void Awake()
    {
        // Awake precedes Start, so lord is set before SpawnBread reads its flags.
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
    }

    void Start()
    {
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawnLandingPoints>();

        // Runs once when the object starts. Each flag is tested separately, so several true flags
        // stack several breads at spawnPos.
        SpawnBread();
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame, so a request is served on the first Update after spawnDummy becomes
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
        // If no flag is true, nothing is placed and the flag stays set, so this test passes again
        // every frame.
        if (respawnScript.spawnDummy == true)
        {
            if (lord.whiteBread == true)
            {
                Instantiate(breadPrefabs[0], spawnPos.position, spawnPos.rotation);
                // Clearing here does not skip the later checks, which sit inside the test that
                // already passed. With corny and soggy true, one request places slots 4 and 11.
                respawnScript.spawnDummy = false;
            }
            if (lord.toasty == true)
            {
                Instantiate(breadPrefabs[1], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.uncrustable == true)
            {
                Instantiate(breadPrefabs[2], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.wheaty == true)
            {
                Instantiate(breadPrefabs[3], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.corny == true)
            {
                Instantiate(breadPrefabs[4], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.fruity == true)
            {
                Instantiate(breadPrefabs[5], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.jelly == true)
            {
                Instantiate(breadPrefabs[6], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.moldy == true)
            {
                Instantiate(breadPrefabs[7], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.bit == true)
            {
                Instantiate(breadPrefabs[8], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.burnt == true)
            {
                Instantiate(breadPrefabs[9], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.buttered == true)
            {
                Instantiate(breadPrefabs[10], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.soggy == true)
            {
                Instantiate(breadPrefabs[11], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.nutty == true)
            {
                Instantiate(breadPrefabs[12], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.cinny == true)
            {
                Instantiate(breadPrefabs[13], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.ray == true)
            {
                Instantiate(breadPrefabs[14], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
        }
    }
}
