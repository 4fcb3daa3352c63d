/*
 * Runs the parent toaster's stay timer and shows this smoke sprite once the player has stayed 0.75
 * s or more. Update advances the timer before checking visibility, so the sprite reflects this
 * frame's time.
 */
using UnityEngine;

public class ToasterSmokeScript : MonoBehaviour
{
    private Transform parent;
    private ToasterScript toasterScript;
    private SpriteRenderer spriteRenderer;
	// Use this for initialization
	void Start ()
    {
        parent = transform.parent;
        toasterScript = parent.GetComponent<ToasterScript>();
        spriteRenderer = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update ()
    {
        PlayerTimer();
        ActivateSmoke();
    }
    void PlayerTimer()
    {
        if (toasterScript.isTimerOn)
        {
            // ToasterScript reads this value to start blinking at 0.75 s and to explode at 1.75 s.
            // Resetting it when the timer is off cancels pending explosions after a launch.
            toasterScript.playerStayTimer = toasterScript.playerStayTimer + Time.deltaTime;
        }
        else
        {
            toasterScript.playerStayTimer = 0;
        }
    }
    void ActivateSmoke ()
    {
        // Both modes use the same 0.75 s threshold.
        if (toasterScript.isT2T)
        {
            if (toasterScript.playerStayTimer >= 0.75f)
            {
                spriteRenderer.enabled = true;
            }
            else
            {
                spriteRenderer.enabled = false;
            }
        }
        else
        {
            if (toasterScript.playerStayTimer >= 0.75f)
            {
                spriteRenderer.enabled = true;
            }
            else
            {
                spriteRenderer.enabled = false;
            }
        }
    }
}
