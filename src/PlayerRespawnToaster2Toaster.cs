/*
 * Shows the toaster-to-toaster death screen when the player dies. Start caches the pause, score,
 * KillBox respawn and back-button components by scene object name, so it must run before either
 * death path. A Player-tagged object entering this trigger is destroyed, the death flags are set
 * here and on the shared scripts, and the menu, overlay, mode texts and sound buttons appear.
 * Update covers the player vanishing by any other route by setting the same flags, the menu and
 * the overlay.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerRespawnToaster2Toaster : MonoBehaviour
{
    private PauseScript pauseScript;
    private ScoreManagerToaster2Toaster scoreScript;
    private PlayerRespawn respawnScript;
    private BackButtonScript bbScript;

    public bool playerDied;
    public bool spawnDummy;
    public GameObject deathMenu;
    public Button pauseButton;
    public GameObject deathOverlay;
    public Text gameModeDisplay;
    public Text gameModeDisplay2;
    public GameObject tower;
    public Button soundEffectB;
    public Button muteB;

    void Start ()
    {
        pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
        scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManagerToaster2Toaster>();
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
        bbScript = GameObject.Find("BackButtonScript").GetComponent<BackButtonScript>();
    }
	
	void Update ()
    {
        // This is true on every frame after the player is gone, so the flags and UI are set again
        // each frame rather than once.
        if (GameObject.FindWithTag("Player") == null)
        {
            bbScript.deathMenu = true;
            pauseButton.gameObject.SetActive(false);
            playerDied = true;
            respawnScript.playerDied = true;
            spawnDummy = true;
            scoreScript.deadBread = true;
            deathMenu.gameObject.SetActive(true);
            deathOverlay.gameObject.SetActive(true);


        
        
        
    }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // The playerDied guard keeps a repeated overlap from destroying or flagging twice.
        if ((other.tag == "Player") && (playerDied == false))
        {
            bbScript.deathMenu = true;
            pauseButton.gameObject.SetActive(false);
            // Destroy completes at the end of this frame, and from then on Update's tag lookup
            // returns null too.
            Destroy(other.gameObject);
            playerDied = true;
            respawnScript.playerDied = true;
            spawnDummy = true;
            scoreScript.deadBread = true;
            deathMenu.gameObject.SetActive(true);
            deathOverlay.gameObject.SetActive(true);
            gameModeDisplay.gameObject.SetActive(true);
            gameModeDisplay2.gameObject.SetActive(true);
            soundEffectB.gameObject.SetActive(true);
            muteB.gameObject.SetActive(true);
            
        
            }
    }

    


    }
