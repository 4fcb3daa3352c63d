/*
 * Shows the toaster-launch death screen when the player dies. Start finds the pause, score,
 * KillBox respawn and back-button components by scene object name, and it must run before either
 * death path. OnTriggerEnter2D destroys a Player-tagged object that enters, sets the death flags
 * on this script and the shared scripts, and shows the menu, overlay, mode texts and sound
 * buttons. Update repeats the flags, menu and overlay whenever no Player-tagged object exists.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerRespawnToasterLaunch : MonoBehaviour
{
    private PauseScript pauseScript;
    private ScoreManagerToasterLaunch scoreScript;
    private PlayerRespawn respawnScript;
    private BackButtonScript bbScript;

    public bool playerDied;
    public bool spawnDummy;
    public GameObject deathMenu;
    public Button pauseButton;
    public GameObject deathOverlay;
    public Text gameModeDisplay;
    public Text gameModeDisplay2;
    public Button soundEffectB;
    public Button muteB;

	void Start ()
    {
        pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
        scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManagerToasterLaunch>();
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
        bbScript = GameObject.Find("BackButtonScript").GetComponent<BackButtonScript>();
    }
	
	void Update ()
    {
        // Nothing here checks playerDied, so the branch runs on every frame while the player is
        // missing.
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
        // playerDied turns a second overlap into a no-op.
        if (other.tag == "Player" && playerDied == false)
        {
            bbScript.deathMenu = true;
            pauseButton.gameObject.SetActive(false);
            // The object is gone after this frame, so Update's tag lookup keeps the death state
            // set from then on.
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
