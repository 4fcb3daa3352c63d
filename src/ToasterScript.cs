/*
 * Drives one moving toaster. It slides between ToasterLeft and ToasterRight markers. When the
 * player lands on it, it scores, pins the player to its launch point, plays the down animation,
 * then launches. Animation state lives in bool fields that Animations copies to the Animator each
 * frame once the player has been found. ToasterSmokeScript advances playerStayTimer while the
 * player stays: at 0.75 s red blinking starts, and at 1.75 s the toaster explodes, destroys the
 * player and shows the respawn script's game mode displays. Marker objects select the Toaster
 * Launch, Toaster 2 Toaster or Games Name behaviour.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ToasterScript : MonoBehaviour
{
    // INITIALIZE //
    PlayerScript pScript;
    PauseScript pauseScript;
    private PlayerRespawn respawnScript;
    private ScoreManagerToasterLaunch scoreScriptToasterLaunch;
    private ScoreManagerToaster2Toaster scoreScriptToaster2Toaster;
    Animator anim;

    public bool down;
    public bool downIdle;
    public bool launch;
    public bool explode;
    public bool redStart;
    public bool redBlink;
    public bool redUp;

    public bool goingRight;
    public bool goingLeft;
    public float speedRight;
    public float speedLeft;

    public GameObject player;

    public bool isT2T;
    public bool isTL;
    public bool searchForPlayer;

    /// <summary>
    /// False while inside a DontLaunch zone, where the toaster waits for the player's high jump
    /// instead of launching on its own.
    /// </summary>
    public bool launchToast = true;
    /// <summary>
    /// Seconds the player has stayed on the toaster. ToasterSmokeScript advances it while isTimerOn
    /// is set and resets it to 0 otherwise.
    /// </summary>
    public float playerStayTimer;
    public bool isTimerOn;
    public bool isTLDestructReady;
    public bool tlDestroy;
    public bool launchedPlayer;
    public GameObject rrSmoke;

    /// <summary>
    /// Set once red blinking has begun in Toaster 2 Toaster mode, so LaunchToIdle goes straight to
    /// the red start.
    /// </summary>
    private bool t2tBlinking;

    private PlayerRespawnToasterLaunch respawnToasterLaunch;
    private PlayerRespawnToaster2Toaster respawnToaster2Toaster;
    private float distance;




    // SoundEffects //
    public AudioClip[] soundEffects;
    /// <summary>
    /// Allows one launch or explode sound per second; LaunchSoundDelay re-arms it.
    /// </summary>
    private bool playLaunchSound;

    private AudioSource audioSource;

    void Start()
    {
        playLaunchSound = true;
        StartCoroutine(PlayerSearch(0.050f));
        pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
        goingRight = true;
        anim = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();

        if (GameObject.Find("IsToasterLaunch"))
        {
            isTL = true;
            respawnToasterLaunch = GameObject.Find("KillBox").GetComponent<PlayerRespawnToasterLaunch>();
        }
        if (GameObject.Find("IsToaster2Toaster"))
        {
            isT2T = true;
            respawnToaster2Toaster = GameObject.Find("KillBox").GetComponent<PlayerRespawnToaster2Toaster>();
            // SoundEffects sets the volume again on every play, so this value lasts only until the
            // first sound.
            audioSource.volume = .45f;
        }
        if (GameObject.Find("IsGamesName"))
        {
            StartCoroutine(GNDelayExplosion(1.3f));
        }
    }

	IEnumerator PlayerSearch(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        player = GameObject.FindWithTag("Player");
        pScript = player.GetComponent<PlayerScript>();
        searchForPlayer = true;       
    }
    IEnumerator GNDelayExplosion(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        LocalExplodeAnim();
    }

    // Update is called once per frame
    void Update ()
    {
        Animations();
        PausedGame();
        // Translate runs once per frame without Time.deltaTime, so the speeds are in units per
        // frame.
        if (goingRight)
        {
            transform.Translate(speedRight, 0, 0);
        }
        if (goingLeft)
        {
            transform.Translate(speedLeft, 0, 0);
        }
        ToasterLaunchDestruction();
	}
    void DistanceFromPlayer ()
    {
        if (searchForPlayer && isT2T)
        {
            distance = Vector2.Distance(transform.position, player.transform.position);
        }
    }
    void SoundEffects(int clip)
    {
        if (isT2T)
        {
            // Launch sounds are indices 0–3, because Random.Range's integer upper bound is
            // exclusive, and the explosion is index 4, so soundEffects needs five clips.
            audioSource.volume = .4f;
        }
        else
        {
            audioSource.volume = 1;
        }
        audioSource.clip = soundEffects[clip];
        audioSource.Play();
    }
    void Animations ()
    {
        if (searchForPlayer)
        {
            anim.SetBool("ToasterDown", down);
            anim.SetBool("ToasterDownIdle", downIdle);
            anim.SetBool("ToasterUp", launch);
            anim.SetBool("Explode", explode);
            anim.SetBool("RedStart", redStart);
            anim.SetBool("RedBlinking", redBlink);
            anim.SetBool("RedUp", redUp);
            // Runs every frame while down or downIdle holds, so several PreLaunch timers can be
            // pending. PreLaunch clears downIdle, and playLaunchSound limits the sound to one per
            // second.
            if (downIdle || down)
            {
                if (launchToast)
                {
                    speedLeft = 0;
                    speedRight = 0;
                    StartCoroutine(PreLaunch(.300f));
                }
                if (!launchToast)
                {
                    if (pScript.isToasterLaunch && pScript.performHighJump)
                    {
                        speedLeft = 0;
                        speedRight = 0;
                        StartCoroutine(PreLaunch(.130f));
                    }
                    // launchedPlayer is set in PreLaunch, so this stops repeating 0.13 s after the
                    // jump. The parent Toaster2Toaster starts its own destroy timers, and this
                    // toaster explodes 1.5 s after the jump.
                    if (pScript.isToaster2Toaster && !launchedPlayer)
                    {
                        if (pScript.performHighJump)
                        {
                            speedLeft = 0;
                            speedRight = 0;
                            transform.parent.GetComponent<Toaster2Toaster>().destroySelf = true;
                            StartCoroutine(PreLaunch(.13f));
                            StartCoroutine(ExplodeAnim(1.5f));
                        }
                    }
                }
            }
        }
    }
    IEnumerator LaunchSoundDelay(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        playLaunchSound = true;
    }
    /// <summary>
    /// Explosion without a player: the sound plays now, the explode animation starts at 0.25 s, and
    /// removal follows at 0.51 + 0.22 = 0.73 s after the call.
    /// </summary>
    public void LocalExplodeAnim ()
    {
        if (playLaunchSound)
        {
            playLaunchSound = false;
            SoundEffects(Random.Range(0, 4));
            Debug.Log("1");
            StartCoroutine(LaunchSoundDelay(1f));
        }
        StartCoroutine(ExplodeAnim(.25f));
        StartCoroutine(UnlockSceneDestroy(.510f));
    }
    IEnumerator UnlockSceneDestroy(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        StartCoroutine(Destroy(.220f));
    }
    /// <summary>
    /// Disabling the BoxCollider2D stops further trigger contacts from restarting the landing
    /// sequence.
    /// </summary>
    IEnumerator ExplodeAnim(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        redStart = false;
        redBlink = false;
        redUp = false;
        explode = true;
        BoxCollider2D trigger = GetComponent<BoxCollider2D>();
        trigger.enabled = false;
    }
    IEnumerator DownToIdle(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // Only the first pending timer after a landing switches state; later ones find down
        // already cleared.
        if (down)
        {
            down = false;
            downIdle = true;
        }
    }
    IEnumerator PreLaunch(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        downIdle = false;
        launch = true;
        // Turning the timer off makes ToasterSmokeScript reset playerStayTimer, so any pending
        // explosion check finds it too low.
        isTimerOn = false;
        redBlink = false;
        launchedPlayer = true;
        if (playLaunchSound)
        {
            playLaunchSound = false;
            SoundEffects(Random.Range(0, 4));
            Debug.Log("1");
            StartCoroutine(LaunchSoundDelay(1f));
        }

        // Role Reversal holds the launch pose for 0.39 s instead of 0.19 s.
        if (pScript.isRoleReversal)
        {
            StartCoroutine(LaunchToIdle(.390f));
        }
        else
        {
            StartCoroutine(LaunchToIdle(.190f));
        }
    }

    public IEnumerator LaunchToIdle (float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        launch = false;
        // Outside Toaster 2 Toaster the toaster resumes sliding at 0.05 units per frame. In
        // Toaster 2 Toaster it stays still and turns red, after 0.15 s unless it is already
        // blinking.
        if (!isT2T)
        {
            speedLeft = -0.05f;
            speedRight = 0.05f;
        }
        else if (t2tBlinking)
        {
            redStart = true;
            StartCoroutine(RedStartToBlink(.250f));
        }
        else
        {
            StartCoroutine(RedStart(0.150f));
        }
    }
    IEnumerator RedStart(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        redStart = true;
        StartCoroutine(RedStartToBlink(.250f));
    }
    IEnumerator RedStartToBlink(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        redStart = false;
        redBlink = true;
    }

    IEnumerator RedPreLaunch(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        redBlink = false;
        redUp = true;
        yield return new WaitForSeconds(waitTime);
        redUp = false;
        redBlink = true;
    }
    /// <summary>
    /// While the timer is at least 0.75 s, every frame starts another one-second check, and
    /// TLDestroy explodes only if the timer has reached 1.75 s. For example, a player who lands at
    /// 0 s triggers the first check at 0.75 s, and it fires at 1.75 s with the timer near 1.75. A
    /// launch before then resets the timer.
    /// </summary>
    void ToasterLaunchDestruction ()
    {
        if (searchForPlayer)
        {
            if (pScript.isToasterLaunch)
            {
                if (isTimerOn)
                {
                    if (playerStayTimer >= 0.75f)
                    {
                        redBlink = true;
                        StartCoroutine(TLPreDestroy(1f));
                    }
                }
                else
                {
                    playerStayTimer = 0;
                }

            }

            if (pScript.isToaster2Toaster)
            {
                if (isTimerOn)
                {
                    if (playerStayTimer >= 0.75f)
                    {
                        redBlink = true;
                        t2tBlinking = true;
                        StartCoroutine(TLPreDestroy(1f));
                    }
                }
                else
                {
                    playerStayTimer = 0;

                }
            }


        }
    }
    IEnumerator TLPreDestroy(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        TLDestroy();
    }
    void TLDestroy ()
    {
        // Resetting the timer makes the checks still pending from later frames fail, since the
        // timer must climb from 0 again.
        if (playerStayTimer >= 1.75f)
        {
            playerStayTimer = 0;
            redBlink = false;
            explode = true;
            SoundEffects(4);
            StartCoroutine(DestroyPlayer(.240f));
        }
    }
    IEnumerator DestroyPlayer (float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // This is Unity's Object.Destroy; the float call below is this class's coroutine of the
        // same name.
        Destroy(player);
        StartCoroutine(Destroy(.220f));
    }
    /// <summary>
    /// Shows both game mode displays of the active mode's respawn script, then removes the toaster.
    /// </summary>
    IEnumerator Destroy(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        if (isTL)
        {
            respawnToasterLaunch.gameModeDisplay.gameObject.SetActive(true);
            respawnToasterLaunch.gameModeDisplay2.gameObject.SetActive(true);
        }
        if (isT2T)
        {
            respawnToaster2Toaster.gameModeDisplay.gameObject.SetActive(true);
            respawnToaster2Toaster.gameModeDisplay2.gameObject.SetActive(true);
        }
        Destroy(gameObject);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // A living player's landing restarts the stay timer, marks the player as on a toaster and
        // starts the down animation. The child launch-position script then pins the player for one
        // frame.
        if (other.tag == "Player" && !respawnScript.playerDied)
        {
            playerStayTimer = 0;
            isTimerOn = true;
            pScript.toasterLaunch = true;
            down = true;
            StartCoroutine(DownToIdle(.170f));
            gameObject.GetComponentInChildren<Toaster2ToasterLaunchPosScript>().lockPos = true;
            if (pScript.isToasterLaunch)
            {
                scoreScriptToasterLaunch = GameObject.Find("ScoreManager").GetComponent<ScoreManagerToasterLaunch>();
                scoreScriptToasterLaunch.score++;
            }
            if (pScript.isToaster2Toaster)
            {
                scoreScriptToaster2Toaster = GameObject.Find("ScoreManager").GetComponent<ScoreManagerToaster2Toaster>();
                scoreScriptToaster2Toaster.score++;
            }
            if (pScript.isRoleReversal)
            {
                rrSmoke.SetActive(true);
                StartCoroutine(RRSmoke(1.65f));
            }
        }
        if (other.tag == "ToasterRight")
        {
            goingRight = false;
            goingLeft = true;
        }
        if (other.tag == "ToasterLeft")
        {
            goingRight = true;
            goingLeft = false;
        }
        if (other.tag == "DontLaunch")
        {
            launchToast = false;
        }
    }
    IEnumerator RRSmoke(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        rrSmoke.SetActive(false);
    }
    void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "DontLaunch")
        {
            launchToast = true;
        }
    }
    void PausedGame()
    {
        if (pauseScript.pauseGame)
        {
            speedLeft = 0;
            speedRight = 0;
        }
        // Pausing stops every toaster. Unpausing restores ±0.05 only outside Toaster 2 Toaster.
        if (pauseScript.unpauseGame && !isT2T)
        {
            speedLeft = -0.05f;
            speedRight = 0.05f;
        }
    }
}
