/*
 * Trigger inside a spawned group that removes the group once the player reaches it. Awake picks
 * the mode from marker objects and Start takes the group manager from the parent. On player
 * contact the manager's selfDestruct makes it destroy the group on its next Update.
 */
using UnityEngine;

public class Toaster2ToasterDestroyGroupScript : MonoBehaviour
{
    public Toaster2ToasterGroupManager groupScript;
    private Toaster2ToasterSpawnNew spawnNewScript;
    private MovingPlatGroupSpawner mpSpawnNewScript;
    private bool isT2T;
    private bool isMP;
    
    // Use this for initialization
    void Awake()
    {
        if (GameObject.Find("IsToaster2Toaster"))
        {
            isT2T = true;
            spawnNewScript = GameObject.Find("T2TSpawner").GetComponent<Toaster2ToasterSpawnNew>();
        }
        if (GameObject.Find("IsMovingPlat"))
        {
            isMP = true;
            mpSpawnNewScript = GameObject.Find("GameModeManager").GetComponent<MovingPlatGroupSpawner>();
        }
    }
    void Start()
    {
        groupScript = transform.parent.GetComponent<Toaster2ToasterGroupManager>();               
    }

    void OnTriggerEnter2D(Collider2D other )
    {
        if (other.tag == "Player")
        {
            if (isT2T)
            {
                // Also raises the kill box by 14.68 units. Toaster2ToasterSpawnNew moves the box
                // to this value every frame.
                spawnNewScript.killBoxLocation = spawnNewScript.killBoxLocation + 14.68f;
                groupScript.selfDestruct = true;
            }
            if (isMP)
            {
                groupScript.selfDestruct = true;
            }
        }
    }
}
