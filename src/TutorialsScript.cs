/*
 * Runs one-time tutorial prompts for whichever menu or game-mode scene is loaded, keeping each
 * prompt's progress in PlayerPrefs integer counters so it survives restarts. Awake sets scene
 * flags by looking for marker objects, and Start calls one routine per scene, each guarded by its
 * flag, which checks a counter and starts a chain of WaitForSeconds coroutines. Those coroutines
 * spawn prefabs from tutorialMessages, pause the game through PauseScript, and remove earlier
 * prompts by finding their "(Clone)" names. Update polls the public unpause and playDMSound flags
 * and the jar status, advancing the counters one stage at a time.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TutorialsScript : MonoBehaviour {

	/// <summary>
	/// Read only by FirstFullJarInMainMenu; Awake throws if no object named OverLord exists in the
	/// scene, so every scene using this script needs one.
	/// </summary>
	OverLordScript lord;
	PauseScript pauseScript;
	/// <summary>
	/// Assigned in Awake only for game-mode scenes; DelayJarsIntro, DelayUnlockableIntro and
	/// DeathMenuInActive read playerDied from it, so they rely on a KillBox object being present.
	/// </summary>
	PlayerRespawn respawnScript;
	
	//Set Tutorial Messages
	public GameObject[] tutorialMessages;
	public Transform[] tutorialPositions;

	//Scene Fresh Out : 	Where Tutorial Messages Appear (ORIGINATE) 
	public bool mainMenu;
	public bool bSelectionMenu;
	public bool sSelectionMenu;
	public bool settingsMenu;
	
	/// <summary>
	/// True whenever any gameplay marker was found; SearchForPauseScript then needs a
	/// GameModeManager object carrying a PauseScript.
	/// </summary>
	public bool gameMode;
	public bool classicMode;
	public bool toasterLaunch;
	public bool toaster2Toaster;
	public bool plat2Plat;
	public bool movingPlats;
	public bool landingPts;
	public bool roleReversal;
	public bool gamesName;

	/// <summary>
	/// FirstTimePlaying touches indices 0 to 12, 14 and 15, so the array needs at least 16 entries;
	/// index 13 is left as it is.
	/// </summary>
	public Button[] mainMenuButtons;
	public Button jarIntro;
	/// <summary>
	/// DeathMenuInActive uses indices 0 to 6, so at least 7 entries are needed.
	/// </summary>
	public Button[] deathMenuButtons;
	/// <summary>
	/// Polled every frame by UnpauseFunctionality; a branch whose mode and counter match clears it,
	/// and if none match it stays true.
	/// </summary>
	public bool unpause;
	/// <summary>
	/// Per-scene guard so the full-jar prompt spawns once even though its check runs every frame
	/// while the jar stays at 180.
	/// </summary>
	private bool playFullJar;
	/// <summary>
	/// When true, DMSoundTut spawns the mode's death-menu prompt on the next frame and clears it,
	/// but only inside the classic, landing-points or moving-platforms branches.
	/// </summary>
	public bool playDMSound;

	/// <summary>
	/// Each marker is checked on its own, so more than one flag can be set if a scene holds several
	/// markers.
	/// </summary>
	void Awake () 
	{
		lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();

		if(GameObject.Find("IsMainMenu"))
		{
			mainMenu = true;
		}

		if(GameObject.Find("IsClassic"))
		{
			respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
			gameMode = true;
			classicMode = true;
		}

		if(GameObject.Find("IsToasterLaunch"))
		{
			respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
			gameMode = true;
			toasterLaunch = true;
		}

		if(GameObject.Find("IsToaster2Toaster"))
		{
			respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
			gameMode = true;
			toaster2Toaster = true;
		}

		if(GameObject.Find("IsPlat2Plat"))
		{
			respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
			gameMode = true;
			plat2Plat = true;
		}

		if(GameObject.Find("IsMovingPlat"))
		{
			respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
			gameMode = true;
			movingPlats = true;
		}
		
		if(GameObject.Find("IsLanding"))
		{
			respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
			gameMode = true;
			landingPts = true;
		}
		
		if(GameObject.Find("IsReversal"))
		{
			respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
			gameMode = true;
			roleReversal = true;
		}

		if(GameObject.Find("IsGamesName"))
		{
			respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
			gameMode = true;
			gamesName = true;
		}

		if(GameObject.Find("IsBread"))
		{
			bSelectionMenu = true;
		}

		if(GameObject.Find("IsSkins"))
		{
			sSelectionMenu = true;
		}

		if(GameObject.Find("IsSettings"))
		{
			settingsMenu = true;
		}
	}
	
	void Start () 
	{
		// Runs first so pauseScript is assigned before any routine below starts a coroutine that
		// pauses the game.
		SearchForPauseScript();
		FirstTimePlaying();
		IntroToJar();
		ClassicMode();
		BreadSelectionMenu();
		SkinSelectionMenu();
		SettingsMenu();
		ToasterLaunch();
		Toaster2Toaster();
		Plat2Plat();
		MovingPlats();
		LandingPoints();
		GamesName();
	}

	void SearchForPauseScript()
	{
		if( gameMode == true )
		{
			pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
		}
	}

	/// <summary>
	/// Until the FirstTimePlaying key becomes 1, which DelayJarsIntro writes in classic mode, only
	/// buttons 0 and 13 stay usable in the main menu.
	/// </summary>
	void FirstTimePlaying()
	{
		if( mainMenu == true && PlayerPrefs.GetInt("FirstTimePlaying", 0) == 0 )
		{
			mainMenuButtons[0].interactable = true;
			mainMenuButtons[1].interactable = false;
			mainMenuButtons[2].interactable = false;
			mainMenuButtons[3].interactable = false;
			mainMenuButtons[4].interactable = false;
			mainMenuButtons[5].interactable = false;
			mainMenuButtons[6].interactable = false;
			mainMenuButtons[7].interactable = false;
			mainMenuButtons[8].interactable = false;
			mainMenuButtons[9].interactable = false;
			mainMenuButtons[10].interactable = false;
			mainMenuButtons[11].interactable = false;
			mainMenuButtons[12].interactable = false;
			mainMenuButtons[14].interactable = false;
			mainMenuButtons[15].interactable = false;
		}
	}

	/// <summary>
	/// The checks run from the highest value down, so each Start raises MainMenuVisit by exactly
	/// one; an ascending order would carry a 0 through every check to 9 in a single call. Worked
	/// trace: visit 1 writes 1, visit 3 finds 2, shows prompt 0 for 5 s and writes 3, visit 7 finds
	/// 6 and shows prompt 1, and from 9 on nothing happens.
	/// </summary>
	void IntroToJar()
	{
		if(mainMenu == true)
		{
			if( PlayerPrefs.GetInt("MainMenuVisit", 0) == 8 )
			{
				PlayerPrefs.SetInt("MainMenuVisit", 9);
			}
			if( PlayerPrefs.GetInt("MainMenuVisit", 0) == 7 )
			{
				PlayerPrefs.SetInt("MainMenuVisit", 8);
			}
			if( PlayerPrefs.GetInt("MainMenuVisit", 0) == 6 )
			{
				Instantiate(tutorialMessages[1], tutorialPositions[1].position, tutorialPositions[1].rotation);
				StartCoroutine(AdIntroTimer(5.0f));
				PlayerPrefs.SetInt("MainMenuVisit", 7);
			}
			if( PlayerPrefs.GetInt("MainMenuVisit", 0) == 5 )
			{
				PlayerPrefs.SetInt("MainMenuVisit", 6);
			}
			if( PlayerPrefs.GetInt("MainMenuVisit", 0) == 4 )
			{
				PlayerPrefs.SetInt("MainMenuVisit", 5);
			}
			if( PlayerPrefs.GetInt("MainMenuVisit", 0) == 3 )
			{
				PlayerPrefs.SetInt("MainMenuVisit", 4);
			}
			if( PlayerPrefs.GetInt("MainMenuVisit", 0) == 2 )
			{
				Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
				StartCoroutine(JarIntroTimer(5.0f));
				PlayerPrefs.SetInt("MainMenuVisit", 3);
			}
			if( PlayerPrefs.GetInt("MainMenuVisit", 0) == 1 )
			{
				PlayerPrefs.SetInt("MainMenuVisit", 2);
			}
			if( PlayerPrefs.GetInt("MainMenuVisit", 0) == 0 )
			{
				PlayerPrefs.SetInt("MainMenuVisit", 1);
			}
		}
	}
	
	/// <summary>
	/// Removes the prompt by its clone name, so the prefab at tutorialMessages[0] in the main menu
	/// must be named JarIntro for this to find it.
	/// </summary>
	IEnumerator JarIntroTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Destroy(GameObject.Find("JarIntro(Clone)"));
	}

	IEnumerator AdIntroTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Destroy(GameObject.Find("AdsIntro(Clone)"));
	}

	IEnumerator EPIntroTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Destroy(GameObject.Find("EPIntro(Clone)"));
	}

	/// <summary>
	/// Polled from Update; it fires only when jarStatus equals exactly 180, and the FullJar key
	/// keeps it from showing again in later sessions.
	/// </summary>
	void FirstFullJarInMainMenu()
	{
		if(mainMenu == true)
		{
			if( PlayerPrefs.GetInt("FullJar", 0) == 0 )
			{
				if( lord.jarStatus == 180 )
				{
					if(playFullJar == false )
					{
						playFullJar = true;

						// Position comes from index 3 but rotation from index 1.
						Instantiate(tutorialMessages[3], tutorialPositions[3].position, tutorialPositions[1].rotation);
						StartCoroutine(FullJarIntroTimer(5.0f));
						PlayerPrefs.SetInt("FullJar", 1);
					}
				}
			}
		}
	}

	IEnumerator FullJarIntroTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Destroy(GameObject.Find("FullJarIntro(Clone)"));
	}

	/// <summary>
	/// IntroToClassic acts as a stage number. Start reacts only to 0, 4 and 8, checked in
	/// descending order so that writing 4 in the 0 branch cannot also trigger the 4 branch in the
	/// same call. A player who died before stage 4 finished gets the jar intro retried on the next
	/// load.
	/// </summary>
	void ClassicMode()
	{
		if(classicMode == true)
		{
			if( PlayerPrefs.GetInt("IntroToClassic", 0) == 8 )
			{
				StartCoroutine(ClassicDelayJumpPause2(0.75f));
			}
			if( PlayerPrefs.GetInt("IntroToClassic", 0) == 4 )
			{
				StartCoroutine(DelayJarsIntro(1.25f));
			}
			if( PlayerPrefs.GetInt("IntroToClassic", 0) == 0 )
			{
				PlayerPrefs.SetInt("IntroToClassic", 4);
				StartCoroutine(ClassicDelayJumpPause(0.75f));
			}
		}
	}

	/// <summary>
	/// First step of the tap and tilt chain: prompt 0 at 0.75 s, prompt 1 three seconds later
	/// replacing the Tutorial_Tap clone, then after another 2.5 s the Tutorial_Tilt clone is
	/// removed and DelayJarsIntro follows.
	/// </summary>
	IEnumerator ClassicDelayJumpPause(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		PlayerPrefs.SetInt("IntroToClassic", 4);
		Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
		StartCoroutine(ClassicDelayTilt(3.0f));
	}
	
	IEnumerator ClassicDelayTilt(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);

		PlayerPrefs.SetInt("IntroToClassic", 4);
		Instantiate(tutorialMessages[1], tutorialPositions[1].position, tutorialPositions[0].rotation);

		Destroy(GameObject.Find("Tutorial_Tap(Clone)"));

		StartCoroutine(ClassicDestroyTilt(2.5f));
	}

	IEnumerator ClassicDestroyTilt(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);

		PlayerPrefs.SetInt("IntroToClassic", 4);
		Destroy(GameObject.Find("Tutorial_Tilt(Clone)"));
		StartCoroutine(DelayJarsIntro(0.05f));
	}

	/// <summary>
	/// Skipped entirely if the player has died, which leaves the stage at 4 so ClassicMode retries
	/// it on the next load. Otherwise it ends the first-play lock, moves to stage 5 and pauses by
	/// setting pauseGame and swapping the pause and play buttons, the same pattern used by every
	/// pause in this class.
	/// </summary>
	IEnumerator DelayJarsIntro(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);

		if( respawnScript.playerDied == false )
		{
			PlayerPrefs.SetInt("FirstTimePlaying", 1);
			PlayerPrefs.SetInt("IntroToClassic", 5);
			pauseScript.pauseGame = true;
			pauseScript.pause.gameObject.SetActive(false);
			pauseScript.play.gameObject.SetActive(true);
			Instantiate(tutorialMessages[2], tutorialPositions[2].position, tutorialPositions[0].rotation);
			Instantiate(tutorialMessages[3], tutorialPositions[3].position, tutorialPositions[0].rotation);

			// TapTiltTutsPlayAgain counts runs of this step: the first run writes 1, and the
			// second replays the tap and tilt chain and writes 2.
			if( PlayerPrefs.GetInt("TapTiltTutsPlayAgain", 0) == 1 )
			{
				StartCoroutine(ClassicDelayJumpPause2(0.75f));
				PlayerPrefs.SetInt("TapTiltTutsPlayAgain", 2);
			}
			else
			{
				PlayerPrefs.SetInt("TapTiltTutsPlayAgain", 1);
			}
		}
	}

	/// <summary>
	/// Runs once ever, with BreadSelectFirstVisit as a 0 or 1 flag; the prompt is removed after 5 s
	/// by its BreadSelectIntro clone name. The skin and settings routines below follow the same
	/// pattern with their own keys.
	/// </summary>
	void BreadSelectionMenu()
	{
		if(bSelectionMenu == true)
		{
			if( PlayerPrefs.GetInt("BreadSelectFirstVisit", 0) == 0 )
			{
				Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
				StartCoroutine(BreadSelectIntroTimer(5.0f));
				PlayerPrefs.SetInt("BreadSelectFirstVisit", 1);
			}
		}
	}
	
	IEnumerator BreadSelectIntroTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Destroy(GameObject.Find("BreadSelectIntro(Clone)"));
	}

	void SkinSelectionMenu()
	{
		if(sSelectionMenu == true)
		{
			if( PlayerPrefs.GetInt("SkinSelectFirstVisit", 0) == 0 )
			{
				Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
				StartCoroutine(SkinSelectIntroTimer(5.0f));
				PlayerPrefs.SetInt("SkinSelectFirstVisit", 1);
			}
		}
	}
	
	IEnumerator SkinSelectIntroTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Destroy(GameObject.Find("SkinSelectIntro(Clone)"));
	}

	void SettingsMenu()
	{
		if(settingsMenu == true)
		{
			if( PlayerPrefs.GetInt("SettingsFirstVisit", 0) == 0 )
			{
				Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
				StartCoroutine(SettingsIntroTimer(5.0f));
				PlayerPrefs.SetInt("SettingsFirstVisit", 1);
			}
		}
	}
	
	IEnumerator SettingsIntroTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Destroy(GameObject.Find("SoundEffectsIntro(Clone)"));
	}

	/// <summary>
	/// Descending checks again give one step per load: the first load moves 0 to 3 and the second
	/// moves 3 to 4, and both play the tap and tilt chain; from 4 on nothing plays.
	/// </summary>
	void ToasterLaunch()
	{
		if(toasterLaunch == true)
		{
			if( PlayerPrefs.GetInt("IntroToToasterLaunch", 0) == 3 )
			{
				PlayerPrefs.SetInt("IntroToToasterLaunch", 4);
				StartCoroutine(TLDelayJumpPause(0.75f));
			}
			if( PlayerPrefs.GetInt("IntroToToasterLaunch", 0) == 0 )
			{
				PlayerPrefs.SetInt("IntroToToasterLaunch", 3);
				StartCoroutine(TLDelayJumpPause(0.75f));
			}
		}
	}
	
	IEnumerator ToasterLaunchFirstTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		pauseScript.pauseGame = true;
		pauseScript.pause.gameObject.SetActive(false);
		pauseScript.play.gameObject.SetActive(true);
		Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
		
		PlayerPrefs.SetInt("IntroToToasterLaunch", 2);
	}

	/// <summary>
	/// Stage 0 becomes 1 at once, then after 0.75 s T2TFirstTimer pauses, shows prompt 0 and writes
	/// 2, which is the stage UnpauseFunctionality waits for to remove the prompt. Plat2Plat,
	/// MovingPlats, LandingPoints and GamesName use the same 0, 1, 2, 3 pattern with their own
	/// keys.
	/// </summary>
	void Toaster2Toaster()
	{
		if(toaster2Toaster == true)
		{
			if( PlayerPrefs.GetInt("IntroToT2T", 0) == 0 )
			{
				PlayerPrefs.SetInt("IntroToT2T", 1);
				StartCoroutine(T2TFirstTimer(0.75f));
			}
		}
	}
	
	IEnumerator T2TFirstTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		pauseScript.pauseGame = true;
		pauseScript.pause.gameObject.SetActive(false);
		pauseScript.play.gameObject.SetActive(true);
		Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
		
		PlayerPrefs.SetInt("IntroToT2T", 2);
	}

	void Plat2Plat()
	{
		if(plat2Plat == true)
		{
			if( PlayerPrefs.GetInt("IntroToPlat2Plat", 0) == 0 )
			{
				PlayerPrefs.SetInt("IntroToPlat2Plat", 1);
				StartCoroutine(P2PFirstTimer(0.75f));
			}
		}
	}
	
	IEnumerator P2PFirstTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		pauseScript.pauseGame = true;
		pauseScript.pause.gameObject.SetActive(false);
		pauseScript.play.gameObject.SetActive(true);
		Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
		
		PlayerPrefs.SetInt("IntroToPlat2Plat", 2);
	}

	/// <summary>
	/// Stage 3 is reached only after the first prompt is dismissed, so the next load replays the
	/// tap and tilt chain once and moves on to 4.
	/// </summary>
	void MovingPlats()
	{
		if(movingPlats == true)
		{
			if( PlayerPrefs.GetInt("IntroToMovingPlats", 0) == 3 )
			{
				PlayerPrefs.SetInt("IntroToMovingPlats", 4);
				StartCoroutine(AnyDelayJumpPause2(0.75f));
			}
			if( PlayerPrefs.GetInt("IntroToMovingPlats", 0) == 0 )
			{
				PlayerPrefs.SetInt("IntroToMovingPlats", 1);
				StartCoroutine(MovingPlatsFirstTimer(0.75f));
			}
		}
	}
	
	IEnumerator MovingPlatsFirstTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		pauseScript.pauseGame = true;
		pauseScript.pause.gameObject.SetActive(false);
		pauseScript.play.gameObject.SetActive(true);
		Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
		
		PlayerPrefs.SetInt("IntroToMovingPlats", 2);
	}

	void LandingPoints()
	{
		if(landingPts == true)
		{
			if( PlayerPrefs.GetInt("IntroToLandingPoints", 0) == 3 )
			{
				PlayerPrefs.SetInt("IntroToLandingPoints", 4);
				StartCoroutine(AnyDelayJumpPause2(0.75f));
			}
			if( PlayerPrefs.GetInt("IntroToLandingPoints", 0) == 0 )
			{
				PlayerPrefs.SetInt("IntroToLandingPoints", 1);
				StartCoroutine(LandingPointsFirstTimer(0.75f));
			}
		}
	}
	
	IEnumerator LandingPointsFirstTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		pauseScript.pauseGame = true;
		pauseScript.pause.gameObject.SetActive(false);
		pauseScript.play.gameObject.SetActive(true);
		Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
		
		PlayerPrefs.SetInt("IntroToLandingPoints", 2);
	}

	void GamesName()
	{
		if(gamesName == true)
		{
			if( PlayerPrefs.GetInt("IntroToGamesName", 0) == 0 )
			{
				PlayerPrefs.SetInt("IntroToGamesName", 1);
				StartCoroutine(GamesNameFirstTimer(0.75f));
			}
		}
	}
	
	IEnumerator GamesNameFirstTimer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		pauseScript.pauseGame = true;
		pauseScript.pause.gameObject.SetActive(false);
		pauseScript.play.gameObject.SetActive(true);
		Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
		
		PlayerPrefs.SetInt("IntroToGamesName", 2);
	}
	
	/// <summary>
	/// Order matters little since each call keys off different state, but all four run every frame,
	/// so each check must stay cheap and idempotent.
	/// </summary>
	void Update ()
	{
		UnpauseFunctionality();
		DeathMenuInActive();
		FirstFullJarInMainMenu();
		DMSoundTut();
	}

	IEnumerator MPJarPointer(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);

		Instantiate(tutorialMessages[3], tutorialPositions[3].position, tutorialPositions[0].rotation);
		StartCoroutine(MPJarPointerDestroyDelay(3.0f));
	}

	IEnumerator MPJarPointerDestroyDelay(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Destroy(GameObject.Find("IntroToMPJarPointer(Clone)"));
	}

	/// <summary>
	/// Each branch needs both its scene flag and its exact stage, so one press advances one
	/// tutorial by one stage and clears unpause. The classic branches are checked from the highest
	/// stage down.
	/// </summary>
	void UnpauseFunctionality()
	{
		if( unpause == true )
		{
			if( gamesName == true && PlayerPrefs.GetInt("IntroToGamesName", 0) == 2 )
			{
				unpause = false;
				PlayerPrefs.SetInt("IntroToGamesName", 3);
				Destroy(GameObject.Find("Jumping(Clone)"));
			}
			
			if( roleReversal == true && PlayerPrefs.GetInt("IntroToRoleReversal", 0) == 2 )
			{
				unpause = false;
				PlayerPrefs.SetInt("IntroToRoleReversal", 3);
				Destroy(GameObject.Find("Jumping(Clone)"));
			}
			
			if( landingPts == true && PlayerPrefs.GetInt("IntroToLandingPoints", 0) == 2 )
			{
				unpause = false;
				PlayerPrefs.SetInt("IntroToLandingPoints", 3);
				Destroy(GameObject.Find("IntroToLandingPoints(Clone)"));
				StartCoroutine(AnyDelayJumpPause2(0.75f));
			}
			
			if( movingPlats == true && PlayerPrefs.GetInt("IntroToMovingPlats", 0) == 2 )
			{
				unpause = false;
				PlayerPrefs.SetInt("IntroToMovingPlats", 3);
				Destroy(GameObject.Find("IntroToMP(Clone)"));
				// The jar pointer appears at 0.25 s and is removed 3 s later, at 3.25 s, the same
				// moment the tap and tilt chain starts, so the two never overlap.
				StartCoroutine(MPJarPointer(0.25f));
				StartCoroutine(AnyDelayJumpPause2(3.25f));
			}
			
			if( toaster2Toaster == true && PlayerPrefs.GetInt("IntroToT2T", 0) == 2 )
			{
				unpause = false;
				PlayerPrefs.SetInt("IntroToT2T", 3);
				Destroy(GameObject.Find("IntroToT2T(Clone)"));
			}
			
			if( plat2Plat == true && PlayerPrefs.GetInt("IntroToPlat2Plat", 0) == 2 )
			{
				unpause = false;
				PlayerPrefs.SetInt("IntroToPlat2Plat", 3);
				Destroy(GameObject.Find("IntroToPlat2Plat(Clone)"));
			}
			
			if( classicMode == true )
			{
				if( PlayerPrefs.GetInt("IntroToClassic", 0) == 7 )
				{
					unpause = false;
					PlayerPrefs.SetInt("IntroToClassic", 8);
					Destroy(GameObject.Find("UnlockableInGame(Clone)"));
					
					// Replays the opening tap and tilt chain after 1.5 s only when IntroEarlyDeath
					// holds 2.
					if(PlayerPrefs.GetInt("IntroEarlyDeath", 0) == 2)
					{
						StartCoroutine(ClassicDelayJumpPause(1.5f));
					}
				}
				
				// Stage 5 is the jar prompt from DelayJarsIntro; dismissing it removes both jar
				// point prompts and leads on to the unlockable prompt.
				if( PlayerPrefs.GetInt("IntroToClassic", 0) == 5 )
				{
					unpause = false;
					PlayerPrefs.SetInt("IntroToClassic", 6);
					Destroy(GameObject.Find("Jar5Pts(Clone)"));
					Destroy(GameObject.Find("Jar10Pts(Clone)"));
					StartCoroutine(DelayUnlockableIntro(1.25f));
				}
				
				if( PlayerPrefs.GetInt("IntroToClassic", 0) == 3 )
				{
					unpause = false;
					PlayerPrefs.SetInt("IntroToClassic", 4);
					Destroy(GameObject.Find("TiltPhone(Clone)"));
					StartCoroutine(DelayJarsIntro(5.0f));
				}
				
				if( PlayerPrefs.GetInt("IntroToClassic", 0) == 1 )
				{
					unpause = false;
					PlayerPrefs.SetInt("IntroToClassic", 2);
					Destroy(GameObject.Find("Jumping(Clone)"));
					StartCoroutine(DelayTilt(0.5f));
				}

			}
		}
	}

	/// <summary>
	/// spawnNumber is written before the wait, so the spawner is changed at once even if the player
	/// dies during the 1.25 s and the prompt is skipped; a PigeonSpawner object must exist.
	/// </summary>
	IEnumerator DelayUnlockableIntro(float waitTime)
	{
		UnlockableSpawner unlockSpawner = GameObject.Find("PigeonSpawner").GetComponent<UnlockableSpawner>();
		unlockSpawner.spawnNumber = 12;
		
		yield return new WaitForSeconds(waitTime);
		
		if( respawnScript.playerDied == false )
		{
			PlayerPrefs.SetInt("IntroToClassic", 7);
			pauseScript.pauseGame = true;
			pauseScript.pause.gameObject.SetActive(false);
			pauseScript.play.gameObject.SetActive(true);
			Instantiate(tutorialMessages[4], tutorialPositions[4].position, tutorialPositions[0].rotation);
		}
	}

	IEnumerator DelayTilt(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		PlayerPrefs.SetInt("IntroToClassic", 3);
		Instantiate(tutorialMessages[1], tutorialPositions[1].position, tutorialPositions[0].rotation);
	}

	/// <summary>
	/// Runs every frame in classic mode: while the player is dead at stage 4, only death-menu
	/// button 0 stays usable and IntroEarlyDeath is written as 1; in every other frame it is
	/// overwritten with 5.
	/// </summary>
	void DeathMenuInActive()
	{
		if(classicMode == true)
		{
			if( respawnScript.playerDied == true && PlayerPrefs.GetInt("IntroToClassic", 0) == 4 )
			{
				PlayerPrefs.SetInt("IntroEarlyDeath", 1);
				deathMenuButtons[0].interactable = true;
				deathMenuButtons[1].interactable = false;
				deathMenuButtons[2].interactable = false;
				deathMenuButtons[3].interactable = false;
				deathMenuButtons[4].interactable = false;
				deathMenuButtons[5].interactable = false;
				deathMenuButtons[6].interactable = false;
			}
			else
			{
				PlayerPrefs.SetInt("IntroEarlyDeath", 5);
			}
		}
	}

	/// <summary>
	/// Toaster-launch version of the tap and tilt chain: prompt 1 is removed by the name
	/// Tutorial_Tap2Launch and prompt 2 by Tutorial_Tilt, so those prefab names must match.
	/// </summary>
	IEnumerator TLDelayJumpPause(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Instantiate(tutorialMessages[1], tutorialPositions[1].position, tutorialPositions[0].rotation);
		StartCoroutine(TLDelayTilt(3.0f));
	}
	
	IEnumerator TLDelayTilt(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Instantiate(tutorialMessages[2], tutorialPositions[2].position, tutorialPositions[0].rotation);
		
		Destroy(GameObject.Find("Tutorial_Tap2Launch(Clone)"));
		
		StartCoroutine(TLDestroyTilt(2.5f));
	}
	
	IEnumerator TLDestroyTilt(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Destroy(GameObject.Find("Tutorial_Tilt(Clone)"));
	}

	/// <summary>
	/// Shared chain for moving platforms and landing points: prompt 1 at the given delay, prompt 2
	/// three seconds later replacing the Tutorial_Tap clone, and the Tutorial_Tilt clone removed
	/// 2.5 s after that, 5.5 s after the prompt first appears.
	/// </summary>
	IEnumerator AnyDelayJumpPause2(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Instantiate(tutorialMessages[1], tutorialPositions[1].position, tutorialPositions[0].rotation);
		StartCoroutine(AnyDelayTilt2(3.0f));
	}
	
	IEnumerator AnyDelayTilt2(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Instantiate(tutorialMessages[2], tutorialPositions[2].position, tutorialPositions[0].rotation);
		
		Destroy(GameObject.Find("Tutorial_Tap(Clone)"));
		
		StartCoroutine(AnyDestroyTilt2(2.5f));
	}
	
	IEnumerator AnyDestroyTilt2(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		Destroy(GameObject.Find("Tutorial_Tilt(Clone)"));
	}

	/// <summary>
	/// Repeat run of the classic tap and tilt chain; each step writes stage 9, after which
	/// ClassicMode no longer reacts.
	/// </summary>
	IEnumerator ClassicDelayJumpPause2(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		PlayerPrefs.SetInt("IntroToClassic", 9);
		Instantiate(tutorialMessages[0], tutorialPositions[0].position, tutorialPositions[0].rotation);
		StartCoroutine(ClassicDelayTilt2(3.0f));
	}
	
	IEnumerator ClassicDelayTilt2(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		PlayerPrefs.SetInt("IntroToClassic", 9);
		Instantiate(tutorialMessages[1], tutorialPositions[1].position, tutorialPositions[0].rotation);
		
		Destroy(GameObject.Find("Tutorial_Tap(Clone)"));
		
		StartCoroutine(ClassicDestroyTilt2(2.5f));
	}

	IEnumerator ClassicDestroyTilt2(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		PlayerPrefs.SetInt("IntroToClassic", 9);
		Destroy(GameObject.Find("Tutorial_Tilt(Clone)"));
	}

	/// <summary>
	/// The prompt spawns every time the flag is raised, whatever the counters hold. The counter
	/// checks run from high to low so each call adds exactly one: TutDeathMenu stops at 3, and
	/// TutLPDeathMenu and TutMPDeathMenu stop at 2.
	/// </summary>
	void DMSoundTut()
	{
		if(playDMSound == true)
		{
			//Classic Mode Only
			if(classicMode == true)
			{
				// Classic mode uses prompt 5, landing points prompt 3 and moving platforms prompt
				// 4.
				Instantiate(tutorialMessages[5], tutorialPositions[5].position, tutorialPositions[0].rotation);
				playDMSound = false;
				
				if( PlayerPrefs.GetInt("TutDeathMenu", 0) == 2 )
				{
					PlayerPrefs.SetInt("TutDeathMenu", 3);
				}
				if( PlayerPrefs.GetInt("TutDeathMenu", 0) == 1 )
				{
					PlayerPrefs.SetInt("TutDeathMenu", 2);
				}
				if( PlayerPrefs.GetInt("TutDeathMenu", 0) == 0 )
				{
					PlayerPrefs.SetInt("TutDeathMenu", 1);
				}
			}
			//Landing Points Only
			if(landingPts == true)
			{
				Instantiate(tutorialMessages[3], tutorialPositions[3].position, tutorialPositions[0].rotation);
				playDMSound = false;
				
				if( PlayerPrefs.GetInt("TutLPDeathMenu", 0) == 1 )
				{
					PlayerPrefs.SetInt("TutLPDeathMenu", 2);
				}
				if( PlayerPrefs.GetInt("TutLPDeathMenu", 0) == 0 )
				{
					PlayerPrefs.SetInt("TutLPDeathMenu", 1);
				}
			}
			//Moving Plats Only
			if(movingPlats == true)
			{
				Instantiate(tutorialMessages[4], tutorialPositions[4].position, tutorialPositions[0].rotation);
				playDMSound = false;
				if( PlayerPrefs.GetInt("TutMPDeathMenu", 0) == 1 )
				{
					PlayerPrefs.SetInt("TutMPDeathMenu", 2);
				}
				if( PlayerPrefs.GetInt("TutMPDeathMenu", 0) == 0 )
				{
					PlayerPrefs.SetInt("TutMPDeathMenu", 1);
				}
			}
		}
	}
}
