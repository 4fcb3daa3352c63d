/*
 * Drives the pause state of a game scene from two UI buttons. Pause and Play flip pauseGame and
 * swap which button is visible. Every frame, Update turns that flag into Time.timeScale 0 or 1.
 * When gameMode is set, it also copies the flag into the back-button script's paused and unpaused
 * flags. Play raises unpauseGame for a moment so other scripts, such as the pigeons, can react
 * once to resuming.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class PauseScript : MonoBehaviour {

    private BackButtonScript bbScript;
    TutorialsScript tutScript;
    private InputManager inputScript;
    public bool pauseGame, unpauseGame;
    //Put game object Pause and Play menu buttons in this slot
    public Button pause, play;
    public bool gameMode, buttonClick;

    /// <summary>
    /// Both lookups run only when gameMode is set, and every later use of bbScript and inputScript
    /// is guarded by the same flag.
    /// </summary>
    void Start () {
	
        if (gameMode)
        {
            bbScript = GameObject.Find("BackButtonScript").GetComponent<BackButtonScript>();
            inputScript = GameObject.Find("Main Camera").GetComponent<InputManager>();
        }

        TutorialFinder();
	}

    /// <summary>
    /// Each marker object found overwrites tutScript, so if several markers exist the one checked
    /// last wins; if none exists, tutScript stays null.
    /// </summary>
    private void TutorialFinder()
    {
        if (GameObject.Find("IsClassic"))
        {
            tutScript = GameObject.Find("IsClassic").GetComponent<TutorialsScript>();
        }
        if (GameObject.Find("IsToasterLaunch"))
        {
            tutScript = GameObject.Find("IsToasterLaunch").GetComponent<TutorialsScript>();
        }
        if (GameObject.Find("IsToaster2Toaster"))
        {
            tutScript = GameObject.Find("IsToaster2Toaster").GetComponent<TutorialsScript>();
        }
        if (GameObject.Find("IsPlat2Plat"))
        {
            tutScript = GameObject.Find("IsPlat2Plat").GetComponent<TutorialsScript>();
        }
        if (GameObject.Find("IsMovingPlat"))
        {
            tutScript = GameObject.Find("IsMovingPlat").GetComponent<TutorialsScript>();
        }
        if (GameObject.Find("IsLanding"))
        {
            tutScript = GameObject.Find("IsLanding").GetComponent<TutorialsScript>();
        }
        if (GameObject.Find("IsReversal"))
        {
            tutScript = GameObject.Find("IsReversal").GetComponent<TutorialsScript>();
        }
        if (GameObject.Find("IsGamesName"))
        {
            tutScript = GameObject.Find("IsGamesName").GetComponent<TutorialsScript>();
        }
    }
	
	void Update ()
    {
        PauseFunctionality();
	}

    /// <summary>
    /// This runs every frame, so timeScale is reapplied continuously and a value set elsewhere is
    /// replaced on the next Update.
    /// </summary>
    private void PauseFunctionality()
    {
        if (pauseGame)
        {
            if (gameMode)
            {
                bbScript.paused = true;
                bbScript.unpaused = false;
            }

            Time.timeScale = 0;
        }

        else
        {
            if (gameMode)
            {
                bbScript.paused = false;
                bbScript.unpaused = true;
            }
            
            Time.timeScale = 1;

        }
    }

    //Pause button function
    public void Pause()
    {
        // This guard makes a second press while paused do nothing.
        if (!pauseGame)
        {
            pauseGame = true;
            buttonClick = true;
            pause.gameObject.SetActive(false);
            play.gameObject.SetActive(true);
        }
    }

    //Play button function
    public void Play()
    {
        if (pauseGame)
        {
            
            buttonClick = true;

            if (gameMode)
            {
                tutScript.unpause = true;
            }
            pauseGame = false;
            unpauseGame = true;
            // WaitForSeconds counts scaled time, and pauseGame is already false, so from the next
            // frame timeScale is 1 and the pulse lasts about 0.1 s of game time.
            StartCoroutine(UnpauseGame(0.1f));
            pause.gameObject.SetActive(true);
            play.gameObject.SetActive(false);
            // inputScript is only looked up when gameMode is set.
            if (gameMode)
            {
                inputScript.allowScreenUnPause = false;
            }
        }
    }

    /// <summary>
    /// Ends the unpause pulse started by Play.
    /// </summary>
    IEnumerator UnpauseGame(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        unpauseGame = false;
    }
}
