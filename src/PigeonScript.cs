/*
 * Moves one pigeon sideways each frame and awards a point when it passes the score trigger for its
 * direction. Pigeons with lordAnim set only animate, move and maybe play sound. The others look up
 * the pause, kill-box and score scripts, may carry a random child item, freeze and resume with the
 * pause flags, and destroy themselves after a fixed time.
 */
using UnityEngine;
using System.Collections;

public class PigeonScript : MonoBehaviour {

    private ScoreManager scoreScript;
    private ScoreManagerToasterLaunch scoreScriptTL;
    private PauseScript pauseScript;
    private PlayerRespawn respawnScript;
    private Animator anim;
    private bool startAnim;
    public float moveSpeed;
    public bool pigeonLeft;
    public bool pigeonRight;
    bool addPoint;
    //Item spawn position
    public Transform spawnItemPos;
    //Condiments Bool
    public bool condimentsActive;
    //Condiment Prefabs
    public GameObject[] condiments;
    //Unlockables Bool
    public bool unlockablesActive;
    //Unlockables Prefabs
    public GameObject[] unlockables;
    public bool isGN;

    //SOUND STUFF
    public bool lordAnim;
    //Audio Clips
    public AudioClip[] soundEffects;
    //put Audio Source script in this slot
    private AudioSource audioSource;
    //Random number
    private int playSound;

	// Use this for initialization
	void Start ()
    {
        startAnim = true;

        anim = GetComponent<Animator>();

        if (!lordAnim)
        {
            pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
            respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
            Condiments();
            Unlockables();
            FindScoreManager();

            if (isGN)
            {
                // The pigeon lives 7 s when isGN is set and 4 s otherwise.
                Destroy(gameObject, 7);

            }

            else
            {
                Destroy(gameObject, 4);
            }

        }

        audioSource = GetComponent<AudioSource>();
        WillSoundPlay();

	}

    private void WillSoundPlay()
    {
        // The int overload of Random.Range excludes its upper bound, so playSound is 0 or 1 and
        // about half the pigeons start the sound loop.
        playSound = Random.Range(0, 2);
        if (playSound == 1)
        {
            StartCoroutine(SoundEffectDelay(1.5f));
        }

        Debug.Log(playSound);
    }

    private void FindScoreManager()
    {
        // Both modes read the same ScoreManager object but take a different component from it,
        // chosen by which mode marker exists.
        if (GameObject.Find("IsClassic"))
        {
            scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManager>();
        }

        if (GameObject.Find("IsToasterLaunch"))
        {
            scoreScriptTL = GameObject.Find("ScoreManager").GetComponent<ScoreManagerToasterLaunch>();
        }
    }

	// Update is called once per frame
	void Update () {

        anim.SetBool("Start", startAnim);

        // Movement is per frame and not scaled by deltaTime, so it continues while timeScale is 0;
        // that is why PausedGame sets moveSpeed to 0 while paused.
        transform.Translate(moveSpeed, 0, 0);

        if (!lordAnim)
        {
            AddPoint();
            PausedGame();
        }
	}


    private void AddPoint()
    {
        if (addPoint)
        {
            // Points count only while the player is alive, and clearing addPoint after adding
            // gives one point per trigger entry.
            if (!respawnScript.playerDied)
            {
                if (GameObject.Find("IsClassic"))
                {
                    scoreScript.score += 1;
                    addPoint = false;

                }

                if (GameObject.Find("IsToasterLaunch"))
                {
                    scoreScriptTL.score += 1;
                    addPoint = false;
                }
            }
        }

    }

    private void Condiments()
    {
        if (condimentsActive)
        {
            GameObject mix = Instantiate(condiments[Random.Range(0, condiments.Length)], spawnItemPos.position, spawnItemPos.rotation) as GameObject;
            // Parenting makes the item move with the pigeon and be destroyed along with it.
            mix.transform.parent = gameObject.transform;
        }
    }

    private void Unlockables()
    {
        if (unlockablesActive)
        {
            GameObject notMix = Instantiate(unlockables[Random.Range(0, unlockables.Length)], spawnItemPos.position, spawnItemPos.rotation) as GameObject;
            notMix.transform.parent = gameObject.transform;
        }
    }

    private void PausedGame()
    {
        if (pauseScript.pauseGame)
        {
            moveSpeed = 0;
        }

        // During the short unpause pulse the speed is restored to a fixed 0.1 in the pigeon's
        // direction, replacing any value set in the inspector.
        if (pauseScript.unpauseGame && pigeonLeft)
        {
            moveSpeed = -0.1f;
        }

        if (pauseScript.unpauseGame && pigeonRight)
        {
            moveSpeed = 0.1f;
        }
    }

    /// <summary>
    /// Only the trigger on the side the pigeon flies toward arms a point, and AddPoint consumes the
    /// flag on the next Update.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "ScoreRight")
        {
            if (pigeonRight)
            {
                addPoint = true;
            }
        }

        if (other.tag == "ScoreLeft")
        {
            if (pigeonLeft)
            {
                addPoint = true;
            }
        }
    }

    private void SoundEffects(int clip)
    {
        audioSource.clip = soundEffects[clip];
        audioSource.Play();
    }

    /// <summary>
    /// Plays clip 0 at volume 0.05 every waitTime seconds, 21 times, then waits one extra interval
    /// and repeats until the pigeon is destroyed.
    /// </summary>
    IEnumerator SoundEffectDelay(float waitTime)
    {
        while (true)
        {
            for (int i = 0; i <= 20; ++i)
            {
                yield return new WaitForSeconds(waitTime);
                audioSource.volume = 0.05f;
                SoundEffects(0);
            }

            yield return new WaitForSeconds(waitTime);
        }
    }

}
