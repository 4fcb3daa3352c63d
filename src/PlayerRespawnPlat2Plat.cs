/*
 * Shows the plat-to-plat death screen once the player dies. Start fills the pause, score, KillBox
 * respawn and back-button references by scene object name, and it must run first. OnTriggerEnter2D
 * destroys the Player-tagged object that touches this trigger, sets the death flags on this script
 * and on the shared ones, and turns on the menu, the overlay and both mode texts. Update sets the
 * same flags, the menu and the overlay on every frame in which no Player-tagged object exists.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerRespawnPlat2Plat : MonoBehaviour
{
    private PauseScript pauseScript;
    private ScoreManagerPlat2Plat scoreScript;
    private PlayerRespawn respawnScript;
    private BackButtonScript bbScript;

    public bool playerDied;
    public bool spawnDummy;
    public GameObject deathMenu;
    public Button pauseButton;
    public GameObject deathOverlay;
    public Text gameModeDisplay;
    public Text gameModeDisplay2;

	void Start ()
    {
        pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
        scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManagerPlat2Plat>();
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
        bbScript = GameObject.Find("BackButtonScript").GetComponent<BackButtonScript>();
    }
	
	void Update ()
    {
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
        if (other.tag == "Player" && playerDied == false)
        {
            bbScript.deathMenu = true;
            pauseButton.gameObject.SetActive(false);
            // Unity destroys the object at the end of the frame, so from the next frame on Update
            // also finds no player and keeps setting the flags.
            Destroy(other.gameObject);
            playerDied = true;
            respawnScript.playerDied = true;
            spawnDummy = true;
            scoreScript.deadBread = true;
            deathMenu.gameObject.SetActive(true);
            deathOverlay.gameObject.SetActive(true);
            gameModeDisplay.gameObject.SetActive(true);
            gameModeDisplay2.gameObject.SetActive(true);
            
        
            }
    }

    


    }
