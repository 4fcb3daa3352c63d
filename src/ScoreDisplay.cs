/*
 * Copies the ScoreManager's score and stored high score into UI text every frame. Start finds the
 * manager on the object named ScoreManager and two labels by name, then Update writes one
 * identical high-score string to both labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreDisplay : MonoBehaviour
{
    ScoreManager scoreScript;
    public Text score;
    public Text highScore;
    public Text highScoreDup;
    // Start is called before the first frame update
    void Start()
    {
        scoreScript = GameObject.Find("ScoreManager").GetComponent<ScoreManager>();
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
