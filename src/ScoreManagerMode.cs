/*
 * Keeps one game mode's running score, saved best and score achievements in PlayerPrefs, under
 * keys prefixed with the mode name. Start finds the OverLord and marks a first play. Each Update
 * then saves a higher score, counts newly passed thresholds into the OverLord, copies the score
 * for the leaderboard and shows the in-game best banner. Once deadBread is set, the score goes to
 * the leaderboard, and a new best turns on newHS and the OverLord's plus10.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SocialPlatforms;

/// <summary>
/// Score keeping shared by the Role Reversal, Toaster Launch and Toaster to Toaster score managers:
/// it works as ScoreManagerLandingPoints does, under the mode's own keys. The "mode" name prefixes
/// the keys: mode + "Highscore" and mode + "Get100", "Get250", "Get500".
/// </summary>
public abstract class ScoreManagerMode : MonoBehaviour
{
    protected OverLordScript lord;
    public float score;
    public float highScore;
    public bool deadBread;
    public GameObject newHS;
    public bool newHighScore;
    public int scoreToLeaderBoard;

    private bool update2LB;

    bool displayNewHSinGame;
    bool displayedNewHSinGame;
    public GameObject inGameHS;

    bool firstPlay;

    readonly string mode;
    readonly string firstPlayKey;
    readonly string leaderBoardID;

    protected ScoreManagerMode(string mode, string firstPlayKey, string leaderBoardID)
    {
        this.mode = mode;
        this.firstPlayKey = firstPlayKey;
        this.leaderBoardID = leaderBoardID;
    }

    protected virtual void Start()
    {
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
        FirstPlayThrough();
    }

    void FirstPlayThrough()
    {
        // GetInt gives 0 for a missing key, so only the mode's first run sets firstPlay; the
        // in-game banner then stays hidden for that session.
        if (PlayerPrefs.GetInt(firstPlayKey) == 0)
        {
            firstPlay = true;
            PlayerPrefs.SetInt(firstPlayKey, 1);
        }
    }

    protected virtual void Update()
    {
        SaveHighScore();
        AchievementsScoreKeeping();
        // Copied after SaveHighScore, so a report made this frame sends the previous Update's
        // value, truncated: a score of 12.7 goes out as 12.
        scoreToLeaderBoard = (int)score;
        NewHSInGame();
    }

    void NewHSInGame()
    {
        if (displayNewHSinGame && !displayedNewHSinGame && !firstPlay)
        {
            inGameHS.SetActive(true);
            displayedNewHSinGame = true;
            StartCoroutine(NewHsInGameDelay(2.5f));
        }
    }

    IEnumerator NewHsInGameDelay(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        inGameHS.SetActive(false);
    }

    void SaveHighScore()
    {
        highScore = PlayerPrefs.GetFloat(mode + "Highscore");

        // Strictly greater, so equalling the best is not a new best; highScore still holds the old
        // best during this frame.
        if (score > PlayerPrefs.GetFloat(mode + "Highscore"))
        {
            PlayerPrefs.SetFloat(mode + "Highscore", score);
            newHighScore = true;
            displayNewHSinGame = true;
        }

        if (deadBread && !update2LB)
        {
            Social.ReportScore(scoreToLeaderBoard, leaderBoardID, (bool success) => {
                // Set only when the callback runs, so every Update with deadBread set sends
                // another report until then.
                update2LB = true;
            });
        }

        //extra +10
        if (deadBread && newHighScore)
        {
            newHS.gameObject.SetActive(true);
            lord.plus10 = true;
            // Cleared so newHS and plus10 are set once per new best.
            newHighScore = false;
        }
    }

    void AchievementsScoreKeeping()
    {
        // Each threshold counts once per mode across sessions; a score of 300 reached in one frame
        // counts both 100 and 250.
        if (score >= 100 && PlayerPrefs.GetInt(mode + "Get100", 0) == 0)
        {
            lord.score100 += 1;
            PlayerPrefs.SetInt("AllModesGet100", lord.score100);
            PlayerPrefs.SetInt(mode + "Get100", 1);
        }

        if (score >= 250 && PlayerPrefs.GetInt(mode + "Get250", 0) == 0)
        {
            lord.score250 += 1;
            PlayerPrefs.SetInt("AllModesGet250", lord.score250);
            PlayerPrefs.SetInt(mode + "Get250", 1);
        }

        if (score >= 500 && PlayerPrefs.GetInt(mode + "Get500", 0) == 0)
        {
            lord.score500 += 1;
            PlayerPrefs.SetInt("AllModesGet500", lord.score500);
            PlayerPrefs.SetInt(mode + "Get500", 1);
        }

        if (score >= 1000)
        {
            if (PlayerPrefs.GetInt("Score1000", 0) == 0)
            {
                PlayerPrefs.SetInt("Score1000", 1);
            }
        }
    }
}
