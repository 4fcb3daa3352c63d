using UnityEngine;
using GooglePlayGames;

/// <summary>
/// A collectible jar that picks its lifetime and parent from the scene's mode markers and scores
/// into whichever score manager the player's mode flags select.
/// </summary>
public class CondimentsScript : MonoBehaviour
{		
	PlayerScript pScript;//Player Script
	ScoreManager scoreScript;//Score Manager
	ScoreManagerLandingPoints scoreScriptLanding;//Score Manager for Landing Points
	ScoreManagerRoleReversal scoreScriptReversal;//Score Manager for Role Reversal
	ScoreManagerToasterLaunch scoreScriptToasterLaunch;//Score Manager for Toaster Launch
	ScoreManagerToaster2Toaster scoreScriptToaster2Toaster;//Score Manager for Toaster2Toaster
	ScoreManagerGamesName scoreScriptGamesName;//Score Manager for Games Name
	ScoreManagerMovingPlat scoreScriptMovingPlat;//Score Manager for Moving Platform
	ScoreManagerPlat2Plat scoreScriptPlat2Plat;//Score Manager for Plat2Plat
	OverLordScript lord;//Game Manager
	GooglePlayScript googleScript;//Google Play Script
	public bool isT2T;//To check if game mode is T2T
	public bool isRR;//To check if game mode is Role Reversal
	public bool isMP;//To check if game mode is M P
	RRBabyPigeonAnimator babyPScript;//Baby pigeon script - meant to be used for roll animations
	Animator anim;//Animator component 
	bool destroy;//Destroy animation switch
	bool activatePts;//To make sure we don't repeat adding points
	public AudioClip[] soundEffects;//The audio clips of sound effects
	public bool mpSpawnGroup;//To check if condiment set is part of the initial spawn, or if it's been spawned more than once
	float mpTimer;//Timer for extra bonus points (for moving platform)
	int mpTimerPts;//The amount of seconds left on the timer, in intergers
	PlayerRespawn respawnScript;//The death script of the player: PlayerRespawn
	
	void Awake ()
	{
		anim = GetComponent<Animator>();//Animator component
		pScript = GameObject.FindWithTag("Player").GetComponent<PlayerScript>();//Player Script
		
		if(GameObject.Find("IsToaster2Toaster"))//T2T is in the scene
		{
			isT2T = true;//Set true
		}
		
		if(GameObject.Find("IsReversal"))//Role Reversal is in the scene
		{		
			isRR = true;//Set true
			babyPScript = GameObject.Find("BabyPigeons").GetComponent<RRBabyPigeonAnimator>();//Need to grab script here to make sure roll animations work
		}
		
		if(GameObject.Find("IsMovingPlat"))//Moving Platform is in the scene
		{		
			isMP = true;//Set true
			// The bonus starts at 7 seconds, so a jar caught right away adds up to 7 points on top
			// of the base 10.
			mpTimer = 7.0f;//Set initial timer value
		}
	}
	
	void Start ()
	{
		//Find scripts:
		lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
		googleScript = GameObject.Find("OverLord").GetComponent<GooglePlayScript>();
		FindScoreManager();
		
		//Destroy condiments based on game mode:
		if(isT2T == false && isMP == false)
		{
			// T2T and moving platform jars get their own lifetimes below; this branch covers every
			// other mode.
			Destroy(gameObject, 6.0f);//Destroy object after 6 seconds
			Transform parent = GameObject.Find("CondimentSpawnPos1").transform;//Set parent object
			transform.parent = parent;//Set parent of object - used to clear up hierarchy
		}
		
		if(isT2T == true)
		{
			Destroy(gameObject, 12.0f);//Destroy object after 12 seconds
			Transform parent = GameObject.Find("CondimentSpawnPos1").transform;//Set parent object
			transform.parent = parent;//Set parent of object - used to clear up hierarchy
		}
		
		if(isMP == true)
		{
			Destroy(gameObject, 120.0f);//Destroy object after 120 seconds
			Transform parent = GameObject.Find("CondimentSpawnPos0").transform;//Set parent object
			transform.parent = parent;//Set parent of object - used to clear up hierarchy
		}
		
		// KillBox must be in every scene, since OnTriggerEnter2D reads respawnScript without a
		// null check.
		respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
	}
	
	/// <summary>
	/// Only the managers for the active mode flags are found; GivePoints must check the same flags,
	/// or it reads a null field.
	/// </summary>
	void FindScoreManager()
	{
		//Classic Mode:
		if(pScript.isClassicMode == true)//If classic mode is true...
		{
			scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManager>();//Get Score Manager
		}
		
		//Landing Points:
		if(pScript.isLandingPoints == true)//If landing points is true...
		{
			scoreScriptLanding = GameObject.Find("ScoreManager").GetComponent<ScoreManagerLandingPoints>();//Get Score Manager
		}
		
		//Role Reversal:
		if(pScript.isRoleReversal == true)//If role reversal is true...
		{
			scoreScriptReversal = GameObject.Find("ScoreManager").GetComponent<ScoreManagerRoleReversal>();//Get Score Manager
		}
		
		//Toaster Launch:
		if(pScript.isToasterLaunch == true)//If toaster launch is true...
		{
			scoreScriptToasterLaunch = GameObject.Find("ScoreManager").GetComponent<ScoreManagerToasterLaunch>();//Get Score Manager
		}
		
		//Toaster2Toaster Mode:
		if(pScript.isToaster2Toaster == true)//If T2T is true...
		{
			scoreScriptToaster2Toaster = GameObject.Find("ScoreManager").GetComponent<ScoreManagerToaster2Toaster>();//Get Score Manager
		}
		
		//Games Name Mode:
		if(pScript.isGamesName == true)//If Games Name is true...
		{
			scoreScriptGamesName = GameObject.Find("ScoreManager").GetComponent<ScoreManagerGamesName>();//Get Score Manager
		}
		
		//Moving Platform:
		if(pScript.isMovingPlatform == true)//If Moving Platform is true...
		{
			scoreScriptMovingPlat = GameObject.Find("ScoreManager").GetComponent<ScoreManagerMovingPlat>();//Get Score Manager
		}
		
		//Plat2Plat:
		if(pScript.isPlat2Plat == true)//If Plat2Plat is true...
		{
			scoreScriptPlat2Plat = GameObject.Find("ScoreManager").GetComponent<ScoreManagerPlat2Plat>();//Get Score Manager
		}
	}
	
	/// <summary>
	/// Needs an AudioSource on this object and at least one clip in soundEffects.
	/// </summary>
	void SoundEffects(int clip)
	{
		//Set clip to play 
		GetComponent<AudioSource>().clip = soundEffects[clip];
		//Play sound
		GetComponent<AudioSource>().Play();
	}
	
	void Update ()
	{
		// The Animator needs a bool parameter named Destroy; it is set every frame from the field.
		anim.SetBool("Destroy", destroy);//Destroy switch
		MPTimerUpdate();
	}
	
	void MPTimerUpdate()
	{
		if(isMP == true)
		{
			mpTimer -= Time.deltaTime;//Count down
			// Casting truncates toward zero, so 6.9 seconds left gives 6 bonus points.
			mpTimerPts = (int)mpTimer;//Convert timer to intergers
			
			//Reset the timer to 0 if it ever goes into negatives
			if(mpTimer <= 0.0f)
			{
				mpTimer = 0.0f;	
			}
		}
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		// Dead players cannot collect; the sound plays before the second alive check, which reads
		// the player's own respawn reference.
		if(other.tag == "Player" && respawnScript.playerDied != true)//If the player enters the spawn trigger...
		{
			SoundEffects(0);//Play Sound Effects
			if(pScript.respawnScript.playerDied != true && destroy != true)//If player is alive and the jar not yet caught...
			{
				if(isRR == true)//Role Reversal
				{
					babyPScript.hungry = true;//Set worm animation to hungry
					babyPScript.idle = false;
					babyPScript.anim01 = false;
					babyPScript.anim02 = false;
					babyPScript.anim03 = false;
					
					if(PlayerPrefs.GetInt("AchieveCollectFirstWorms", 0) == 0)
					{
						PlayerPrefs.SetInt("AchieveCollectFirstWorms", 1);
					}
				}
				
				// These counters grow once per jar: a later entry during the destroy animation is
				// not counted again.
				lord.totalCollected ++;//Add to count of collected condiments
				pScript.jarsCurGame ++;//Add to count of collection per game
				destroy = true;//Start destroy animation
				GivePoints();//Give points
				
				//Achievements:
				if(lord.totalCollected <= 10)
				{
					PlayGamesPlatform.Instance.IncrementAchievement("ACHIEVEMENT_FIRST_CATCH_ID", 1, (bool success) => {//'First Catch' Achievement:
					});
				}
				
				if(lord.totalCollected <= 100)
				{
					PlayGamesPlatform.Instance.IncrementAchievement("ACHIEVEMENT_CONDITIONAL_CATCH_ID", 1, (bool success) => {//'Conditional Catch' Achievement:
					});
				}
			}
		}
	}
	
	void GivePoints()//Give the player points
	{
		// activatePts makes points land once per jar even if the trigger fires again during the
		// destroy animation.
		if(activatePts == false)
		{		
			//Allow point to show up
			activatePts = true;
			lord.plus2 = true;
			
			if(pScript.isClassicMode == true)//If Classic Mode is true...
			{
				scoreScript.score += 10.0f;//Give 10 points
			}
			
			if(pScript.isLandingPoints == true)//If Landing Points is true...
			{
				scoreScriptLanding.score += 10.0f;//Give 10 points
			}
			
			if(pScript.isRoleReversal == true)//If Role Reversal is true...
			{
				scoreScriptReversal.score += 10.0f;//Give 10 points
			}
			
			if(pScript.isToasterLaunch == true)//If Toaster Launch is true...
			{
				scoreScriptToasterLaunch.score += 10.0f;//Give 10 points
			}
			
			if(pScript.isToaster2Toaster == true)//If T2T is true...
			{
				scoreScriptToaster2Toaster.score += 10.0f;//Give 10 points
			}
			
			if(pScript.isGamesName == true)//If Games Name is true...
			{
				scoreScriptGamesName.score += 10.0f;//Give 10 points
			}
			
			if(pScript.isMovingPlatform == true)//If Moving Platform is true...
			{
				scoreScriptMovingPlat.score += 10.0f;//Give 10 points
				// Modes are not exclusive in code; every flag that is true adds its own 10 points.
				scoreScriptMovingPlat.score += mpTimerPts;//Gives leftover seconds as points bonus
				Debug.Log(mpTimerPts);
			}
			
			if(pScript.isPlat2Plat == true)//If Plat2Plat is true...
			{
				scoreScriptPlat2Plat.score += 10.0f;//Give 10 points
			}
		}
	}
}
