using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Death handling for the landing-points mode, with its own tutorial hint counter.
/// </summary>
public class PlayerRespawnLandingPoints : MonoBehaviour {

    private PauseScript pauseScript;
    private ScoreManagerLandingPoints scoreScript;
    private PlayerRespawn respawnScript;
    private BackButtonScript bbScript;
    //Tutorial Script for classic mode on/off
    TutorialsScript tutScript;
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
    //SE bool display
    public Button soundEffectB, muteB;

    // Use this for initialization
    void Start()
    {

        pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
        scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManagerLandingPoints>();
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
        bbScript = GameObject.Find("BackButtonScript").GetComponent<BackButtonScript>();
        // Needs the IsLanding marker in the scene or Start fails here.
        tutScript = GameObject.Find("IsLanding").GetComponent<TutorialsScript>();

    }

    void OnTriggerEnter2D(Collider2D other)
    {
        //Kill player
        if (other.tag == "Player")
        {
            if (!playerDied)
            {
                bbScript.deathMenu = true;
                pauseButton.gameObject.SetActive(false);
                Destroy(other.gameObject);
                playerDied = true;
                // Keeps bird scoring, which reads the KillBox flag, in step with this death.
                respawnScript.playerDied = true;
                spawnDummy = true;
                scoreScript.deadBread = true;
                deathMenu.gameObject.SetActive(true);
                deathOverlay.gameObject.SetActive(true);
                gameModeDisplay.gameObject.SetActive(true);
                gameModeDisplay2.gameObject.SetActive(true);
                soundEffectB.gameObject.SetActive(true);
                muteB.gameObject.SetActive(true);

                if (!scoreScript.newHighScore)
                {
                    // The landing-points hint sounds only for stored stages 0 and 1, and never
                    // over a new high score.
                    if (PlayerPrefs.GetInt("TutLPDeathMenu", 0) == 0 || PlayerPrefs.GetInt("TutLPDeathMenu", 0) == 1)
                    {
                        tutScript.playDMSound = true;
                    }
                }
            }

        }
    }
}
