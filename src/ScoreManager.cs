/*
 * Keeps the classic-mode score and saves its best in PlayerPrefs. Once other code sets deadBread,
 * it sends the run to the leaderboard and raises plus10 on the OverLordScript. Each frame, Update
 * saves the record, checks the score milestones, refreshes the integer leaderboard value and then
 * shows the record banner.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class ScoreManager : MonoBehaviour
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
        // GetInt yields 0 for a missing key, so firstPlay is set only in the first session of this
        // mode, and the in-game record banner stays hidden for that whole session.
        if (PlayerPrefs.GetInt("CMFirstPlay") == 0)
        {
            firstPlay = true;
            PlayerPrefs.SetInt("CMFirstPlay", 1);
        }
    }

    // Update is called once per frame
    void Update()
    {
        SaveHighScore();
        AchievementsScoreKeeping();
        // Set after SaveHighScore, so the score reported there is last frame's value truncated
        // toward zero, e.g. 12.9 becomes 12.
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
        highScore = PlayerPrefs.GetFloat("ClassicModeHighscore");

        // highScore was read just above, so on a record frame it still shows the old best: with 40
        // stored and a score of 41, it shows 40 this frame and 41 the next.
        if (score > PlayerPrefs.GetFloat("ClassicModeHighscore"))
        {
            PlayerPrefs.SetFloat("ClassicModeHighscore", score);
            newHighScore = true;
            displayNewHSinGame = true;
        }

        if (deadBread && !update2LB)
        {
            // update2LB becomes true only inside the callback, whatever success is; after the
            // callback has run, no further report is sent.
            Social.ReportScore(scoreToLeaderBoard, "YOUR_CLASSIC_MODE_LEADERBOARD_ID", (bool success) => {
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
        // Thresholds are inclusive and each has its own mode key, so lord's counter rises once per
        // mode; going from 90 to 260 in one frame fires both the 100 and 250 blocks.
        if (score >= 100 && PlayerPrefs.GetInt("ClassicModeGet100", 0) == 0)
        {
            //Score100
            lord.score100 += 1;
            PlayerPrefs.SetInt("AllModesGet100", lord.score100);

            PlayerPrefs.SetInt("ClassicModeGet100", 1);
        }

        if (score >= 250 && PlayerPrefs.GetInt("ClassicModeGet250", 0) == 0)
        {
            //Score250
            lord.score250 += 1;
            PlayerPrefs.SetInt("AllModesGet250", lord.score250);

            PlayerPrefs.SetInt("ClassicModeGet250", 1);
        }

        if (score >= 500 && PlayerPrefs.GetInt("ClassicModeGet500", 0) == 0)
        {
            //Score500
            lord.score500 += 1;
            PlayerPrefs.SetInt("AllModesGet500", lord.score500);

            PlayerPrefs.SetInt("ClassicModeGet500", 1);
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
