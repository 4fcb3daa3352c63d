/*
 * Plays rounds of the climbing modes: each test starts a scene through StartRound, then drives it
 * by sending trigger messages, adding touches and moving the bread's transform by hand, and
 * advances time with Frames or Host.Run. The assertions check scores, camera and kill box heights,
 * spawned and removed groups, animator flags, played clips and the saved highscores. Two further
 * tests check that the moving-platform sets alternate one at a time, and that a stored Bread value
 * of 13 or 15 picks the same spawned bread in Games Name and Plat2Plat, also after a respawn.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Toaster to Toaster, Games Name, Moving Platform and Plat2Plat.</summary>
public class ClimbTests : SceneTest
{
    /// <summary>
    /// Holds one Stationary touch for two frames, then lifts it, so scripts reading
    /// Input.touchCount see it on exactly those frames.
    /// </summary>
    static void Tap()
    {
        Input.touches.Add(new Touch(TouchPhase.Stationary));
        Frames(2);
        Input.touches.Clear();
    }

    [Fact]
    public void ToasterToToasterRoundClimbsFromToasterToToaster()
    {
        GameObject bread = StartRound(() => Scenes.Toaster2Toaster(), "IntroToT2T", 3);
        ScoreManagerToaster2Toaster score = Find<ScoreManagerToaster2Toaster>("ScoreManager");
        Assert.NotNull(GameObject.Find("Tower").GetComponent<SpriteRenderer>().sprite);
        GameObject toaster = GameObject.Find("LifeSaverToaster");
        toaster.SendMessage("OnTriggerEnter2D", Scenes.Trigger("DontLaunch"));
        Meet(bread, toaster);
        Frames(2);
        Assert.Equal(1, score.score);
        // Meeting the toaster parents the bread to it; the launch later clears that parent again.
        Assert.Same(toaster.transform, bread.transform.parent);

        PlayerEnters(GameObject.Find("TowerDestroy"));
        Tap();
        Frames(10);
        // Nothing in the stub moves a Rigidbody2D, so the velocity read here is exactly the value
        // a script last set.
        Assert.Equal(11.5f, bread.GetComponent<Rigidbody2D>().velocity.y);
        Assert.Null(bread.transform.parent);
        // A destroyed object equals null through the UnityEngine.Object operator, which is why ==
        // is used rather than Assert.Null.
        Assert.True(GameObject.Find("Tower") == null);

        bread.transform.position = new Vector3(0, 12, 0);
        // From here the toaster sequence is timed: its sound has played by 1.2 s, Explode is set
        // by 1.4 s and T2TToaster is gone by 1.8 s.
        Host.Run(1.2f);
        AudioSource sound = GameObject.Find("T2TToaster").GetComponent<AudioSource>();
        Assert.NotNull(sound.played);
        Assert.Equal(0.1f, sound.volume);
        Host.Run(0.2f);
        Assert.True(toaster.GetComponent<Animator>().GetBool("Explode"));
        Host.Run(0.4f);
        Assert.Null(GameObject.Find("T2TToaster"));
        Assert.Equal(2, score.score);
        // The camera has followed to 12, the height the bread was moved to.
        Assert.Equal(12, GameObject.Find("Main Camera").transform.position.y);

        PlayerEnters(GameObject.Find("T2TSpawner"));
        Frames(2);
        // Instantiate names copies with "(Clone)" appended, and Host.Count sees only active scene
        // objects, so this counts live spawned groups.
        Assert.Equal(1, Host.Count("T2TGroup(Clone)"));
        // After the group end the kill box sits at 9.68, exactly 15 below the spawner's 24.68.
        Assert.Equal(24.68f, GameObject.Find("T2TSpawner").transform.position.y, 3);
        PlayerEnters(GameObject.Find("GroupEnd"));
        Frames(2);
        Assert.Null(GameObject.Find("StartGroup"));
        Assert.Equal(9.68f, GameObject.Find("KillBox").transform.position.y, 3);

        bread.transform.position = new Vector3(0, 16, 0);
        Frames(2);
        Assert.Equal(3, score.score);
    }

    [Fact]
    public void ToasterToToasterStayingTooLongExplodesTheToasterWithThePlayer()
    {
        GameObject bread = StartRound(() => Scenes.Toaster2Toaster(), "IntroToT2T", 3);
        GameObject toaster = GameObject.Find("LifeSaverToaster");
        toaster.SendMessage("OnTriggerEnter2D", Scenes.Trigger("DontLaunch"));
        Meet(bread, toaster);
        // No tap is made, so the bread stays on the toaster until it explodes; the one point it
        // scored becomes the saved best of 1.
        Host.Run(2.3f);
        Assert.True(bread == null);
        Frames(1);
        PlayerRespawnToaster2Toaster respawn = Find<PlayerRespawnToaster2Toaster>("KillBox");
        Assert.True(respawn.playerDied);
        Assert.True(Find<ScoreManagerToaster2Toaster>("ScoreManager").deadBread);
        Assert.Equal(1, PlayerPrefs.GetFloat("Toaster2ToasterHighscore"));
    }

    [Fact]
    public void GamesNameRoundThrowsTheBreadAndScoresBirdsAndHeight()
    {
        GameObject bread = StartRound(() => Scenes.GamesName(), "IntroToGamesName", 3);
        ScoreManagerGamesName score = Find<ScoreManagerGamesName>("ScoreManager");
        GameObject toaster = GameObject.Find("Toaster");
        PlayerEnters(toaster);
        Host.Run(0.5f);
        Assert.Equal(11.5f, bread.GetComponent<Rigidbody2D>().velocity.y);
        Host.Run(1.1f);
        Assert.True(toaster.GetComponent<Animator>().GetBool("Explode"));
        Host.Run(0.5f);
        Assert.True(toaster == null);

        PigeonScript bird = Scenes.Pigeon();
        bird.lordAnim = true;
        Frames(1);
        bread.SendMessage("OnTriggerEnter2D", bird.GetComponent<Collider2D>());
        Tap();
        // The tap after a bird hit sets 10, against the 11.5 the toaster launch gave.
        Assert.Equal(10f, bread.GetComponent<Rigidbody2D>().velocity.y);
        Assert.Equal(1, score.score);
        // A hit repeated at once adds nothing, while the one after a further 0.7 s adds a point.
        bread.SendMessage("OnTriggerEnter2D", bird.GetComponent<Collider2D>());
        Frames(1);
        Assert.Equal(1, score.score);
        Host.Run(0.7f);
        bread.SendMessage("OnTriggerEnter2D", bird.GetComponent<Collider2D>());
        Frames(1);
        Assert.Equal(2, score.score);

        // Each new height scores: y 8 lifts the score from 2 to 3 and y 13 from 3 to 4.
        bread.transform.position = new Vector3(0, 8, 0);
        Frames(2);
        Assert.Equal(3, score.score);
        bread.transform.position = new Vector3(0, 13, 0);
        Frames(2);
        Assert.Equal(4, score.score);

        // Destroy only queues the removal; the two frames let it happen and the respawn script
        // notice the player is gone.
        Object.Destroy(bread);
        Frames(2);
        Assert.True(Find<PlayerRespawnGamesName>("KillBox").playerDied);
        Assert.True(score.deadBread);
        Assert.Equal(4, PlayerPrefs.GetFloat("GamesNameHighscore"));
        Host.Run(1f);
        Assert.NotNull(bird.GetComponent<AudioSource>().played);
    }

    [Fact]
    public void MovingPlatformRoundRunsOnTheMainPlatformsTimer()
    {
        GameObject bread = StartRound(() => Scenes.MovingPlatform(), "IntroToMovingPlats", 3);
        ScoreManagerMovingPlat score = Find<ScoreManagerMovingPlat>("ScoreManager");
        MPPlatformAnimationScript main = Find<MPPlatformAnimationScript>("MpPlatformMain");
        PlayerEnters(GameObject.Find("Platform1"));
        PlayerEnters(GameObject.Find("LandingPlatform"));
        Frames(1);
        Assert.Equal(2, score.score);
        Assert.Equal("10", Find<Text>("MPTimerFront").text);
        Host.Run(0.5f);
        // Leaving Platform1 makes it disappear within 0.6 s; 2 s later the group's first platform
        // is active again.
        GameObject.Find("Platform1").SendMessage("OnTriggerExit2D", bread.GetComponent<Collider2D>());
        Host.Run(0.6f);
        Assert.Null(GameObject.Find("Platform1"));
        Host.Run(2f);
        Assert.True(Find<MPGroupPlatManager>("MPGroup(Clone)").platforms[0].activeInScene);
        GameObject.Find("Platform1").SendMessage("OnTriggerExit2D", bread.GetComponent<Collider2D>());
        Host.Run(1.5f);
        Assert.Null(GameObject.Find("Platform1"));

        Host.Run(2.5f);
        Assert.True(main.GetComponent<Animator>().GetBool("Damaged"));
        Assert.NotNull(main.GetComponent<AudioSource>().played);
        Assert.Equal("3", Find<Text>("MPTimerBack").text);

        CondimentsScript jar = Scenes.Jar();
        Frames(1);
        Meet(bread, jar.gameObject);
        Frames(1);
        // 2 + 10 + 6 = 18, the figure saved as the best at the end of the round.
        Assert.Equal(2 + 10 + 6, score.score);
        Host.Run(0.5f);
        Assert.False(main.damaged);
        Assert.Equal("12", Find<Text>("MPTimerFront").text);
        // No group right after the jar, one 2 s later.
        Assert.Equal(0, Host.Count("MPGroup(Clone)"));
        Host.Run(2f);
        Assert.Equal(1, Host.Count("MPGroup(Clone)"));

        Host.Run(12f);
        Assert.True(main.destroyed);
        Host.Run(0.4f);
        Assert.True(main == null);
        // At the end the kill box is moved to the bread's own height, so entering it ends the
        // round.
        Assert.Equal(bread.transform.position.y, GameObject.Find("KillBox").transform.position.y);
        PlayerEnters(GameObject.Find("KillBox"));
        Frames(2);
        Assert.True(Find<PlayerRespawnMovingPlat>("KillBox").playerDied);
        Assert.Equal(18, PlayerPrefs.GetFloat("MovingPlatHighscore"));
    }

    /// <summary>
    /// Counts the groups of a set that are active in the scene.
    /// </summary>
    static int Shown(GameObject[] groups) { return System.Array.FindAll(groups, group => group.activeInScene).Length; }

    [Fact]
    public void MovingPlatformSetsAlternate()
    {
        StartRound(() => Scenes.MovingPlatform(), "IntroToMovingPlats", 3);
        MovingPlatManager sets = Find<MovingPlatManager>("MovingPlatManager");
        Assert.Equal(1, Shown(sets.groupBottom));
        Assert.Equal(1, Shown(sets.groupMiddle));
        PlayerScript player = Player().GetComponent<PlayerScript>();
        Assert.False(player.highJump);
        Assert.True(player.allowTilt);

        GameObject landing = GameObject.Find("LandingPlatform");
        landing.SendMessage("OnTriggerStay2D", Player().GetComponent<Collider2D>());
        landing.SendMessage("OnTriggerExit2D", Player().GetComponent<Collider2D>());
        player.ableToJump = true;
        // With scoring switched off on the landing platform, the bread keeps its ableToJump flag
        // over the next frames.
        landing.GetComponent<LandingPlatformScoring>().deActivate = true;
        Frames(2);
        Assert.True(player.ableToJump);

        // A fourth bottom group is added, and after each of four 3.5 s waits exactly one bottom
        // group is shown.
        sets.groupBottom = new[] { sets.groupBottom[0], sets.groupBottom[1], sets.groupBottom[2], Scenes.Make("Bottom3") };
        for (int i = 0; i < 4; i++)
        {
            Host.Run(3.5f);
            Assert.Equal(1, Shown(sets.groupBottom));
        }
    }

    [Fact]
    public void Plat2PlatRoundScoresHeightAndEndsWhenThePlayerIsGone()
    {
        GameObject bread = StartRound(() => Scenes.Plat2Plat(), "IntroToPlat2Plat", 3);
        ScoreManagerPlat2Plat score = Find<ScoreManagerPlat2Plat>("ScoreManager");
        bread.transform.position = new Vector3(0, 8, 0);
        Frames(2);
        bread.transform.position = new Vector3(0, 16, 0);
        Frames(2);
        Assert.Equal(2, score.score);
        // The camera has followed the bread up to 16.
        Assert.Equal(16, GameObject.Find("Main Camera").transform.position.y);
        Object.Destroy(bread);
        Frames(2);
        Assert.True(Find<PlayerRespawnPlat2Plat>("KillBox").playerDied);
        Assert.Equal(2, PlayerPrefs.GetFloat("Plat2PlatHighscore"));
    }

    [Theory]
    [InlineData(13, "Nutty(Clone)")]
    [InlineData(15, "Ray(Clone)")]
    public void GamesNameAndPlat2PlatSpawnTheLastThreeBreads(int bread, string spawned)
    {
        PlayerPrefs.SetFloat("Bread", bread);
        StartRound(() => Scenes.GamesName(), "IntroToGamesName", 3);
        Assert.Equal(spawned, Player().name);
        // Host.Reset also empties PlayerPrefs, so Bread has to be set again for the second mode.
        Host.Reset();
        PlayerPrefs.SetFloat("Bread", bread);
        StartRound(() => Scenes.Plat2Plat(), "IntroToPlat2Plat", 3);
        Assert.Equal(spawned, Player().name);
        // After the player is destroyed and respawned, the new bread is the same choice.
        Object.Destroy(Player());
        Frames(2);
        Assert.Equal(spawned, Player().name);
    }
}
