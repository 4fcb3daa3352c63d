/*
 * Plays rounds of the Landing Points, Role Reversal and Toaster Launch modes, feeding triggers to
 * the player, the scorer and the toaster. The tests then check scores, launch speeds, saved
 * highscores and Play Games increments. Each test starts from StartRound and advances time in
 * frames or seconds, so the exact frame counts below are part of what is checked.
 */
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Landing Points, Role Reversal and Toaster Launch, and the parts every mode shares.</summary>
public class RoundTests : SceneTest
{
    [Fact]
    public void LandingPointsRoundCountsLandingsWhileAliveAndKeepsTheBest()
    {
        // Bread 15 selects the Ray bread, which the spawned player's name confirms.
        PlayerPrefs.SetFloat("Bread", 15);
        GameObject bread = StartRound(() => Scenes.LandingPoints());
        Assert.Equal("Ray(Clone)", bread.name);
        GameObject landing = GameObject.Find("LandingPoint");
        // Each landing while alive adds 1 and the jar adds 10, for 2 + 10 = 12.
        PlayerEnters(landing);
        Frames(1);
        PlayerEnters(landing);
        Frames(2);
        ScoreManagerLandingPoints score = Find<ScoreManagerLandingPoints>("ScoreManager");
        Assert.Equal(2, score.score);
        CondimentsScript jar = Scenes.Jar();
        Frames(1);
        PlayerEnters(jar.gameObject);
        Frames(1);
        Assert.Equal(12, score.score);

        // A landing reported after the kill box must not score, so 12 is both the final score and
        // the saved highscore shown on the death menu.
        PlayerEnters(GameObject.Find("KillBox"));
        landing.SendMessage("OnTriggerEnter2D", bread.GetComponent<Collider2D>());
        Frames(2);
        Assert.True(bread == null);
        Assert.True(score.deadBread);
        Assert.Equal(12, score.score);
        Assert.Equal(12, PlayerPrefs.GetFloat("LandingPointsHighscore"));
        Assert.Equal("Score 12", Find<Text>("ScoreText").text);
        Assert.Equal("Highscore 12", Find<Text>("HighScoreFront").text);
        Assert.True(GameObject.Find("DeathMenu").activeInScene);
    }

    [Fact]
    public void RoleReversalRoundFeedsTheChicksAndLaunchesFromTheBirdhouse()
    {
        GameObject pigeon = StartRound(() => Scenes.RoleReversal());
        Assert.Equal("PigeonPlayer(Clone)", pigeon.name);
        Assert.NotNull(pigeon.GetComponent<SpriteRenderer>().sprite);
        ScoreManagerRoleReversal score = Find<ScoreManagerRoleReversal>("ScoreManager");

        // A seed trigger gives 5 and the worms jar gives 10 more, 15 in all. Eating the seed
        // destroys it and leaves the chicks hungry.
        Collider2D seed = Scenes.Trigger("Condiment");
        pigeon.SendMessage("OnTriggerEnter2D", seed);
        CondimentsScript worms = Scenes.Jar();
        Frames(1);
        Assert.Equal(5, score.score);
        PlayerEnters(worms.gameObject);
        Frames(1);
        Assert.Equal(15, score.score);
        Assert.True(seed.gameObject == null);
        Assert.True(GameObject.Find("BabyPigeons").GetComponent<Animator>().GetBool("Hungry"));

        // Entering the birdhouse toaster launches the pigeon at 11.5 upward within 25 frames and
        // sets AchieveLaunchFirstBirdhouse.
        PlayerEnters(GameObject.Find("Toaster"));
        Frames(25);
        Assert.Equal(1, PlayerPrefs.GetInt("AchieveLaunchFirstBirdhouse"));
        Assert.Equal(11.5f, pigeon.GetComponent<Rigidbody2D>().velocity.y);

        PlayerEnters(GameObject.Find("KillBox"));
        Frames(2);
        Assert.True(score.deadBread);
        Assert.Equal(15, PlayerPrefs.GetFloat("RoleReversalHighscore"));
    }

    [Fact]
    public void RoleReversalChicksKeepThePickedAnimationPastTheLastOnesEnd()
    {
        StartRound(() => Scenes.RoleReversal());
        Animator chicks = GameObject.Find("BabyPigeons").GetComponent<Animator>();
        // 6.4 seconds runs past the chicks' animations, and one of the three Anim bools must still
        // be set.
        Host.Run(6.4f);
        Assert.True(chicks.GetBool("Anim01") || chicks.GetBool("Anim02") || chicks.GetBool("Anim03"));
    }

    static GameObject StartToasterLaunch() { return StartRound(() => Scenes.ToasterLaunch()); }

    [Fact]
    public void ToasterLaunchRoundScoresLandingsLaunchesAndBirds()
    {
        GameObject bread = StartToasterLaunch();
        OverLordScript lord = Find<OverLordScript>("OverLord");
        ScoreManagerToasterLaunch score = Find<ScoreManagerToasterLaunch>("ScoreManager");
        GameObject toaster = GameObject.Find("Toaster");
        // Entering the toaster while alive scores 1 and parents the bread to the toaster at the
        // height of LaunchPos.
        PlayerEnters(toaster);
        bread.SendMessage("OnTriggerEnter2D", Scenes.Trigger("LifeSaver"));
        Frames(2);
        Assert.Equal(1, score.score);
        Assert.Equal(GameObject.Find("LaunchPos").transform.position.y, bread.transform.position.y);
        Assert.Same(toaster.transform, bread.transform.parent);

        // A tap 35 frames in gives the full launch of 11.5 and unparents the bread. totalLaunches
        // rises only 25 frames later, and one more frame reports both launch achievement
        // increments.
        Frames(35);
        Input.touches.Add(new Touch(TouchPhase.Stationary));
        Frames(10);
        Input.touches.Clear();
        Assert.Equal(11.5f, bread.GetComponent<Rigidbody2D>().velocity.y);
        Assert.Null(bread.transform.parent);
        Assert.Equal(0, lord.totalLaunches);
        Frames(25);
        Assert.Equal(1, lord.totalLaunches);
        Frames(1);
        Assert.Equal(1, PlayGamesPlatform.increments["ACHIEVEMENT_10_LAUNCHES_ID"]);
        Assert.Equal(1, PlayGamesPlatform.increments["ACHIEVEMENT_100_LAUNCHES_ID"]);

        // A pigeon hitting the ScoreRight trigger adds one more point.
        PigeonScript bird = Scenes.Pigeon();
        Frames(1);
        bird.gameObject.SendMessage("OnTriggerEnter2D", Scenes.Trigger("ScoreRight"));
        Frames(1);
        Assert.Equal(2, score.score);
    }

    [Fact]
    public void ToasterLaunchTapSoonAfterALifeSaverIsALightLaunch()
    {
        GameObject bread = StartToasterLaunch();
        PlayerEnters(GameObject.Find("Toaster"));
        // Tapping within 10 frames of the LifeSaver gives the lighter launch of 10 instead of
        // 11.5.
        bread.SendMessage("OnTriggerEnter2D", Scenes.Trigger("LifeSaver"));
        Frames(10);
        Input.touches.Add(new Touch(TouchPhase.Stationary));
        Frames(10);
        Assert.Equal(10f, bread.GetComponent<Rigidbody2D>().velocity.y);
    }

    [Fact]
    public void ToasterLaunchStayingInADontLaunchZoneExplodesTheToasterAndEndsTheRun()
    {
        GameObject bread = StartToasterLaunch();
        GameObject toaster = GameObject.Find("Toaster");
        // Staying in a DontLaunch zone starts a timed sequence. The smoke is off until 0.7 s and
        // on by 0.8 s with the red blink, and the Explode animation starts by 1.8 s. The bread is
        // gone by 2.1 s and the toaster by 2.4 s, ending the run with a highscore of 1.
        toaster.SendMessage("OnTriggerEnter2D", Scenes.Trigger("DontLaunch"));
        PlayerEnters(toaster);
        SpriteRenderer smoke = GameObject.Find("ToasterSmoke").GetComponent<SpriteRenderer>();
        Host.Run(0.7f);
        Assert.False(smoke.enabled);
        Host.Run(0.1f);
        Assert.True(smoke.enabled);
        Assert.True(toaster.GetComponent<ToasterScript>().redBlink);
        Host.Run(1f);
        Assert.True(toaster.GetComponent<Animator>().GetBool("Explode"));
        Assert.False(bread == null);
        Host.Run(0.3f);
        Assert.True(bread == null);
        Host.Run(0.3f);
        Assert.True(toaster == null);
        Assert.True(Find<ScoreManagerToasterLaunch>("ScoreManager").deadBread);
        Assert.True(Find<PlayerRespawnToasterLaunch>("KillBox").playerDied);
        Assert.Equal(1, PlayerPrefs.GetFloat("ToasterLaunchHighscore"));
    }
}
