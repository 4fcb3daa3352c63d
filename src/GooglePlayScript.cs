/*
 * Turns on the Google Play Games platform, signs the user in after a short delay, and then reports
 * achievements on every frame while the user stays signed in. Most achievements are driven by
 * PlayerPrefs integers that step through stages: a "ready" value makes Update call
 * Social.ReportProgress, and the success callback writes a "done" value so the check stops firing.
 * The hasAll flags mirror the done state in memory. They are loaded from PlayerPrefs in Start and
 * set by callbacks, so FullIncrementalsBackup, which reports from the OverLordScript counters,
 * does not report the same all-bread, all-skins or all-modes achievement again.
 */
using UnityEngine;
using System.Collections;
using GooglePlayGames;

public class GooglePlayScript : MonoBehaviour 
{
	private OverLordScript lord;

	/// <summary>
	/// The achievement ID strings set in the inspector are passed unchanged to
	/// Social.ReportProgress.
	/// </summary>
	public string achvUnlockInGame;
	public string achvUnlockTwiceOneGame;
	public string achvUnlockInPrizeScene;
	public string achvUnlockAllSkins;
	public string achvUnlockAllBread;
	public string achvLaunchBirdhouse;
	public string achvLaunch10Times;
	public string achvLaunch100Times;
	public string achvLaunch20TimesOneGame;
	public string achvCollectCanOfWorms;
	public string achvCollect10Times;
	public string achvCollect100Times;
	public string achvCollect15TimesOneGame;
	public string achvScore100AllGameModes;
	public string achvScore250AllGameModes;
	public string achvScore500AllGameModes;
	public string achvScore1000AnyMode;
	public string achvChangeSoundEffect;
	public string achvWatchAnAd;
	public string achvUpload2Everyplay;
	public string achvPercent100;

	public string lbClassicMode;
	public string lbToasterLaunch;
	public string lbToaster2Toaster;
	
	public string lbGamesName;
	public string lbLandingPoints;
	public string lbRoleReversal;
	public string lbMovingPlat;
	public string lbPlat2Plat;

	public bool launchPlus10;
	public bool launchPlus100;
	public bool collectPlus10;
	public bool collectPlus100;
    public bool delayCollect;
    /// <summary>
    /// A flag becomes true when its achievement's done value is in PlayerPrefs or a report for it
    /// has just succeeded. Only FullIncrementalsBackup reads these flags.
    /// </summary>
    private bool hasAllBread = false;
    private bool hasAllSkins = false;
    private bool hasAll100 = false;
    private bool hasAll250 = false;
    private bool hasAll500 = false;

	private void Awake()
	{
		lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
		// After Activate, PlayGamesPlatform becomes Social.Active, so the Social.localUser and
		// Social.ReportProgress calls below go to Play Games.
		PlayGamesPlatform.DebugLogEnabled = true;
		PlayGamesPlatform.Activate();
	}

	private void Start()
	{
		// The sign-in starts 0.7 seconds later. LoadHasAllBools runs right away, so the hasAll
		// flags are restored before authentication can let Update start reporting.
		StartCoroutine (DelaySignIn (0.7f));
        LoadHasAllBools();
	}

	private IEnumerator DelaySignIn(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		// The result is ignored here. Update instead checks Social.localUser.authenticated on
		// every frame.
		Social.localUser.Authenticate ((bool success) => 
		{

        }
        );
    }

	private void Update()
	{		
		// Nothing is reported before sign-in succeeds. After that, all six checks run on every
		// frame.
		if(Social.localUser.authenticated)
		{
            AchievementExtras();
            AchievementsScores();
            AchievementsCollecting();
            AchievementsLaunching();
            AchievementsUnlockables();
            FullIncrementalsBackup();
        }		
	}

	private void AchievementExtras()
	{
		// Stage values for this key are 0 (not earned), 1 (ready to report) and 2 (reported).
		// Progress 100 marks the achievement as fully unlocked.
		if(PlayerPrefs.GetInt("ChangeSoundEffect", 0) == 1)
		{
			// Only the success callback changes the key. Until a success arrives the condition
			// stays true, so the report is sent again on later frames, including after a failure.
			Social.ReportProgress(achvChangeSoundEffect, 100, (bool success) => 
			{
				if(success)
				{
                    PlayerPrefs.SetInt("ChangeSoundEffect", 2);
				}
			}
			);
		}

		// A success moves lord.percent100 from 18 to 19, which stops this check firing, and writes
		// 32 under "Percent100".
		if(lord.percent100 == 18)
		{
			Social.ReportProgress(achvPercent100, 100, (bool success) => 
			{
				if(success)
				{
					lord.percent100 = 19;
					PlayerPrefs.SetInt("Percent100", 32);
				}
			}
			);
		}
	}

    private void AchievementsScores()
    {
        // The all-modes score keys use 7 as ready and 8 as done. The value 8 is also what
        // LoadHasAllBools and FullIncrementalsBackup treat as already reported.
        if (PlayerPrefs.GetInt("AllModesGet100", 0) == 7)
        {
            Social.ReportProgress(achvScore100AllGameModes, 100, (bool success) =>
            {
                if (success)
                {
                    hasAll100 = true;
                    PlayerPrefs.SetInt("AllModesGet100", 8);
                }
            }
            );
        }

        if (PlayerPrefs.GetInt("AllModesGet250", 0) == 7)
        {
            Social.ReportProgress(achvScore250AllGameModes, 100, (bool success) =>
            {
                if (success)
                {
                    hasAll250 = true;
                    PlayerPrefs.SetInt("AllModesGet250", 8);
                }
            }
            );
        }

        if (PlayerPrefs.GetInt("AllModesGet500", 0) == 7)
        {
            Social.ReportProgress(achvScore500AllGameModes, 100, (bool success) =>
            {
                if (success)
                {
                    hasAll500 = true;
                    PlayerPrefs.SetInt("AllModesGet500", 8);
                }
            }
            );
        }

        // Score1000 uses the simpler 0/1/2 stages, like the collecting, launching and
        // single-unlock keys that follow.
        if (PlayerPrefs.GetInt("Score1000", 0) == 1)
        {
            Social.ReportProgress(achvScore1000AnyMode, 100, (bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("Score1000", 2);
                }
            }
            );
        }
    }

    private void AchievementsCollecting()
    {
        // A key set to 1 is reported until a success writes 2. A key left at 0 is never reported.
        if (PlayerPrefs.GetInt("AchieveCollectFirstWorms", 0) == 1)
        {
            Social.ReportProgress(achvCollectCanOfWorms, 100, (bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("AchieveCollectFirstWorms", 2);
                }
            }

            );
        }

        if (PlayerPrefs.GetInt("AchieveCollect15OneGame", 0) == 1)
        {
            Social.ReportProgress(achvCollect15TimesOneGame, 100, (bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("AchieveCollect15OneGame", 2);
                }
            }

            );
        }
    }

    private void AchievementsLaunching()
    {
        if (PlayerPrefs.GetInt("AchieveLaunchFirstBirdhouse", 0) == 1)
        {
            Social.ReportProgress(achvLaunchBirdhouse, 100, (bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("AchieveLaunchFirstBirdhouse", 2);
                }
            }

            );
        }

        if (PlayerPrefs.GetInt("AchieveLaunch20OneGame", 0) == 1)
        {
            Social.ReportProgress(achvLaunch20TimesOneGame, 100, (bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("AchieveLaunch20OneGame", 2);
                }
            }

            );
        }
    }

    private void AchievementsUnlockables()
    {
        if (PlayerPrefs.GetInt("AchieveUnlockInGame", 0) == 1)
        {
            Social.ReportProgress(achvUnlockInGame, 100, (bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("AchieveUnlockInGame", 2);
                }
            });
        }

        if (PlayerPrefs.GetInt("AchieveUnlockTwoInGame", 0) == 1)
        {
            Social.ReportProgress(achvUnlockTwiceOneGame, 100, (bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("AchieveUnlockTwoInGame", 2);
                }
            });
        }

        if (PlayerPrefs.GetInt("AchieveUnlockPrizeScene", 0) == 1)
        {
            Social.ReportProgress(achvUnlockInPrizeScene, 100, (bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("AchieveUnlockPrizeScene", 2);
                }
            });
        }

        // The all-skins and all-bread keys are ready at 2 and done at 3. Success also sets the
        // matching hasAll flag so the backup path skips them.
        if(PlayerPrefs.GetInt("AchieveUnlockAllSkins", 0) == 2)
        {
            Social.ReportProgress(achvUnlockAllSkins, 100, (bool success) =>
            {
                if (success)
                {
                    hasAllSkins = true;
                    PlayerPrefs.SetInt("AchieveUnlockAllSkins", 3);
                }
            });
        }

        if (PlayerPrefs.GetInt("AchieveUnlockAllBread", 0) == 2)
        {
            Social.ReportProgress(achvUnlockAllBread, 100, (bool success) =>
            {
                if (success)
                {
                    hasAllBread = true;
                    PlayerPrefs.SetInt("AchieveUnlockAllBread", 3);
                }
            });
        }
    }

    /// <summary>
    /// Restores the hasAll flags from done values: 3 for the unlock keys and 8 for the score keys.
    /// Without this, FullIncrementalsBackup would report those achievements again after every
    /// restart.
    /// </summary>
    private void LoadHasAllBools()
    {
        if(PlayerPrefs.GetInt("AchieveUnlockAllBread", 0) == 3)
        {
            hasAllBread = true;
        }

        if(PlayerPrefs.GetInt("AchieveUnlockAllSkins", 0) == 3)
        {
            hasAllSkins = true;
        }

        if(PlayerPrefs.GetInt("AllModesGet100", 0) == 8)
        {
            hasAll100 = true;
        }

        if(PlayerPrefs.GetInt("AllModesGet250", 0) == 8)
        {
            hasAll250 = true;
        }

        if(PlayerPrefs.GetInt("AllModesGet500", 0) == 8)
        {
            hasAll500 = true;
        }
    }

    /// <summary>
    /// A second route to the same five achievements that reads OverLordScript counters instead of
    /// the ready values in PlayerPrefs. Its callbacks write the same done values as the main route,
    /// so whichever succeeds first stops both.
    /// </summary>
    private void FullIncrementalsBackup()
    {
        // Example: breadUnlocked is 15 and hasAllBread is false, so a report is sent. On success,
        // hasAllBread becomes true and the key is set to 3, and from the next frame this check is
        // skipped.
        if(lord.breadUnlocked == 15 && hasAllBread == false)
        {
            Social.ReportProgress(achvUnlockAllBread, 100, (bool success) =>
            {
                if (success)
                {
                    hasAllBread = true;
                    PlayerPrefs.SetInt("AchieveUnlockAllBread", 3);
                }
            });
        }

        // The skins check fires only at exactly 39, and the three score checks below fire at
        // exactly 6.
        if(lord.skinsUnlocked == 39 && hasAllSkins == false)
        {
            Social.ReportProgress(achvUnlockAllSkins, 100, (bool success) =>
            {
                if (success)
                {
                    hasAllSkins = true;
                    PlayerPrefs.SetInt("AchieveUnlockAllSkins", 3);
                }
            });
        }

        if(lord.score100 == 6 && hasAll100 == false)
        {
            Social.ReportProgress(achvScore100AllGameModes, 100, (bool success) =>
            {
                if (success)
                {
                    hasAll100 = true;
                    PlayerPrefs.SetInt("AllModesGet100", 8);
                }
            });
        }

        if(lord.score250 == 6 && hasAll250 == false)
        {
            Social.ReportProgress(achvScore250AllGameModes, 100, (bool success) =>
            {
                if (success)
                {
                    hasAll250 = true;
                    PlayerPrefs.SetInt("AllModesGet250", 8);
                }
            });
        }

        if(lord.score500 == 6 && hasAll500 == false)
        {
            Social.ReportProgress(achvScore500AllGameModes, 100, (bool success) =>
            {
                if (success)
                {
                    hasAll500 = true;
                    PlayerPrefs.SetInt("AllModesGet500", 8);
                }
            });
        }
    }
}
