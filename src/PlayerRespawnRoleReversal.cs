/*
 * Handles death in role-reversal mode only through this trigger, because no per-frame check for a
 * missing player exists here. Start fills the score, KillBox respawn and back-button references by
 * scene object name, and it must run before the first contact. A Player-tagged object that enters
 * is destroyed, and death flags go up on this script, the PlayerRespawn, the score manager and the
 * BackButtonScript. The menu, overlay, mode texts and sound buttons are then shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerRespawnRoleReversal : MonoBehaviour
{
    private PauseScript pauseScript;
    private PlayerRespawn respawnScript;
    private ScoreManagerRoleReversal scoreScript;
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
        scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManagerRoleReversal>();
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
        bbScript = GameObject.Find("BackButtonScript").GetComponent<BackButtonScript>();
    }


    private void OnTriggerEnter2D(Collider2D other)
    {
        // Once playerDied is set, any later contact does nothing.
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
        
            }
    }

   
    }
