/*
 * Acts as the player's kill zone and shows unlock highlights on the menu buttons. When a
 * Player-tagged collider enters, it plays a sound. In classic mode it also destroys the player,
 * marks the death for other scripts and shows the death menu. Player-tagged objects that enter
 * more than a second after the death are made kinematic three seconds later. Every frame it
 * reapplies the unlock look to the bread and skin buttons while their flags are set.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class PlayerRespawn : MonoBehaviour {

    bool allowDummy;
    GameObject dummy;
    PauseScript pauseScript;
    ScoreManager scoreScript;
    BackButtonScript bbScript;
    //Tutorial Script for classic mode on/off
    TutorialsScript tutScript;

    //Gamemode
    public bool classicMode;
    //Bool for player death
    public bool playerDied;
    //Bool for spawning dummy player object
    public bool spawnDummy;
    //Bool for unlock sequence
    public bool unlockScene;
    //Put repsective object in this slot
    public GameObject deathMenu;
    public Button pauseButton;
    //Put repsective object in this slot
    public GameObject deathOverlay;
    //Put unlock sprites in this slot
    public Sprite[] newUnlocks;
    //Put button object respectively
    public Button breadSelect;
    public bool newBread;
    public Button skinSelect;
    public bool newSkin;
    public RuntimeAnimatorController[] controllers;
    //Put unlockable text display here for classic mode only
    public Text gameModeDisplay;
    public Text gameModeDisplay2;
    //SE bool display
    public Button soundEffectB,muteB;

    //SOUND STUFF
    //Audio Clips
    public AudioClip[] myClip;
    //put Audio Source script in this slot
    AudioSource myAudio;

	// Use this for initialization
	void Start ()
    {
        // These lookups happen only in classic mode, and the death branch that uses them is
        // guarded by the same flag.
        if (classicMode)
        {
            pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
            scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManager>();
            bbScript = GameObject.Find("BackButtonScript").GetComponent<BackButtonScript>();
            tutScript = GameObject.Find("IsClassic").GetComponent<TutorialsScript>();
        }

        myAudio = GetComponent<AudioSource>();

	}
	
	// Update is called once per frame
	void Update ()
    {
        NewUnlock();

	}

    /// <summary>
    /// Index 0 of newUnlocks and controllers belongs to the bread button and index 1 to the skin
    /// button. Switching the transition to Animation lets the new controller drive the button.
    /// </summary>
    private void NewUnlock()
    {
        if (newBread)
        {
            breadSelect.transition = Selectable.Transition.Animation;
            breadSelect.image.sprite = newUnlocks[0];
            breadSelect.animator.runtimeAnimatorController = controllers[0];
        }

        if (newSkin)
        {
            skinSelect.transition = Selectable.Transition.Animation;
            skinSelect.image.sprite = newUnlocks[1];
            skinSelect.animator.runtimeAnimatorController = controllers[1];
        }
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // The sound plays before the death block sets playerDied, so it plays for the killing hit
        // but not for later entries.
        if (other.tag == "Player")
        {
            if (!playerDied)
            {
                SoundEffects(0);
            }
        }

        if (other.tag == "Player")
        {
            if (!playerDied)
            {
                if (classicMode)
                {
                    bbScript.deathMenu = true;
                    pauseButton.gameObject.SetActive(false);
                    Destroy(other.gameObject);
                    playerDied = true;
                    spawnDummy = true;
                    scoreScript.deadBread = true;
                    deathMenu.gameObject.SetActive(true);
                    deathOverlay.gameObject.SetActive(true);
                    gameModeDisplay.gameObject.SetActive(true);
                    gameModeDisplay2.gameObject.SetActive(true);
                    soundEffectB.gameObject.SetActive(true);
                    muteB.gameObject.SetActive(true);
                    StartCoroutine(DelayBoolForDummy(1));

                    if (!scoreScript.newHighScore)
                    {
                        // TutDeathMenu values 0, 1 and 2 trigger the death-menu tutorial sound,
                        // and only when this run set no new high score.
                        if (PlayerPrefs.GetInt("TutDeathMenu", 0) == 0 || PlayerPrefs.GetInt("TutDeathMenu", 0) == 1 || PlayerPrefs.GetInt("TutDeathMenu", 0) == 2)
                        {
                            tutScript.playDMSound = true;
                        }
                    }
                }
            }

        }

        if (other.tag == "Player")
        {
            // In the same call that kills the player, allowDummy stays false until
            // DelayBoolForDummy sets it one second later, so the destroyed player is never taken
            // as the dummy.
            if (playerDied)
            {
                if (allowDummy)
                {
                    StartCoroutine(DelayDummyKinematic(3));
                    // The coroutine reads dummy when it wakes, so if another object enters during
                    // those three seconds, that later object is the one made kinematic.
                    dummy = other.gameObject;
                }
            }
        }
    }

    IEnumerator DelayBoolForDummy(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        allowDummy = true;
    }

    IEnumerator DelayDummyKinematic(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        dummy.GetComponent<Rigidbody2D>().isKinematic = true;
    }

    private void SoundEffects(int clip)
    {
        myAudio.clip = myClip[clip];
        myAudio.Play();
    }


}
