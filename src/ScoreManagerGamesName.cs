/*
 * Keeps the score for this mode, where points come from the player's scoreGN flag, and saves the
 * best in PlayerPrefs. Once deadBread is set elsewhere, it reports the run and raises plus10 on
 * the OverLordScript. Start finds OverLord and schedules a short delayed search for the
 * Player-tagged object, and DistancePoints adds nothing until that search ends. Each frame, Update
 * saves the record, collects points, checks milestones, refreshes the leaderboard integer and
 * shows the banner.
 */
using System.Collections;
using System.Collections.Generic;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class ScoreManagerGamesName : MonoBehaviour
{
    OverLordScript lord;
    public float score;
    public float highScore;
    public bool deadBread;
    public GameObject newHS;
    bool newHighScore;

    PlayerScript pScript;
    public bool searchForPlayerScript;
    public int scoreToLeaderBoard;

    private bool update2LB;

    bool displayNewHSinGame;
    bool displayedNewHSinGame;
    public GameObject inGameHS;

    bool firstPlay;

    // Start is called before the first frame update
    void Start()
    {
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
        // pScript stays null during this 0.05 second wait; searchForPlayerScript, set only after
        // the lookup, is what keeps DistancePoints from reading it in the meantime.
        StartCoroutine(DelayPlayerSearch(0.05f));
        FirstPlayThrough();
    }

    void FirstPlayThrough()
    {
        // A missing key reads as 0, so firstPlay is true only in this mode's first session, which
        // hides the in-game record banner throughout it.
        if (PlayerPrefs.GetInt("GNFirstPlay") == 0)
        {
            firstPlay = true;
            PlayerPrefs.SetInt("GNFirstPlay", 1);
        }
    }

    // Update is called once per frame
    void Update()
    {
        SaveHighScore();
        DistancePoints();
        AchievementsScoreKeeping();
        // Runs after SaveHighScore and DistancePoints, so the leaderboard report uses the previous
        // frame's truncated score, e.g. 99.9 gives 99.
        scoreToLeaderBoard = (int)score;
        NewHSInGame();
    }

    void NewHSInGame()
    {
        //display stuff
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
        //highscore stuff
        highScore = PlayerPrefs.GetFloat("GamesNameHighscore");

        // highScore is read before this write, so it lags one frame behind a new record: with a
        // best of 40 and a score of 41, it shows 40, then 41.
        if (score > PlayerPrefs.GetFloat("GamesNameHighscore"))
        {
            PlayerPrefs.SetFloat("GamesNameHighscore", score);
            newHighScore = true;
            displayNewHSinGame = true;
        }

        if (deadBread && !update2LB)
        {
            // update2LB flips only when the callback runs, regardless of success; from then on no
            // report is sent.
            Social.ReportScore(scoreToLeaderBoard, "YOUR_GAMES_NAME_LEADERBOARD_ID", (bool success) => {
                update2LB = true;
            });
        }

        //extra +10
        if (deadBread && newHighScore)
        {
            newHS.gameObject.SetActive(true);
            lord.plus10 = true;
            newHighScore = false;
        }
    }

    void DistancePoints()
    {
        if (searchForPlayerScript)
        {
            // Clearing scoreGN after adding makes each raised flag worth exactly one point.
            if (pScript.scoreGN)
            {
                score += 1;
                pScript.scoreGN = false;
            }
        }
    }

    IEnumerator DelayPlayerSearch(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        pScript = GameObject.FindWithTag("Player").GetComponent<PlayerScript>();
        searchForPlayerScript = true;
    }

    void AchievementsScoreKeeping()
    {
        // Crossing an inclusive threshold increments the Play Games achievement by one, bumps
        // lord's shared counter and sets this mode's key, so the block never runs again for this
        // mode.
        if (score >= 100 && PlayerPrefs.GetInt("GamesNameGet100", 0) == 0)
        {
            //Score100
            PlayGamesPlatform.Instance.IncrementAchievement("YOUR_SCORE_100_ACHIEVEMENT_ID", 1, (bool success) => {
            });

            lord.score100 += 1;
            PlayerPrefs.SetInt("AllModesGet100", lord.score100);

            PlayerPrefs.SetInt("GamesNameGet100", 1);
        }

        if (score >= 250 && PlayerPrefs.GetInt("GamesNameGet250", 0) == 0)
        {
            //Score250
            PlayGamesPlatform.Instance.IncrementAchievement("YOUR_SCORE_250_ACHIEVEMENT_ID", 1, (bool success) => {
            });

            lord.score250 += 1;
            PlayerPrefs.SetInt("AllModesGet250", lord.score250);

            PlayerPrefs.SetInt("GamesNameGet250", 1);
        }

        if (score >= 500 && PlayerPrefs.GetInt("GamesNameGet500", 0) == 0)
        {
            //Score500
            PlayGamesPlatform.Instance.IncrementAchievement("YOUR_SCORE_500_ACHIEVEMENT_ID", 1, (bool success) => {
            });

            lord.score500 += 1;
            PlayerPrefs.SetInt("AllModesGet500", lord.score500);

            PlayerPrefs.SetInt("GamesNameGet500", 1);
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
