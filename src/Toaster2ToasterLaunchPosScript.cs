/*
 * Snaps the player onto launchPos once whenever ToasterScript sets lockPos on player contact. The
 * flag is then cleared, so the player can move again afterwards.
 */
using UnityEngine;

public class Toaster2ToasterLaunchPosScript : MonoBehaviour
{
    private Transform parent;
    public Transform launchPos;
    public bool lockPos;
    private ToasterScript toasterScript;
	// Use this for initialization
	void Start ()
    {
        parent = transform.parent;
        toasterScript = parent.GetComponent<ToasterScript>();	
	}

	// Update is called once per frame
	void Update ()
    {
        if (lockPos)
        {
            GameObject player = GameObject.FindWithTag("Player");
            player.transform.position = launchPos.transform.position;
            lockPos = false;
        }
	}
}
