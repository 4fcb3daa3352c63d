/*
 * Tests the splash scene's move to MainMenu, and a classic round where a pigeon passes a scoring
 * trigger and the bread meets a jar and then the kill box. PlayRound builds that round, returns
 * its ScoreManager and leaves the player in the static bread field. The two round tests differ
 * only in the stored best.
 */
using UnityEngine;
using Xunit;

public class ClassicTests : SceneTest
{
    [Fact]
    public void SplashLoadsMainMenuAfterThreeSecondsAndNotBefore()
    {
        Scenes.Splash();
        Frames(145);
        Assert.Null(Application.loadedLevel);
        // The two waits bracket the load: nothing after the first 145 frames, MainMenu after 10
        // more.
        Frames(10);
        Assert.Equal("MainMenu", Application.loadedLevel);
        Assert.NotNull(GameObject.Find("OverLord"));
        Assert.Null(GameObject.Find("GameStartUp"));
    }

    static GameObject bread;

    static ScoreManager PlayRound()
    {
        Scenes.OverLord();
        Scenes.Classic();
        Frames(10);
        ScoreManager score = Find<ScoreManager>("ScoreManager");
        bread = Player();
        PigeonScript bird = Scenes.Pigeon();
        CondimentsScript jar = Scenes.Jar();
        Frames(1);
        bird.gameObject.SendMessage("OnTriggerEnter2D", Scenes.Trigger("ScoreRight"));
        PlayerEnters(jar.gameObject);
        Frames(2);
        PlayerEnters(GameObject.Find("KillBox"));
        Frames(3);
        return score;
    }

    [Fact]
    public void ClassicRoundScoresDiesAndSavesTheNewBest()
    {
        ScoreManager score = PlayRound();
        Assert.Equal(11, score.score);
        // This uses the UnityEngine.Object operator, so a destroyed object equals null though the
        // field still holds it.
        Assert.True(bread == null);
        Assert.True(Find<PlayerRespawn>("KillBox").playerDied);
        Assert.NotNull(Find<AudioSource>("KillBox").played);
        Assert.True(score.deadBread);
        Assert.True(GameObject.Find("DeathMenu").activeInScene);
        Assert.True(GameObject.Find("NewHS").activeInScene);
        Assert.Equal(11, PlayerPrefs.GetFloat("ClassicModeHighscore"));
        Assert.Equal("Score 11", Find<UnityEngine.UI.Text>("ScoreText").text);
        Assert.Equal(new long[] { 11 }, Social.scores["YOUR_CLASSIC_MODE_LEADERBOARD_ID"]);
        Assert.Equal(12, Find<OverLordScript>("OverLord").jarStatus);
    }

    [Fact]
    public void EqualScoreIsNotANewBest()
    {
        PlayerPrefs.SetFloat("ClassicModeHighscore", 11);
        ScoreManager score = PlayRound();
        Assert.Equal(11, score.score);
        Assert.False(score.newHighScore);
        Assert.Null(GameObject.Find("NewHS"));
        // jarStatus ends at 12 after a new best and at 2 here, so the new best makes a difference
        // of 10.
        Assert.Equal(2, Find<OverLordScript>("OverLord").jarStatus);
    }
}
