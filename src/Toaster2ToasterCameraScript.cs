/*
 * Camera that follows the player's height, with x fixed at 0 and z at -10, for whichever mode the
 * isT2T, isGN or isP2P flags select. Start fetches the matching respawn script from KillBox and
 * finds the player after a delay: 1.8 s for isGN, 0.05 s otherwise. PlayerLose stops the following
 * once that script reports the player died, so the camera stays where it was.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Toaster2ToasterCameraScript : MonoBehaviour
{
    private PlayerRespawnToaster2Toaster respawnScriptT2T;
    private PlayerRespawnGamesName respawnScriptGN;
    private PlayerRespawnPlat2Plat respawnScriptP2P;

    public bool isT2T;
    public bool isGN;
    public bool isP2P;

    private Transform player;
    public float distance;
    public bool searchForPlayer;
	// Use this for initialization
	void Start ()
    {
        if (isT2T)
        {
            respawnScriptT2T = GameObject.Find("KillBox").GetComponent<PlayerRespawnToaster2Toaster>();
            StartCoroutine(DelayPlayerSearch(.05f));
        }
        if (isGN)
        {
            respawnScriptGN = GameObject.Find("KillBox").GetComponent<PlayerRespawnGamesName>();
            StartCoroutine(DelayPlayerSearch(1.8f));
        }
        if (isP2P)
        {
            respawnScriptP2P = GameObject.Find("KillBox").GetComponent<PlayerRespawnPlat2Plat>();
            StartCoroutine(DelayPlayerSearch(.05f));
        }
    }

    // Update is called once per frame
    void Update ()
    {
        PlayerLose();
        // DelayPlayerSearch sets this flag together with player, so following waits for the
        // lookup.
        if (searchForPlayer)
        {
            transform.position = new Vector3(0, player.position.y, -10);
        }
	}
    /// <summary>
    /// Only the respawn scripts for enabled flags are fetched, so each check is guarded by its own
    /// flag.
    /// </summary>
    void PlayerLose ()
    {
        if (isT2T)
        {
            if (respawnScriptT2T.playerDied)
            {
                searchForPlayer = false;
            }
        }
        if (isGN)
        {
            if (respawnScriptGN.playerDied)
            {
                searchForPlayer = false;
            }
        }
        if (isP2P)
        {
            if (respawnScriptP2P.playerDied)
            {
                searchForPlayer = false;
            }
        }
    }
    IEnumerator DelayPlayerSearch(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        player = GameObject.FindWithTag("Player").transform;
        searchForPlayer = true;
    }
}
