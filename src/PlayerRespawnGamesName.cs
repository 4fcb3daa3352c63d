using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Death handling for the games-name mode; it also marks the shared KillBox so birds stop scoring.
/// </summary>
public class PlayerRespawnGamesName : MonoBehaviour {

    private PauseScript pauseScript;
    private ScoreManagerGamesName scoreScript;
    private PlayerRespawn respawnScript;
    private BackButtonScript bbScript;
    //Bool for player death
    public bool playerDied;
    //Bool for spawning dummy player object
    public bool spawnDummy;
    //Put repsective object in this slot
    public GameObject deathMenu;
    public Button pauseButton;
    //Put repsective object in this slot
    public GameObject deathOverlay;
    //Put unlockable text display here for classic mode only
    public Text gameModeDisplay;
    public Text gameModeDisplay2;

	// Use this for initialization
	void Start () {

        pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
        scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManagerGamesName>();
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
        bbScript = GameObject.Find("BackButtonScript").GetComponent<BackButtonScript>();
	}
	
	// Update is called once per frame
	void Update () {

        // Treats a missing player as death even without touching this trigger, and repeats these
        // steps every frame afterwards.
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

    void OnTriggerEnter2D(Collider2D other)
    {
        //Kill player
        if (other.tag == "Player")
        {
            // Unlike the missing-player path, this also shows both mode text displays.
            if (!playerDied)
            {
                bbScript.deathMenu = true;
                pauseButton.gameObject.SetActive(false);
                Destroy(other.gameObject);
                playerDied = true;
                // Setting the KillBox flag stops birds from scoring after death.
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
}
