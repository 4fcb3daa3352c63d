/*
 * Turns the player's death into the moving-platform death screen. Start looks up the pause, score,
 * KillBox respawn, back-button and tutorial components by scene object name, so it must run before
 * either death path. OnTriggerEnter2D destroys a Player-tagged object that enters this trigger,
 * sets the death flags here and on the shared scripts, and shows the full death UI. Update catches
 * the player being gone by any route and sets the same flags, the menu and the overlay, but not
 * the mode texts or sound buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerRespawnMovingPlat : MonoBehaviour
{
    private PauseScript pauseScript;
    private ScoreManagerMovingPlat scoreScript;
    private PlayerRespawn respawnScript;
    private BackButtonScript bbScript;
    private TutorialsScript tutScript;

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
        scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManagerMovingPlat>();
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
        bbScript = GameObject.Find("BackButtonScript").GetComponent<BackButtonScript>();
        tutScript = GameObject.Find("IsMovingPlat").GetComponent<TutorialsScript>();
    }
	
	void Update ()
    {
        // The lookup is by tag, so this branch repeats on every frame while no Player-tagged
        // object exists, not just once.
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
        // playerDied stops a second contact from repeating the death, and nothing in this script
        // clears it.
        if (other.tag == "Player" && playerDied == false)
        {
            bbScript.deathMenu = true;
            pauseButton.gameObject.SetActive(false);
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
            
            if(scoreScript.newHighScore == false)
            {
                // GetInt returns 0 when the key was never saved, so a first run passes this check.
                // The sound flag is raised only when the score manager reports no new high score.
                if(PlayerPrefs.GetInt("TutMPDeathMenu", 0) == 0|| PlayerPrefs.GetInt("TutMPDeathMenu", 0) == 1)
                {
                    tutScript.playDMSound = true;
        
                }
            }
        
            }
    }

    


    }
