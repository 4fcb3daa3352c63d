/*
 * Spawns the player's bread at spawnPos when the scene starts, and again whenever the kill box's
 * respawn component raises spawnDummy. Which prefab spawns depends on fifteen boolean flags on the
 * OverLord component: the flag at position k in the listed order maps to breadPrefabs[k], and
 * every flag that is true spawns its own prefab, so several can appear together. Awake fetches the
 * OverLord component, Start fetches the respawn component and spawns the first bread, and Update
 * polls the respawn flag each frame.
 */
using UnityEngine;

public class GameModeClassic : MonoBehaviour
{
    OverLordScript lord;
    PlayerRespawn respawnScript;
    public Transform spawnPos;

    /// <summary>
    /// Needs at least 15 entries, indexes 0 through 14, in the same order as the flags tested in
    /// both spawn methods.
    /// </summary>
    public GameObject[] breadPrefabs;

    public GameModeClassic()
    {
        
    }

    void Awake()
    {
        // Fetched in Awake so that lord is already set when Start calls SpawnBread; this requires
        // an active object named OverLord.
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
    }

    // Use this for initialization
    void Start()
    {
        // Must be set before the first Update, because SpawnDummyBread reads respawnScript on
        // every frame.
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();

        SpawnBread();
    }

    // Update is called once per frame
    void Update()
    {
        // Polls the respawn flag every frame; the check is cheap and does nothing while spawnDummy
        // is false.
        SpawnDummyBread();
    }
    /// <summary>
    /// Each flag is tested separately, so two true flags spawn two breads on top of each other at
    /// spawnPos.
    /// </summary>
    void SpawnBread()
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
    /// <summary>
    /// Spawns the same set of prefabs as SpawnBread, then clears the flag so the respawn happens
    /// once.
    /// </summary>
    void SpawnDummyBread()
    {
        if (respawnScript.spawnDummy)
        {

            if (lord.whiteBread)
            {
                Instantiate(breadPrefabs[0], spawnPos.position, spawnPos.rotation);
                // Clearing the flag here does not skip the checks below it in this call, because
                // the outer test has already passed; every true flag still spawns its prefab.
                respawnScript.spawnDummy = false;
            }
            if (lord.toasty)
            {
                Instantiate(breadPrefabs[1], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.uncrustable)
            {
                Instantiate(breadPrefabs[2], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.wheaty)
            {
                Instantiate(breadPrefabs[3], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.corny)
            {
                Instantiate(breadPrefabs[4], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.fruity)
            {
                Instantiate(breadPrefabs[5], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.jelly)
            {
                Instantiate(breadPrefabs[6], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.moldy)
            {
                Instantiate(breadPrefabs[7], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.bit)
            {
                Instantiate(breadPrefabs[8], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.burnt)
            {
                Instantiate(breadPrefabs[9], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.buttered)
            {
                Instantiate(breadPrefabs[10], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.soggy)
            {
                Instantiate(breadPrefabs[11], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.nutty)
            {
                Instantiate(breadPrefabs[12], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.cinny)
            {
                Instantiate(breadPrefabs[13], spawnPos.position, spawnPos.rotation);
                respawnScript.spawnDummy = false;
            }
            if (lord.ray)
            {
                Instantiate(breadPrefabs[14], spawnPos.position, spawnPos.rotation);
                // If no flag on lord is true, spawnDummy is never cleared, and the outer check
                // repeats every frame without spawning anything.
                respawnScript.spawnDummy = false;
            }
        }
    }
}
