/*
 * Shows the ScoreManagerToasterLaunch score and stored best as UI text, refreshed each frame.
 * Start takes the manager from the object named ScoreManager and the HighScoreFront and
 * HighScoreBack labels, and Update writes the same high-score line to both.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreDisplayToasterLaunch : MonoBehaviour
{
    ScoreManagerToasterLaunch scoreScript;
    public Text score;
    public Text highScore;
    public Text highScoreDup;
    // Start is called before the first frame update
    void Start()
    {
        scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManagerToasterLaunch>();
        score = GetComponent<Text>();

        highScore = GameObject.Find("HighScoreFront").GetComponent<Text>();
        highScoreDup = GameObject.Find("HighScoreBack").GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        score.text = "Score " + scoreScript.score;
        highScore.text = "Highscore " + scoreScript.highScore;
        highScoreDup.text = "Highscore " + scoreScript.highScore;
    }
}
