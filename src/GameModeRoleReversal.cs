/*
 * Places the pigeon prefab at spawnPos when the object starts. It places another there whenever
 * spawnDummy on the KillBox object's PlayerRespawnRoleReversal is true, then clears that flag.
 */
using UnityEngine;

public class GameModeRoleReversal : MonoBehaviour
{
    private OverLordScript lord;
    PlayerRespawnRoleReversal respawnScript;

    public Transform spawnPos;

    public GameObject pigeon;

    private void Awake()
    {
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
    }

    void Start()
    {
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawnRoleReversal>();
        SpawnPigeon();
    }

    // Update is called once per frame
    void Update()
    {
        SpawnDummyPigeon();
    }

    void SpawnPigeon()
    {
            Instantiate(pigeon, spawnPos.position, spawnPos.rotation);
    }

    void SpawnDummyPigeon()
    {
        if (respawnScript.spawnDummy == true)
        {
                Instantiate(pigeon, spawnPos.position, spawnPos.rotation);
                // Cleared right after placing, so one request yields exactly one pigeon.
                respawnScript.spawnDummy = false;
        }
    }
}
