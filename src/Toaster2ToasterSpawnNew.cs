/*
 * Builds the tower upward. Each time the player enters this trigger, Update moves the trigger and
 * spawn point up by yAddition and creates a random group. The kill box is held at killBoxLocation,
 * which the group triggers raise. With backingOut set, the box instead follows the player, who is
 * found 0.05 s after Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Toaster2ToasterSpawnNew : MonoBehaviour
{
    private bool spawnNew;
    public Transform spawnLoc;
    public GameObject[] groups;
    public float yPosTrigger;
    public float yPosLocation;
    public Transform killBox;
    public float killBoxLocation;
    public float yAddition;
    public bool backingOut;
    private GameObject player;
    void Start()
    {
        StartCoroutine(DelayPlayerSearch(.05f));
    }
    IEnumerator DelayPlayerSearch(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        player = GameObject.FindWithTag("Player");
    }
    // Update is called once per frame
    void Update()
    {
        if (!backingOut)
        {
            transform.position = new Vector2(0, yPosTrigger);
            spawnLoc.position = new Vector2(0, yPosLocation);
            killBox.position = new Vector2(0, killBoxLocation);
            SpawnNew();
        }
        if(backingOut)
        {
            killBox.position = player.transform.position;
            
        }
    }
    void SpawnNew ()
    {
        if (spawnNew)
        {
            // The group spawns at spawnLoc as placed at the start of this frame. With yPosLocation
            // 20 and yAddition 5, it spawns at 20 and the spawn point moves to 25 next frame.
            yPosTrigger = yPosTrigger + yAddition;
            yPosLocation = yPosLocation + yAddition;
            Instantiate(groups[Random.Range(0, groups.Length)], spawnLoc.position, spawnLoc.rotation);
            spawnNew = false;
        }
    }
    void OnTriggerEnter2D (Collider2D other)
    {
        if (other.tag == "Player")
        {
            spawnNew = true;
        }
    }
}
