/*
 * Awards achievements through a handshake with PlayerPrefs. Other code writes a progress key such
 * as AchieveLaunch10Times, and each frame the Achievements* reader methods turn those keys into
 * trigger flags. AchievementManager then turns each raised trigger into a one-time award: it adds
 * to lord.jarStatus, saves a matching Backup key as 1, and raises lord.percent100 for every
 * achievement except the ad and Everyplay extras. LoadAchvStatus runs in Start, before the first
 * Update, so awards from earlier sessions already have their Backup flag set and are not paid
 * again.
 */
using UnityEngine;

public class AchievementScript : MonoBehaviour 
{
	/*
	 * Establish the variables that decide which achievements are unlocked and launched first, but also how they're saved in preferences.
	 * 
	*/
	private OverLordScript lord;
	/// <summary>
	/// Each achievement has two flags. The plain flag is a trigger that the readers raise and the
	/// manager clears once it pays. The Backup flag records that the award was already paid and is
	/// saved to PlayerPrefs. A trigger pays only while its Backup is still false.
	/// </summary>
	public bool unlockInGame, unlockInGameBackup;
	public bool unlockTwiceOneGame, unlockTwiceOneGameBackup;
	public bool unlockInPrizeScene, unlockInPrizeSceneBackup;
	public bool unlockAllSkins, unlockAllSkinsBackup;
	public bool unlockAllBread, unlockAllBreadBackup;
	
	public bool launchBirdhouse, launchBirdhouseBackup;
	public bool launch10Times, launch10TimesBackup;
	public bool launch100Times, launch100TimesBackup;
	public bool launch20TimesOneGame, launch20TimesOneGameBackup;
	
	public bool collectCanOfWorms, collectCanOfWormsBackup;
	public bool collect10Times, collect10TimesBackup;
	public bool collect100Times, collect100TimesBackup;
	public bool collect15TimesOneGame, collect15TimesOneGameBackup;
	
	public bool score100AllGameModes, score100AllGameModesBackup;
	public bool score250AllGameModes, score250AllGameModesBackup;
	public bool score500AllGamemodes, score500AllGamemodesBackup;
	public bool score1000AnyMode, score1000AnyModeBackup;
	
	public bool changeSoundEffect, changeSoundEffectBackup;
	public bool watchAnAd, watchAnAdBackup;
	public bool upload2Everyplay, upload2EveryplayBackup;
	
	public bool percent100, percent100Backup;

	
	private void Awake()
	{
		// Needs a scene object named OverLord that carries an OverLordScript. AchievementManager
		// and AchievementsUnlockables use lord on every frame.
		lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
	}
	
	/*
	 * Pulls from the saved achievement backups to make sure, you know, the achievements stay unlocked.
	 * 
	*/
	private void Start()
	{
		// Runs after Awake, so lord is already set before any Update reaches AchievementManager.
		LoadAchvStatus();
	}
	
	/*
	 * Goes over the saved achievement unlocks in key form and checks for their 1 or 0 once it reaches them.
	 * 
	*/
	private void LoadAchvStatus()
	{
		// Loading only sets Backup flags. It adds nothing to lord.jarStatus or lord.percent100 and
		// leaves the triggers alone. A missing key reads as 0, so a fresh install starts with
		// every Backup false.
		if(PlayerPrefs.GetInt("UnlockInGameBackup", 0) == 1)
		{
			unlockInGameBackup = true;
		}
		// The key says "TwiceInGame" while the field says "TwiceOneGame"; the save in
		// AchievementManager uses this same key, so both must change together.
		if(PlayerPrefs.GetInt("UnlockTwiceInGameBackup", 0) == 1)
		{
			unlockTwiceOneGameBackup = true;
		}
		if(PlayerPrefs.GetInt("UnlockInPrizeSceneBackup", 0) == 1)
		{
			unlockInPrizeSceneBackup = true;
		}
		if(PlayerPrefs.GetInt("UnlockAllSkinsBackup", 0) == 1)
		{
			unlockAllSkinsBackup = true;
		}
		if(PlayerPrefs.GetInt("UnlockAllBreadBackup", 0) == 1)
		{
			unlockAllBreadBackup = true;
		}
		
		if(PlayerPrefs.GetInt("LaunchBirdhouseBackup", 0) == 1)
		{
			launchBirdhouseBackup = true;
		}
		if(PlayerPrefs.GetInt("Launch10TimesBackup", 0) == 1)
		{
			launch10TimesBackup = true;
		}
		if(PlayerPrefs.GetInt("Launch100TimesBackup", 0) == 1)
		{
			launch100TimesBackup = true;
		}
		// The key says "Fast" while the field says "OneGame"; this key must match the one written
		// in AchievementManager.
		if(PlayerPrefs.GetInt("Launch20TimesFastBackup", 0) == 1)
		{
			launch20TimesOneGameBackup = true;
		}
		
		// The spelling CollectCanofWorms, with a lowercase "of", must match the key saved in
		// AchievementManager.
		if(PlayerPrefs.GetInt("CollectCanofWormsBackup", 0) == 1)
		{
			collectCanOfWormsBackup = true;
		}
		if(PlayerPrefs.GetInt("Collect10TimesBackup", 0) == 1)
		{
			collect10TimesBackup = true;
		}
		if(PlayerPrefs.GetInt("Collect100TimesBackup", 0) == 1)
		{
			collect100TimesBackup = true;
		}
		if(PlayerPrefs.GetInt("Collect15TimesFastBackup", 0) == 1)
		{
			collect15TimesOneGameBackup = true;
		}
		
		if(PlayerPrefs.GetInt("Score100Backup", 0) == 1)
		{
			score100AllGameModesBackup = true;
		}
		if(PlayerPrefs.GetInt("Score250Backup", 0) == 1)
		{
			score250AllGameModesBackup = true;
		}
		if(PlayerPrefs.GetInt("Score500Backup", 0) == 1)
		{
			score500AllGamemodesBackup = true;
		}
		if(PlayerPrefs.GetInt("Score1000Backup", 0) == 1)
		{
			score1000AnyModeBackup = true;
		}
		
		if(PlayerPrefs.GetInt("ChangeSoundEffectBackup", 0) == 1)
		{
			changeSoundEffectBackup = true;
		}
		if(PlayerPrefs.GetInt("AdBackup", 0) == 1)
		{
			watchAnAdBackup = true;
		}
		if(PlayerPrefs.GetInt("EveryplayBackup", 0) == 1)
		{
			upload2EveryplayBackup = true;
		}
		if(PlayerPrefs.GetInt("Percent100Backup", 0) == 1)
		{
			percent100Backup = true;
		}
	}
	
	private void ScoreAchievementBackup()
	{
	}
	
	/*
	 * Constantly updated so the achievements are always up to date.
	 * Even checks for changes on achievements so it can readjust completion percents.
	 * 
	*/
	private void Update()
	{
		// AchievementManager runs before the readers, so a trigger raised in frame N is paid in
		// frame N+1. When the manager pays and clears a trigger, a reader whose key is still 1
		// raises it again later in that same frame. The Backup check ignores that trigger from
		// then on.
		AchievementManager();
		AchievementExtras();
		AchievementsUnlockables();
		AchievementsLaunching();
		AchievementsCollecting();
		AchievementsScores();
	}
	
	/*
	 * Manages all the achievements; their completion, the jar progress and saving them.
	 * 
	*/
	private void AchievementManager()
	{
		// Every block keeps the same order: count, mark Backup, clear the trigger, add to the jar,
		// save. Setting Backup in memory, and not only in PlayerPrefs, is what blocks a trigger
		// that is raised again on the next frame.
		if(unlockInGame && unlockInGameBackup == false)
		{
			lord.percent100++;
			unlockInGameBackup = true;
			unlockInGame = false;
			// These are integer divisions: 360 / 20 adds 18. Elsewhere 360 / 10 adds 36, 360 / 8
			// adds 45, 360 / 4 adds 90 and 360 / 2 adds 180. Some blocks write the amount
			// directly, such as 27 or 36.
			lord.jarStatus += 360 / 20;
			PlayerPrefs.SetInt("UnlockInGameBackup", 1);
		}
		if(unlockTwiceOneGame && unlockTwiceOneGameBackup == false)
		{
			lord.percent100++;
			unlockTwiceOneGameBackup = true;
			unlockTwiceOneGame = false;
			lord.jarStatus += 360 / 8;
			PlayerPrefs.SetInt("UnlockTwiceInGameBackup", 1);
		}
		if(unlockInPrizeScene && unlockInPrizeSceneBackup == false)
		{
			lord.percent100++;
			unlockInPrizeSceneBackup = true;
			unlockInPrizeScene = false;
			lord.jarStatus += 360 / 20;
			PlayerPrefs.SetInt("UnlockInPrizeSceneBackup", 1);
		}
		if(unlockAllSkins && unlockAllSkinsBackup == false)
		{
			lord.percent100++;
			unlockAllSkinsBackup = true;
			unlockAllSkins = false;
			lord.jarStatus += 360 / 4;
			PlayerPrefs.SetInt("UnlockAllSkinsBackup", 1);
		}
		if(unlockAllBread && unlockAllBreadBackup == false)
		{
			lord.percent100++;
			unlockAllBreadBackup = true;
			unlockAllBread = false;
			lord.jarStatus += 360 / 4;
			PlayerPrefs.SetInt("UnlockAllBreadBackup", 1);
		}
		if(launchBirdhouse && launchBirdhouseBackup == false)
		{
			lord.percent100++;
			launchBirdhouseBackup = true;
			launchBirdhouse = false;
			lord.jarStatus += 360 / 20;
			PlayerPrefs.SetInt("LaunchBirdhouseBackup", 1);
		}
		if(launch10Times && launch10TimesBackup == false)
		{
			lord.percent100++;
			launch10TimesBackup = true;
			launch10Times = false;
			lord.jarStatus += 27;
			PlayerPrefs.SetInt("Launch10TimesBackup", 1);
		}
		if(launch100Times && launch100TimesBackup == false)
		{
			lord.percent100++;
			launch100TimesBackup = true;
			launch100Times = false;
			lord.jarStatus += 36;
			PlayerPrefs.SetInt("Launch100TimesBackup", 1);
		}
		if(launch20TimesOneGame && launch20TimesOneGameBackup == false)
		{
			lord.percent100++;
			launch20TimesOneGameBackup = true;
			launch20TimesOneGame = false;
			lord.jarStatus += 360 / 8;
			PlayerPrefs.SetInt("Launch20TimesFastBackup", 1);
		}
		if(collectCanOfWorms && collectCanOfWormsBackup == false)
		{
			lord.percent100++;
			collectCanOfWormsBackup = true;
			collectCanOfWorms = false;
			lord.jarStatus += 360 / 20;
			PlayerPrefs.SetInt("CollectCanofWormsBackup", 1);
		}
		if(collect10Times && collect10TimesBackup == false)
		{
			lord.percent100++;
			collect10TimesBackup = true;
			collect10Times = false;
			lord.jarStatus += 27;
			PlayerPrefs.SetInt("Collect10TimesBackup", 1);
		}
		if(collect100Times && collect100TimesBackup == false)
		{
			lord.percent100++;
			collect100TimesBackup = true;
			collect100Times = false;
			lord.jarStatus += 36;
			PlayerPrefs.SetInt("Collect100TimesBackup", 1);
		}
		if(collect15TimesOneGame && collect15TimesOneGameBackup == false)
		{
			lord.percent100++;
			collect15TimesOneGameBackup = true;
			collect15TimesOneGame = false;
			lord.jarStatus += 360 / 8;
			PlayerPrefs.SetInt("Collect15TimesFastBackup", 1);
		}
		if(score100AllGameModes && score100AllGameModesBackup == false)
		{
			lord.percent100++;
			score100AllGameModesBackup = true;
			score100AllGameModes = false;
			lord.jarStatus += 360 / 10;
			PlayerPrefs.SetInt("Score100Backup", 1);
		}
		if(score250AllGameModes && score250AllGameModesBackup == false)
		{
			lord.percent100++;
			score250AllGameModesBackup = true;
			score250AllGameModes = false;
			lord.jarStatus += 360 / 8;
			PlayerPrefs.SetInt("Score250Backup", 1);
		}
		if(score500AllGamemodes && score500AllGamemodesBackup == false)
		{
			lord.percent100++;
			score500AllGamemodesBackup = true;
			score500AllGamemodes = false;
			lord.jarStatus += 360 / 4;
			PlayerPrefs.SetInt("Score500Backup", 1);
		}
		if(score1000AnyMode && score1000AnyModeBackup == false)
		{
			lord.percent100++;
			score1000AnyModeBackup = true;
			score1000AnyMode = false;
			lord.jarStatus += 360 / 2;
			PlayerPrefs.SetInt("Score1000Backup", 1);
		}
		if(changeSoundEffect && changeSoundEffectBackup == false)
		{
			lord.percent100++;
			changeSoundEffectBackup = true;
			changeSoundEffect = false;
			lord.jarStatus += 27;
			PlayerPrefs.SetInt("ChangeSoundEffectBackup", 1);
		}
		// The ad and Everyplay extras pay like the sound extra but are not counted in
		// lord.percent100, whose 100% report waits for the 18 achievements above.
		if(watchAnAd && watchAnAdBackup == false)
		{
			watchAnAdBackup = true;
			watchAnAd = false;
			lord.jarStatus += 27;
			PlayerPrefs.SetInt("AdBackup", 1);
		}
		if(upload2Everyplay && upload2EveryplayBackup == false)
		{
			upload2EveryplayBackup = true;
			upload2Everyplay = false;
			lord.jarStatus += 27;
			PlayerPrefs.SetInt("EveryplayBackup", 1);
		}
		// AchievementExtras raises percent100 when the Percent100 key reaches 32. Its award is
		// itself counted in lord.percent100.
		if(percent100 && percent100Backup == false)
		{
			lord.percent100++;
			percent100Backup = true;
			percent100 = false;
			lord.jarStatus += 360/2;
			PlayerPrefs.SetInt("Percent100Backup", 1);
		}
	}
	
	/// <summary>
	/// Reads keys that other code moves to 2, or to 32 for Percent100. The trigger is raised once
	/// and the key is moved to 3, or 33, so later frames match nothing and the trigger stays false
	/// after the manager clears it.
	/// </summary>
	private void AchievementExtras()
	{
		if(PlayerPrefs.GetInt("ChangeSoundEffect", 0) == 2)
		{
			changeSoundEffect = true;
			PlayerPrefs.SetInt("ChangeSoundEffect", 3);
		}
		if(PlayerPrefs.GetInt("AdFirstTime", 0) == 2)
		{
			watchAnAd = true;
			PlayerPrefs.SetInt("AdFirstTime", 3);
		}
		if(PlayerPrefs.GetInt("Upload2EveryPlay", 0) == 2)
		{
			upload2Everyplay = true;
			PlayerPrefs.SetInt("Upload2EveryPlay", 3);
		}
		if(PlayerPrefs.GetInt("Percent100", 0) == 32)
		{
			percent100 = true;
			PlayerPrefs.SetInt("Percent100", 33);
		}
	}
		
	private void AchievementsScores()
	{
		// In every reader, a key at 0 forces its trigger off. Any value other than 0 and the value
		// being matched leaves the trigger as it is.
		if(PlayerPrefs.GetInt("AllModesGet100", 0) == 0)
		{
			score100AllGameModes = false;
		}
		// Fires only at exactly 6 and then moves the key to 7. Values 1 to 5, and 7 or more, never
		// raise this trigger.
		if(PlayerPrefs.GetInt("AllModesGet100", 0) == 6)
		{
			score100AllGameModes = true;
			PlayerPrefs.SetInt("AllModesGet100", 7);
		}
		if(PlayerPrefs.GetInt("AllModesGet250", 0) == 0)
		{
			score250AllGameModes = false;
		}
		if(PlayerPrefs.GetInt("AllModesGet250", 0) == 6)
		{
			score250AllGameModes = true;
			PlayerPrefs.SetInt("AllModesGet250", 7);
		}
		if(PlayerPrefs.GetInt("AllModesGet500", 0) == 0)
		{
			score500AllGamemodes = false;
		}
		if(PlayerPrefs.GetInt("AllModesGet500", 0) == 6)
		{
			score500AllGamemodes = true;
			PlayerPrefs.SetInt("AllModesGet500", 7);
		}
		if(PlayerPrefs.GetInt("Score1000", 0) == 0)
		{
			score1000AnyMode = false;
		}
		// This is left at 1 and never advanced, so the trigger is raised every frame;
		// AchievementManager's Backup check keeps it from being counted twice.
		if(PlayerPrefs.GetInt("Score1000", 0) == 1)
		{
			score1000AnyMode = true;
		}
	}
	
	/// <summary>
	/// The handshakes differ here. The 10-jar and 100-jar keys move from 1 to 2 after one read. The
	/// first-worms and 15-in-one-game keys stay at 1 and raise their triggers every frame, leaving
	/// repeats to the Backup check in AchievementManager.
	/// </summary>
	private void AchievementsCollecting()
	{
		if(PlayerPrefs.GetInt("AchieveCollectFirstWorms", 0) == 0)
		{
			collectCanOfWorms = false;
		}
		if(PlayerPrefs.GetInt("AchieveCollectFirstWorms", 0) == 1)
		{
			collectCanOfWorms = true;
		}
		
		if(PlayerPrefs.GetInt("AchieveCollect10Jars", 0) == 0)
		{
			collect10Times = false;
		}
		if(PlayerPrefs.GetInt("AchieveCollect10Jars", 0) == 1)
		{
			collect10Times = true;
			PlayerPrefs.SetInt("AchieveCollect10Jars", 2);
		}
		
		if(PlayerPrefs.GetInt("AchieveCollect100Jars", 0) == 0)
		{
			collect100Times = false;
		}
		if(PlayerPrefs.GetInt("AchieveCollect100Jars", 0) == 1)
		{
			collect100Times = true;
			PlayerPrefs.SetInt("AchieveCollect100Jars", 2);
		}
		
		if(PlayerPrefs.GetInt("AchieveCollect15OneGame", 0) == 0)
		{
			collect15TimesOneGame = false;
		}
		if(PlayerPrefs.GetInt("AchieveCollect15OneGame", 0) == 1)
		{
			collect15TimesOneGame = true;
		}
	}
	
	/// <summary>
	/// Same split as AchievementsCollecting: the 10-launch and 100-launch keys move to 2, while the
	/// first-birdhouse and 20-in-one-game keys stay at 1.
	/// </summary>
	private void AchievementsLaunching()
	{
		if(PlayerPrefs.GetInt("AchieveLaunchFirstBirdhouse", 0) == 0)
		{
			launchBirdhouse = false;
		}
		if(PlayerPrefs.GetInt("AchieveLaunchFirstBirdhouse", 0) == 1)
		{
			launchBirdhouse = true;
		}
		
		if(PlayerPrefs.GetInt("AchieveLaunch10Times", 0) == 0)
		{
			launch10Times = false;
		}
		if(PlayerPrefs.GetInt("AchieveLaunch10Times", 0) == 1)
		{
			launch10Times = true;
			PlayerPrefs.SetInt("AchieveLaunch10Times", 2);
		}
		
		if(PlayerPrefs.GetInt("AchieveLaunch100Times", 0) == 0)
		{
			launch100Times = false;
		}
		if(PlayerPrefs.GetInt("AchieveLaunch100Times", 0) == 1)
		{
			launch100Times = true;
			PlayerPrefs.SetInt("AchieveLaunch100Times", 2);
		}
		
		if(PlayerPrefs.GetInt("AchieveLaunch20OneGame", 0) == 0)
		{
			launch20TimesOneGame = false;
		}
		if(PlayerPrefs.GetInt("AchieveLaunch20OneGame", 0) == 1)
		{
			launch20TimesOneGame = true;
		}
	}
	
	/// <summary>
	/// The first three keys are only read here and stay at 1 once set. The skins and bread keys are
	/// also set here, from lord's counters.
	/// </summary>
	private void AchievementsUnlockables()
	{
		if(PlayerPrefs.GetInt("AchieveUnlockInGame", 0) == 0)
		{
			unlockInGame = false;
		}
		if(PlayerPrefs.GetInt("AchieveUnlockInGame", 0) == 1)
		{
			unlockInGame = true;
		}
		
		if(PlayerPrefs.GetInt("AchieveUnlockTwoInGame", 0) == 0)
		{
			unlockTwiceOneGame = false;
		}
		if(PlayerPrefs.GetInt("AchieveUnlockTwoInGame", 0) == 1)
		{
			unlockTwiceOneGame = true;
		}
		
		if(PlayerPrefs.GetInt("AchieveUnlockPrizeScene", 0) == 0)
		{
			unlockInPrizeScene = false;
		}
		if(PlayerPrefs.GetInt("AchieveUnlockPrizeScene", 0) == 1)
		{
			unlockInPrizeScene = true;
		}
		
		
		if(PlayerPrefs.GetInt("AchieveUnlockAllSkins", 0) == 0)
		{
			unlockAllSkins = false;
		}
		// Example: lord.skinsUnlocked reaches exactly 39 while the key is 0, so the key becomes 1.
		// The next check in this same call sees 1, raises the trigger and moves the key to 2. The
		// whole step takes one frame, and a later change in the count cannot set it again.
		if(lord.skinsUnlocked == 39 && PlayerPrefs.GetInt("AchieveUnlockAllSkins", 0) == 0)
		{
			PlayerPrefs.SetInt("AchieveUnlockAllSkins", 1);
		}
		if(PlayerPrefs.GetInt("AchieveUnlockAllSkins", 0) == 1)
		{
			unlockAllSkins = true;
			PlayerPrefs.SetInt("AchieveUnlockAllSkins", 2);
		}
		
		if(PlayerPrefs.GetInt("AchieveUnlockAllBread", 0) == 0)
		{
			unlockAllBread = false;
		}
		// Works the same way as the skins check, but lord.breadUnlocked must be exactly 15.
		if(lord.breadUnlocked == 15 && PlayerPrefs.GetInt("AchieveUnlockAllBread", 0) == 0)
		{
			PlayerPrefs.SetInt("AchieveUnlockAllBread", 1);
		}
		if(PlayerPrefs.GetInt("AchieveUnlockAllBread", 0) == 1)
		{
			unlockAllBread = true;
			PlayerPrefs.SetInt("AchieveUnlockAllBread", 2);
		}
	}
}
