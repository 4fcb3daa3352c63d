/*
 * Holds the landing-points score and stores its best in PlayerPrefs. Once other code sets
 * deadBread, it reports the run to the leaderboard and sets plus10 on the OverLordScript. Each
 * frame, Update saves the record first, then checks milestones, updates the integer leaderboard
 * score and shows the record banner once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class ScoreManagerLandingPoints : MonoBehaviour
{
    OverLordScript lord;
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

    bool has100;
    bool has250;
    bool has500;


    // Start is called before the first frame update
    void Start()
    {
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
        FirstPlayThrough();
    }

    void FirstPlayThrough()
    {
        // An absent key reads as 0, so only the first session of this mode sets firstPlay, and no
        // in-game record banner appears during it.
        if (PlayerPrefs.GetInt("LPFirstPlay") == 0)
        {
            firstPlay = true;
            PlayerPrefs.SetInt("LPFirstPlay", 1);
        }
    }

    // Update is called once per frame
    void Update()
    {
        SaveHighScore();
        AchievementsScoreKeeping();
        scoreToLeaderBoard = (int)score;
        NewHSInGame();



    }

    void NewHSInGame()
    {
        //display stuff
        if (displayNewHSinGame && !displayedNewHSinGame && !firstPlay)
        {
            // displayedNewHSinGame limits the banner to one showing per scene load; the coroutine
            // turns it off after 2.5 seconds.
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
        highScore = PlayerPrefs.GetFloat("LandingPointsHighscore");

        // highScore was taken before this write and so trails a new record by a frame: with 40
        // stored and a score of 41, it shows 40, then 41.
        if (score > PlayerPrefs.GetFloat("LandingPointsHighscore"))
        {
            PlayerPrefs.SetFloat("LandingPointsHighscore", score);
            newHighScore = true;
            displayNewHSinGame = true;
        }

        if (deadBread && !update2LB)
        {
            // The value sent is last frame's truncated score, because Update sets
            // scoreToLeaderBoard after this call; update2LB turns true only inside the callback.
            Social.ReportScore(scoreToLeaderBoard, "YOUR_LANDING_POINTS_LEADERBOARD_ID", (bool success) => {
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

    void AchievementsScoreKeeping()
    {
        // Thresholds are inclusive, each with its own mode key, so lord's counters rise once per
        // mode; a frame going from 90 to 260 runs both the 100 and 250 blocks.
        if (score >= 100 && PlayerPrefs.GetInt("LandingPointsGet100", 0) == 0)
        {
            //Score100
            lord.score100 += 1;
            PlayerPrefs.SetInt("AllModesGet100", lord.score100);

            PlayerPrefs.SetInt("LandingPointsGet100", 1);
        }

        if (score >= 250 && PlayerPrefs.GetInt("LandingPointsGet250", 0) == 0)
        {
            //Score250
            lord.score250 += 1;
            PlayerPrefs.SetInt("AllModesGet250", lord.score250);

            PlayerPrefs.SetInt("LandingPointsGet250", 1);
        }

        if (score >= 500 && PlayerPrefs.GetInt("LandingPointsGet500", 0) == 0)
        {
            //Score500
            lord.score500 += 1;
            PlayerPrefs.SetInt("AllModesGet500", lord.score500);

            PlayerPrefs.SetInt("LandingPointsGet500", 1);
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
