/*
 * Drives the player character across several game modes. Awake detects the mode from marker
 * objects in the scene. Start then looks up the shared managers and the score component for each
 * detected mode, and some modes change the starting jump and tilt permissions. Each frame, Update
 * runs jumping, tilt steering, animator flags, toaster launches, height scoring and the
 * moving-platform countdown in a fixed order, and these steps talk through bool flags that
 * coroutines set or clear after short delays. Trigger and collision callbacks feed those flags:
 * ground contact re-arms jumps, pickups add score, and pigeons cause hits or bonus jumps.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class PlayerScript : MonoBehaviour {

    /// <summary>
    /// Mode flags, set in FindGameMode from marker objects. If several markers exist, more than one
    /// flag can be true, and each matching branch below then runs.
    /// </summary>
    public bool isClassicMode;
    public bool isLandingPoints;
    public bool isRoleReversal;
    public bool isToasterLaunch;
    public bool isToaster2Toaster;
    public bool isUnlockScene;
    public bool isGamesName;
    public bool isMovingPlatform;
    public bool isPlat2Plat;

    private Rigidbody2D rigid;
    private Animator anim;
    private bool gotHit;
    private bool blink;

    public AudioClip[] soundEffects;
    public int curSoundEffect;
    private AudioSource audioSource;

    private ScoreManager scoreScript;
    private ScoreManagerLandingPoints scoreScriptLanding;
    private ScoreManagerRoleReversal scoreScriptReversal;
    private ScoreManagerToasterLaunch scoreScriptToasterLaunch;
    private ScoreManagerToaster2Toaster scoreScriptToaster2Toaster;
    private ScoreManagerGamesName scoreScriptGamesName;
    private ScoreManagerMovingPlat scoreScriptMovingPlat;
    private ScoreManagerPlat2Plat scoreScriptPlat2Plat;
    private PauseScript pauseScript;
    private OverLordScript lord;
    private GooglePlayScript googleScript;

    public PlayerRespawn respawnScript;

    /// <summary>
    /// Jumping acts only when performHighJump, raised outside this class, and highJump are both
    /// true. activeJump marks a jump in progress, so leaving the ground does not start a second
    /// HighJump timer. allowTilt gates steering.
    /// </summary>
    public bool ableToJump = true;
    public float jumpHeight;
    public bool highJump = true;
    public bool activeJump;
    public bool performHighJump;
    public bool allowTilt;

    /// <summary>
    /// Raised outside this class to seat the player in the toaster. ToasterLaunch acts on it each
    /// frame until a launch coroutine clears it.
    /// </summary>
    public bool toasterLaunch;

    /// <summary>
    /// Toaster2Toaster height bookkeeping: fallingMarker is the next height threshold and
    /// currentHegiht is the last one passed. Dropping back to or below currentHegiht while out of a
    /// toaster turns on the falling animation.
    /// </summary>
    public float fallingMarker;
    public float currentHegiht;
    public bool inToaster;
    public bool fallingAnim;
    /// <summary>
    /// Next height that awards a height score. It starts at 8 and grows by 8 in Toaster2Toaster and
    /// Plat2Plat, or by 5 in the games-name mode.
    /// </summary>
    private float scoringMarker = 8;
    /// <summary>
    /// Set true here when a height threshold is passed (scoreGN also on a pigeon hit) and not
    /// cleared in this class.
    /// </summary>
    public bool scoreT2T;
    public bool scoreGN;

    /// <summary>
    /// Seconds since the last LifeSaver trigger, used in toaster-launch mode to choose between a
    /// full and a light launch.
    /// </summary>
    public float tlJumpMeter;

    public int unlocksCurGame;

    /// <summary>
    /// These flags make each launch count once. A launch coroutine clears countLaunch and raises
    /// justLaunched 0.5 s later; ToasterLaunch then counts the launch and re-arms countLaunch.
    /// </summary>
    private bool justLaunched;
    private bool countLaunch;
    public int launchesCurGame;
    public int jarsCurGame;

    private bool gnPigeonScore;

    /// <summary>
    /// mpSpawnTrigger debounces large pickups, mpSpawnNewGroup asks MPSpawnGroupHolder to reset the
    /// countdown, and mpLastGroupTimer holds the seconds left before the platform breaks.
    /// </summary>
    private bool mpSpawnNewGroup;
    private bool mpSpawnTrigger;
    public bool mpRandomGrp;
    private MovingPlatGroupSpawner mpGrpScript;
    private MPPlatformAnimationScript mpPlatAnimationScript;
    public float mpLastGroupTimer;
    private GameObject mpPlatform;
    private PlayerRespawnMovingPlat respawnMPScript;
    private GameObject killBox;

    private bool rrJump;

    private Text mpTimerTextF;
    private Text mpTimerTextB;

    /// <summary>
    /// Awake runs before any Start, so the mode flags are already set when Start and
    /// FindScoreManager read them. countLaunch starts true so that the first launch is counted.
    /// </summary>
    void Awake()
    {
        countLaunch = true;
        FindGameMode();
    }

    /// <summary>
    /// Each marker only sets its flag to true and nothing here clears one, so a flag set in the
    /// Inspector stays set. The unlock marker also turns high jumps off, so the unlock scene starts
    /// with no jump armed.
    /// </summary>
    void FindGameMode()
    {
        if (GameObject.Find("IsClassic"))
        {
            isClassicMode = true;
        }

        if (GameObject.Find("IsLanding"))
        {
            isLandingPoints = true;
        }

        if (GameObject.Find("IsReversal"))
        {
            isRoleReversal = true;
        }

        if (GameObject.Find("IsToasterLaunch"))
        {
            isToasterLaunch = true;
        }

        if (GameObject.Find("IsToaster2Toaster"))
        {
            isToaster2Toaster = true;
        }

        if (GameObject.Find("IsGamesName"))
        {
            isGamesName = true;
        }

        if (GameObject.Find("IsMovingPlat"))
        {
            isMovingPlatform = true;
        }

        if(GameObject.Find("IsPlat2Plat"))
        {
            isPlat2Plat = true;
        }

        if (GameObject.Find("IsUnlock"))
        {
            performHighJump = false;
            highJump = false;
            isUnlockScene = true;
        }
    }

    /// <summary>
    /// Looks up, on the object named ScoreManager, the score component for each active mode. All
    /// modes except classic, landing points and role reversal also start with jumping off, until a
    /// ground or pigeon trigger re-arms it.
    /// </summary>
    void FindScoreManager()
    {
        if (isClassicMode)
        {
            scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManager>();
        }

        if (isLandingPoints)
        {
            scoreScriptLanding = GameObject.Find("ScoreManager").GetComponent<ScoreManagerLandingPoints>();
        }

        if (isRoleReversal)
        {
            scoreScriptReversal = GameObject.Find("ScoreManager").GetComponent<ScoreManagerRoleReversal>();
        }

        if (isToasterLaunch)
        {
            scoreScriptToasterLaunch = GameObject.Find("ScoreManager").GetComponent<ScoreManagerToasterLaunch>();
            ableToJump = false;
            highJump = false;
        }

        if (isToaster2Toaster)
        {
            scoreScriptToaster2Toaster = GameObject.Find("ScoreManager").GetComponent<ScoreManagerToaster2Toaster>();
            ableToJump = false;
            highJump = false;
        }

        if (isGamesName)
        {
            scoreScriptGamesName = GameObject.Find("ScoreManager").GetComponent<ScoreManagerGamesName>();
            ableToJump = false;
            highJump = false;
        }

        if (isMovingPlatform)
        {
            respawnMPScript = GameObject.Find("KillBox").GetComponent<PlayerRespawnMovingPlat>();
            scoreScriptMovingPlat = GameObject.Find("ScoreManager").GetComponent<ScoreManagerMovingPlat>();
            mpGrpScript = GameObject.Find("GameModeManager").GetComponent<MovingPlatGroupSpawner>();
            // The main platform is looked up only while the player is alive; otherwise both fields
            // stay unset. MPSpawnGroupHolder uses them only while playerDied is false.
            if (!respawnMPScript.playerDied)
            {
                mpPlatform = GameObject.Find("MpPlatformMain");
                mpPlatAnimationScript = GameObject.Find("MpPlatformMain").GetComponent<MPPlatformAnimationScript>();
            }
            ableToJump = false;
            highJump = false;
            allowTilt = false;
            killBox = GameObject.Find("KillBox");
            mpTimerTextF = GameObject.Find("MPTimerFront").GetComponent<Text>();
            mpTimerTextB = GameObject.Find("MPTimerBack").GetComponent<Text>();
            // The first group gets 10 seconds before the platform breaks; later groups get 12, set
            // in MPSpawnGroupHolder.
            mpLastGroupTimer = 10.0f;
        }

        if (isPlat2Plat)
        {
            scoreScriptPlat2Plat = GameObject.Find("ScoreManager").GetComponent<ScoreManagerPlat2Plat>();
            ableToJump = false;
            highJump = false;
        }

    }

    /// <summary>
    /// FindScoreManager runs last because it reads the mode flags set in Awake.
    /// </summary>
    void Start()
    {
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
        googleScript = GameObject.Find("OverLord").GetComponent<GooglePlayScript>();
        rigid = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
        pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
        audioSource = GetComponent<AudioSource>();
        FindScoreManager();

        unlocksCurGame = 0;
    }

    /// <summary>
    /// Within a frame, ToasterLaunch updates launchesCurGame before Achievements reads it, so a
    /// launch can unlock its achievement in the same frame.
    /// </summary>
    void Update()
    {
        Jumping();
        TiltControls();
        Animations();
        ToasterLaunch();
        FallingT2T();
        ScoringT2T();
        Achievements();
        MPSpawnGroupHolder();
    }

    /// <summary>
    /// Starts a jump by setting the upward velocity directly. Because this runs every frame, the
    /// velocity is set and new coroutines start on each frame until the first HighJump coroutine
    /// clears the flags 0.5 s later. The games-name mode jumps 2 units per second faster. Role
    /// reversal plays clip 21 once per landing, guarded by rrJump.
    /// </summary>
    void Jumping()
    {
        if (performHighJump == true && highJump == true)
        {
            if (isGamesName == false)
            {
                if (isRoleReversal == true)
                {
                    if(rrJump == false)
                    {
                        rrJump = true;
                        SoundEffects(21);
                    }
                }

                rigid.velocity = new Vector2(0, jumpHeight);
                blink = true;
                activeJump = true;
                // Tilt steering turns on 0.15 s into the jump.
                StartCoroutine(BeginTilt(0.15f));
                StartCoroutine(HighJump(0.5f));
            }
            else
            {
                rigid.velocity = new Vector2(0, jumpHeight + 2);
                blink = true;
                activeJump = true;
                StartCoroutine(BeginTilt(0.15f));
                StartCoroutine(HighJump(0.5f));
            }
        }
    }

    /// <summary>
    /// Ends the jump window. OnTriggerExit2D also calls it with 0.65 s after the player leaves the
    /// ground or a pigeon, so a jump can still start for that long.
    /// </summary>
    private IEnumerator HighJump(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        highJump = false;
        performHighJump = false;
        activeJump = false;
    }

    /// <summary>
    /// Moves the player sideways by the device tilt on each frame; an acceleration x of 0.4 moves
    /// 0.05 world units. Steering is off while paused, after death, or in the unlock scene.
    /// </summary>
    void TiltControls()
    {
        if (allowTilt == true && pauseScript.pauseGame == false && respawnScript.playerDied == false && respawnScript.unlockScene == false)
        {
            transform.Translate(Input.acceleration.x / 8, 0, 0, Space.World);

            //Keyboard controls testing
            if (Input.GetKey(KeyCode.A))
            {
                transform.Translate(-0.065f, 0, 0, Space.World);
            }

            if (Input.GetKey(KeyCode.D))
            {
                transform.Translate(0.065f, 0, 0, Space.World);
            }
        }
    }

    private IEnumerator BeginTilt(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        allowTilt = true;

    }

    /// <summary>
    /// Hit shows for a pigeon hit or a Toaster2Toaster fall. A coroutine starts on every frame the
    /// flag is up, but the first one clears the flag 0.5 s after it was raised.
    /// </summary>
    void Animations()
    {
        anim.SetBool("Hit", gotHit == true || fallingAnim == true);
        anim.SetBool("Blink", blink);

        if (gotHit == true)
        {
            StartCoroutine(HitAnim(0.5f));
        }

        if (blink == true)
        {
            StartCoroutine(blinkAnim(0.5f));
        }
    }

    private IEnumerator HitAnim(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        gotHit = false;
    }

    private IEnumerator blinkAnim(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        blink = false;
    }


    /// <summary>
    /// Plays a clip by index into soundEffects. Because index 21 is used, the array needs at least
    /// 22 clips, plus the index chosen by OverLordScript.
    /// </summary>
    void SoundEffects(int clip)
    {
        audioSource.clip = soundEffects[clip];
        audioSource.Play();
    }

    /// <summary>
    /// Advances the launch meter and records a finished launch. While toasterLaunch is set, it also
    /// holds the player in the toaster and starts the matching launch coroutine.
    /// </summary>
    void ToasterLaunch()
    {
        tlJumpMeter += Time.deltaTime;

        // Counts the launch flagged by JustLaunchedDelay once, then re-arms countLaunch. The
        // Google Play Games achievement steps are sent only while the lifetime total is at most 10
        // or 100.
        if (justLaunched == true)
        {
            lord.totalLaunches += 1;
            googleScript.launchPlus10 = true;
            googleScript.launchPlus100 = true;
            launchesCurGame += 1;
            justLaunched = false;
            countLaunch = true;
            if (lord.totalLaunches <= 10)
            {
                GooglePlayGames.PlayGamesPlatform.Instance.IncrementAchievement(
                    "ACHIEVEMENT_10_LAUNCHES_ID", 1, (bool success) => {
                    });
            }
            if (lord.totalLaunches <= 100)
            {
                GooglePlayGames.PlayGamesPlatform.Instance.IncrementAchievement(
                    "ACHIEVEMENT_100_LAUNCHES_ID", 1, (bool success) => {
                    });
            }
        }

        if (toasterLaunch == true)
        {
            // Outside Toaster2Toaster, the player is made kinematic and parented to the object
            // named Toaster. It rides along until a launch coroutine unparents it.
            if (isToaster2Toaster == false)
            {
                rigid.isKinematic = true;
                allowTilt = false;
                Transform toast = GameObject.Find("Toaster").transform;
                ToasterScript toastScript = toast.GetComponent<ToasterScript>();

                transform.parent = toast;
                // In modes other than toaster launch, the launch follows the toaster's own launch
                // flag. In toaster-launch mode it follows the player's jump input instead.
                if (isToasterLaunch == false && isToaster2Toaster == false && toastScript.launch == true)
                {
                    StartCoroutine(LaunchToast(0.1f));
                    StartCoroutine(ToasterLaunchDelayBlink(0.1f));
                }
                if (isToasterLaunch == true && performHighJump == true)
                {
                    // A meter of 0.65 s or more since the last LifeSaver gives a full launch at
                    // 11.5; a quicker press gives a light launch at 10.
                    if (tlJumpMeter >= 0.65f)
                    {
                        StartCoroutine(LaunchToast(0.1f));
                    }
                    if (tlJumpMeter <= 0.65f)
                    {
                        StartCoroutine(LaunchToastLight(0.1f));
                    }
                    StartCoroutine(ToasterLaunchDelayBlink(0.75f));
                }
                if (isUnlockScene == true && performHighJump == true)
                {
                    StartCoroutine(UnlockSceneLaunchToast(0.1f));
                    toastScript.LocalExplodeAnim();
                }

                // Role reversal tilts the player 50.5 degrees around the z axis while seated.
                if (isRoleReversal == true)
                {
                    transform.rotation = Quaternion.AngleAxis(50.5f, Vector3.forward);
                }
            }

            // In Toaster2Toaster the player is parented to the LifeSaver in OnTriggerEnter2D, so
            // only physics and steering are switched off here.
            if (isToaster2Toaster == true)
            {
                rigid.isKinematic = true;
                allowTilt = false;
                if (performHighJump == true)
                {
                    StartCoroutine(LaunchToast(0.1f));
                    blink = true;
                }
            }
        }
    }

    private IEnumerator JustLaunchedDelay(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        justLaunched = true;
    }

    /// <summary>
    /// Releases the player from the toaster with an upward velocity of 11.5 and restores physics
    /// and steering. ToasterLaunch may start this on several frames, so countLaunch lets only the
    /// first run schedule the launch count. The role-reversal achievement key is written only once.
    /// </summary>
    private IEnumerator LaunchToast(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        transform.parent = null;
        rigid.isKinematic = false;
        rigid.velocity = new Vector2(0, 11.5f);
        inToaster = false;
        toasterLaunch = false;
        allowTilt = true;

        if (countLaunch == true)
        {
            countLaunch = false;
            StartCoroutine(JustLaunchedDelay(0.5f));
        }

        if (isRoleReversal == true && PlayerPrefs.GetInt("AchieveLaunchFirstBirdhouse", 0) == 0)
        {
            PlayerPrefs.SetInt("AchieveLaunchFirstBirdhouse", 1);
        }
    }

    /// <summary>
    /// Same release as LaunchToast, but with a lower velocity of 10 and no role-reversal
    /// achievement.
    /// </summary>
    private IEnumerator LaunchToastLight(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        transform.parent = null;
        rigid.isKinematic = false;
        rigid.velocity = new Vector2(0, 10);
        inToaster = false;
        toasterLaunch = false;
        allowTilt = true;

        if (countLaunch == true)
        {
            countLaunch = false;
            StartCoroutine(JustLaunchedDelay(0.5f));
        }
    }

    /// <summary>
    /// Unlock-scene release at 13.5, without counting a launch.
    /// </summary>
    private IEnumerator UnlockSceneLaunchToast(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        transform.parent = null;
        rigid.isKinematic = false;
        rigid.velocity = new Vector2(0, 13.5f);
        inToaster = false;
        toasterLaunch = false;
        allowTilt = true;
    }

    private IEnumerator ToasterLaunchDelayBlink(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        blink = true;
    }

    /// <summary>
    /// Ground contact re-arms jumping, stops steering, and plays at full volume the landing clip
    /// chosen by OverLordScript.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ground")
        {
            ableToJump = true;
            highJump = true;
            allowTilt = false;
            audioSource.volume = 1f;
            SoundEffects(lord.soundEffectNum);

            if(isRoleReversal == true)
            {
                rrJump = false;
            }
        }

        // A small pickup adds 5 to the score of every active mode, plays clip 20 more quietly,
        // signals OverLordScript through plus1, and is destroyed. Pickups are ignored once the
        // player has died.
        if (other.tag == "Condiment" && respawnScript.playerDied == false)
        {
            audioSource.volume = 0.45f;
            SoundEffects(20);

            if (isClassicMode == true)
            {
                scoreScript.score += 5;
            }

            if (isLandingPoints == true)
            {
                scoreScriptLanding.score += 5;
            }

            if (isRoleReversal == true)
            {
                scoreScriptReversal.score += 5;
            }

            if (isToasterLaunch == true)
            {
                scoreScriptToasterLaunch.score += 5;
            }

            if (isToaster2Toaster == true)
            {
                scoreScriptToaster2Toaster.score += 5;
            }

            if (isGamesName == true)
            {
                scoreScriptGamesName.score += 5;
            }

            if (isMovingPlatform == true)
            {
                scoreScriptMovingPlat.score += 5;
            }

            if (isPlat2Plat == true)
            {
                scoreScriptPlat2Plat.score += 5;
            }

            lord.plus1 = true;
            // Collection achievement steps are sent only while the lifetime count is at most 10 or
            // 100.
            if(lord.totalCollected <= 10)
            {
                GooglePlayGames.PlayGamesPlatform.Instance.IncrementAchievement(
                    "ACHIEVEMENT_10_SEEDS_ID", 1, (bool success) => {
                    });
            }
            if(lord.totalCollected <= 100)
            {
                GooglePlayGames.PlayGamesPlatform.Instance.IncrementAchievement(
                    "ACHIEVEMENT_100_SEEDS_ID", 1, (bool success) => {
                    });
            }
            Destroy(other.gameObject);
        }

        if (other.tag == "CondimentLarge" && respawnScript.playerDied == false)
        {
            // In moving-platform mode, a large pickup asks for a new group 0.4 s later.
            // mpSpawnTrigger stops other pickups from starting a second request during that time.
            if(isMovingPlatform == true && mpSpawnTrigger == false)
            {
                mpSpawnTrigger = true;
                StartCoroutine(MPSpawnNewGroup(0.4f));
            }
            // The pickup is destroyed after a delay rather than at once, and the delay is longer
            // in role reversal.
            if (isRoleReversal == true)
            {
                Destroy(other.gameObject, 0.97f);
            }
            else
            {
                Destroy(other.gameObject, 0.38f);
            }
        }

        if (other.tag == "LifeSaver")
        {
            // Entering a LifeSaver restarts the launch meter; in Toaster2Toaster the player also
            // rides the LifeSaver.
            tlJumpMeter = 0;

            if (isToaster2Toaster == true)
            {
                inToaster = true;
                transform.parent = other.transform;
            }
        }

        // In the games-name mode, touching a pigeon grants a jump and 1 point. gnPigeonScore
        // blocks further points for 0.7 s.
        if (other.tag == "Pigeon" && isGamesName == true && gnPigeonScore == false)
        {
            ableToJump = true;
            highJump = true;
            gnPigeonScore = true;
            scoreScriptGamesName.score += 1;
            StartCoroutine(GNPigeonScore(0.7f));
        }
    }

    /// <summary>
    /// Runs the moving-platform countdown while the player is alive and the main platform exists.
    /// Both timer texts show the seconds left, rounded to whole numbers.
    /// </summary>
    void MPSpawnGroupHolder()
    {
        if (isMovingPlatform == true && respawnMPScript.playerDied == false)
        {
            if(GameObject.Find("MpPlatformMain"))
            {
                mpLastGroupTimer -= Time.deltaTime;
                mpTimerTextB.text = mpLastGroupTimer.ToString("F0");
                mpTimerTextF.text = mpLastGroupTimer.ToString("F0");

                // A new group resets the countdown to 12, restores the platform's look, asks the
                // spawner for a new group, and flags the current condiment group to remove itself.
                if (mpSpawnNewGroup == true)
                {
                    mpLastGroupTimer = 12;
                    mpPlatAnimationScript.playCrackle = false;
                    mpPlatAnimationScript.damaged = false;
                    mpPlatAnimationScript.destroyed = false;
                    mpGrpScript.spawnNew = true;
                    Toaster2ToasterDestroyGroupScript deleteScript = GameObject.Find("SpaceCondiments").GetComponent<Toaster2ToasterDestroyGroupScript>();
                    deleteScript.groupScript.selfDestruct = true;
                    mpSpawnNewGroup = false;
                }

                // In the last 3 seconds the platform shows cracks; for example, at 2.4 s left it
                // is damaged but not yet destroyed.
                if(mpLastGroupTimer <= 3 && mpLastGroupTimer > 0)
                {
                    mpPlatAnimationScript.playCrackle = true;
                    mpPlatAnimationScript.damaged = true;
                    mpPlatAnimationScript.destroyed = false;
                }

                // At zero the platform breaks and is destroyed 0.3 s later, and the kill box is
                // moved onto the player.
                if (mpLastGroupTimer <= 0)
                {
                    mpPlatAnimationScript.destroyed = true;
                    mpLastGroupTimer = 0;
                    mpLastGroupTimer -= Time.deltaTime;
                    mpPlatAnimationScript.stop = true;
                    Destroy(mpPlatform, 0.3f);
                    killBox.transform.position = transform.position;
                }

            }
        }
    }

    private IEnumerator MPSpawnNewGroup(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        mpSpawnNewGroup = true;
        mpSpawnTrigger = false;
    }

    private IEnumerator GNPigeonScore(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        gnPigeonScore = false;
    }

    /// <summary>
    /// Leaving the ground turns steering on. Unless a jump is already under way, it also closes the
    /// jump window 0.65 s later, so a jump can still start just after walking off an edge.
    /// </summary>
    void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "Ground")
        {
            ableToJump = false;
            allowTilt = true;
            if (activeJump == false)
            {
                StartCoroutine(HighJump(0.65f));
            }
        }
        if (other.tag == "Pigeon" && isGamesName == true)
        {
            StartCoroutine(HighJump(0.65f));
        }
    }

    /// <summary>
    /// Keeps jumping armed and steering off for as long as the player stays on the ground.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Ground")
        {
            ableToJump = true;
            highJump = true;
            allowTilt = false;
        }
    }

    /// <summary>
    /// A pigeon collision plays hit clip 19 and starts the hit animation; in the games-name mode it
    /// also raises scoreGN.
    /// </summary>
    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "Pigeon")
        {
            audioSource.volume = 1f;
            SoundEffects(19);
            gotHit = true;

            if (isGamesName == true)
            {
                scoreGN = true;
            }
        }
    }

    /// <summary>
    /// Each time the player rises past fallingMarker, the threshold moves up by 5 and currentHegiht
    /// records the one passed. For example, with fallingMarker at 5, reaching y 5 sets
    /// currentHegiht to 5 and the marker to 10. Dropping back to y 5 or lower outside a toaster
    /// then turns on the falling animation.
    /// </summary>
    void FallingT2T()
    {
        if(isToaster2Toaster == true)
        {
            if (transform.position.y >= fallingMarker)
            {
                currentHegiht = fallingMarker;
                fallingMarker += 5;
            }

            if (transform.position.y <= currentHegiht && inToaster == false)
            {
                fallingAnim = true;
            }
            else
            {
                fallingAnim = false;
            }
        }
    }

    /// <summary>
    /// Raises a height-score flag each time the player passes scoringMarker. From 8,
    /// Toaster2Toaster and Plat2Plat step by 8 (8, 16, 24) and the games-name mode steps by 5 (8,
    /// 13, 18). At most one threshold is passed per frame.
    /// </summary>
    void ScoringT2T()
    {
        if (isToaster2Toaster == true || isPlat2Plat == true)
        {
            if (transform.position.y >= scoringMarker)
            {
                scoringMarker += 8;
                scoreT2T = true;
            }
        }

        if(isGamesName == true)
        {
            if (transform.position.y >= scoringMarker)
            {
                scoringMarker += 5;
                scoreGN = true;
            }
        }
    }

    /// <summary>
    /// Writes each one-game achievement to PlayerPrefs once, when its per-game count reaches its
    /// limit. The launch achievement does not apply in the two toaster modes.
    /// </summary>
    void Achievements()
    {
        if(unlocksCurGame >= 2 && PlayerPrefs.GetInt("AchieveUnlockTwoInGame", 0) == 0)
        {
            PlayerPrefs.SetInt("AchieveUnlockTwoInGame", 1);
        }

        if(launchesCurGame >= 20 && PlayerPrefs.GetInt("AchieveLaunch20OneGame", 0) == 0 && isToasterLaunch == false && isToaster2Toaster == false)
        {
            PlayerPrefs.SetInt("AchieveLaunch20OneGame", 1);
        }

        if(jarsCurGame >= 15 && PlayerPrefs.GetInt("AchieveCollect15OneGame", 0) == 0)
        {
            PlayerPrefs.SetInt("AchieveCollect15OneGame", 1);
        }
    }
}
