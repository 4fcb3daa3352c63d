/*
 * Drives Unity scenes through the SceneTest helpers and checks the behaviour every game mode
 * shares. Each test builds its objects with Scenes and sets the PlayerPrefs flags that gate
 * tutorials and spawn delays. It then advances time with Frames or Host.Run and asserts on scene
 * objects, PlayerPrefs and values the environment records, such as AudioSource.played,
 * Application.loadedLevel and PlayGamesPlatform.increments. Host.Reset starts a fresh scene inside
 * one test, so any flag a later case needs is set again after it. Timing checks bracket each
 * expected event with one run that ends just before it and one that ends just after it.
 */
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The parts every mode shares: jars, birds, pause, the back key, the death screen, the new-best celebration and the backdrop.</summary>
public class SharedPartsTests : SceneTest
{
    /// <summary>A Classic round of a player who has seen the tutorial.</summary>
    static GameObject StartClassic()
    {
        // Passes the mode builder, a PlayerPrefs key and its value to StartRound. The returned
        // object is the player's bread, which later tests move, collide with and kill.
        return StartRound(() => Scenes.Classic(), "IntroToClassic", 9);
    }

    [Fact]
    public void CaughtJarScoresFillsTheJarCountsAndIsRemoved()
    {
        GameObject bread = StartClassic();
        OverLordScript lord = Find<OverLordScript>("OverLord");
        CondimentsScript jar = Scenes.Jar();
        // After one frame the jar must already sit under the first spawn point, before any catch
        // is simulated.
        Frames(1);
        Assert.Same(GameObject.Find("CondimentSpawnPos1").transform, jar.transform.parent);
        // The catch is checked across separate frames: score and counters after one frame, the
        // achievement increment only after a second frame, and the jar's removal only after a
        // further 0.4 s, so it does not vanish on contact.
        Meet(bread, jar.gameObject);
        Frames(1);
        Assert.Equal(10, Find<ScoreManager>("ScoreManager").score);
        Assert.Equal(2, lord.jarStatus);
        Assert.Equal(1, lord.totalCollected);
        Assert.NotNull(jar.GetComponent<AudioSource>().played);
        Assert.True(jar.GetComponent<Animator>().GetBool("Destroy"));
        Frames(1);
        Assert.Equal(1, PlayGamesPlatform.increments["ACHIEVEMENT_FIRST_CATCH_ID"]);
        Host.Run(0.4f);
        Assert.True(jar == null);
    }

    [Fact]
    public void JarSpawnerWaitsTwelveSecondsOnTheFirstClassicRunAndSixLater()
    {
        // With the jar tutorial flag set and no CMTutDelayJarFirstSpawn flag, the first jar must
        // appear between 11.8 s and 12.1 s.
        PlayerPrefs.SetInt("TutClassicModeJar", 1);
        StartClassic();
        Scenes.CondimentSpawner();
        Host.Run(11.8f);
        Assert.Equal(0, Host.Count("Jar(Clone)"));
        Host.Run(0.3f);
        Assert.Equal(1, Host.Count("Jar(Clone)"));

        // Reset clears PlayerPrefs with the scene, so the tutorial flag is set again. Adding
        // CMTutDelayJarFirstSpawn moves the first jar into the 5.8 to 6.1 s window, and the second
        // follows by 8.1 s in total.
        Host.Reset();
        PlayerPrefs.SetInt("TutClassicModeJar", 1);
        PlayerPrefs.SetInt("CMTutDelayJarFirstSpawn", 1);
        StartClassic();
        Scenes.CondimentSpawner();
        Host.Run(5.8f);
        Assert.Equal(0, Host.Count("Jar(Clone)"));
        Host.Run(0.3f);
        Assert.Equal(1, Host.Count("Jar(Clone)"));
        Host.Run(2f);
        Assert.Equal(2, Host.Count("Jar(Clone)"));
    }

    [Fact]
    public void JarSpawnerBranchesForToasterToToasterAndMovingPlatform()
    {
        // No round is started here; the IsToaster2Toaster marker object alone makes the spawner
        // produce one condiment on its first frame.
        Scenes.Make("IsToaster2Toaster");
        CondimentSpawning spawner = Scenes.CondimentSpawner();
        spawner.condiments = new[] { Scenes.Prefab("Seed") };
        Frames(1);
        Assert.Equal(1, Host.Count("Seed(Clone)"));

        Host.Reset();
        PlayerPrefs.SetInt("TutClassicModeJar", 1);
        // Under IsMovingPlat the first Seed also comes at once and MPDelayFirstJar is written as
        // 1. The next Seed is expected only at about 20 s: none at 19.8 s, one more by 20.1 s.
        Scenes.Make("IsMovingPlat");
        spawner = Scenes.CondimentSpawner();
        spawner.condiments = new[] { Scenes.Prefab("Seed") };
        Frames(1);
        Assert.Equal(1, Host.Count("Seed(Clone)"));
        Assert.Equal(1, PlayerPrefs.GetInt("MPDelayFirstJar"));
        Host.Run(19.8f);
        Assert.Equal(1, Host.Count("Seed(Clone)"));
        Host.Run(0.3f);
        Assert.Equal(2, Host.Count("Seed(Clone)"));

        Host.Reset();
        // With MPDelayFirstJar already at 2, nothing spawns on the first frame and the first Seed
        // arrives within the next 0.2 s.
        PlayerPrefs.SetInt("MPDelayFirstJar", 2);
        Scenes.Make("IsMovingPlat");
        Scenes.CondimentSpawner().condiments = new[] { Scenes.Prefab("Seed") };
        Frames(1);
        Assert.Equal(0, Host.Count("Seed(Clone)"));
        Host.Run(0.2f);
        Assert.Equal(1, Host.Count("Seed(Clone)"));
    }

    [Fact]
    public void StagedSpawnLaysOutSevenJars()
    {
        CondimentStagedSpawn staged = Scenes.Make("Staged", typeof(CondimentStagedSpawn)).GetComponent<CondimentStagedSpawn>();
        staged.condiments = new[] { Scenes.Prefab("Seed") };
        staged.spawnLocs = Scenes.Points("SpawnLoc", 7);
        // Spreading the locations along x keeps them distinct, and a single frame must fill every
        // one.
        for (int i = 0; i < 7; i++) staged.spawnLocs[i].position = new Vector3(i, 0, 0);
        Frames(1);
        Assert.Equal(7, Host.Count("Seed(Clone)"));
    }

    [Fact]
    public void BirdsComeInHarderWavesInClassicAndScoreWhenTheyPass()
    {
        GameObject bread = StartClassic();
        // The pigeon tutorial flag is set before the spawner exists, and the first frame is
        // expected to spawn two birds at once.
        PlayerPrefs.SetInt("TutClassicModePigeon", 1);
        PigeonSpawner spawner = Scenes.PigeonSpawner();
        Frames(1);
        Assert.True(spawner.easyDisplay);
        Assert.Equal(2, Host.Count("Pigeon(Clone)"));
        // Difficulty steps every 20 s: medium by 20.1 s, fast by 40.1 s, really fast by 60.1 s and
        // expert by 80.1 s. The checks also show the earlier display flag being cleared when the
        // next one is set.
        Host.Run(20.1f);
        Assert.True(spawner.medDisplay);
        Assert.False(spawner.easyDisplay);
        Host.Run(20f);
        Assert.True(spawner.fastDisplay);
        Host.Run(20f);
        Assert.True(spawner.realFastDisplay);
        Host.Run(20f);
        Assert.True(spawner.expertDisplay);
        Assert.False(spawner.realFastDisplay);

        PigeonScript bird = GameObject.Find("Pigeon(Clone)").GetComponent<PigeonScript>();
        float x = bird.transform.position.x;
        Frames(1);
        Assert.NotEqual(x, bird.transform.position.x);
        // Score triggers are sent by hand. For a bird with pigeonRight set, ScoreLeft adds nothing
        // and ScoreRight adds one point; for other birds the two zones swap roles.
        bird.gameObject.SendMessage("OnTriggerEnter2D", Scenes.Trigger(bird.pigeonRight ? "ScoreLeft" : "ScoreRight"));
        Frames(1);
        Assert.Equal(0, Find<ScoreManager>("ScoreManager").score);
        bird.gameObject.SendMessage("OnTriggerEnter2D", Scenes.Trigger(bird.pigeonRight ? "ScoreRight" : "ScoreLeft"));
        Frames(1);
        Assert.Equal(1, Find<ScoreManager>("ScoreManager").score);
        // A bird that has scored must be gone within 4 s.
        Host.Run(4f);
        Assert.True(bird == null);
    }

    [Fact]
    public void BirdsComeInEndlessExpertWavesInOtherModes()
    {
        // The IsGamesName marker replaces the Classic difficulty steps, so easyDisplay stays off.
        // With lordAnim set on both prefabs and a 0.1 s left spawn interval, more than 30 birds
        // must exist after 5 s.
        Scenes.Make("IsGamesName");
        PlayerPrefs.SetInt("TutClassicModePigeon", 1);
        PigeonSpawner spawner = Scenes.PigeonSpawner();
        spawner.pigeonLeft[0].GetComponent<PigeonScript>().lordAnim = true;
        spawner.pigeonRight[0].GetComponent<PigeonScript>().lordAnim = true;
        spawner.spawnLeftSpeed = 0.1f;
        Host.Run(5f);
        Assert.False(spawner.easyDisplay);
        Assert.True(Host.Count("Pigeon(Clone)") > 30);
    }

    [Fact]
    public void BirdHittingTheBreadPlaysTheHitAndDropsACrumb()
    {
        GameObject bread = StartClassic();
        PigeonScript bird = Scenes.Pigeon();
        Frames(1);
        // Both the collision and the trigger message reach the bread in the same frame. Afterwards
        // Hit is set, the sound at index 19 of soundEffects plays and one crumb exists, and that
        // crumb is gone within 0.5 s.
        bread.SendMessage("OnCollisionEnter2D", new Collision2D(bird.gameObject));
        bread.SendMessage("OnTriggerEnter2D", bird.GetComponent<Collider2D>());
        Frames(1);
        Assert.True(bread.GetComponent<Animator>().GetBool("Hit"));
        Assert.Same(bread.GetComponent<PlayerScript>().soundEffects[19], bread.GetComponent<AudioSource>().played);
        Assert.Equal(1, Host.Count("BreadCrumb(Clone)"));
        Host.Run(0.5f);
        Assert.Equal(0, Host.Count("BreadCrumb(Clone)"));
    }

    [Fact]
    public void PauseFreezesGameTimeAndTwoReleasedTapsResume()
    {
        StartClassic();
        PauseScript pause = Find<PauseScript>("GameModeManager");
        PigeonScript bird = Scenes.Pigeon();
        Frames(1);
        // Pausing sets timeScale to 0 and swaps the pause button for the play button. The bird
        // still existing after 5 s shows its removal does not advance while paused.
        pause.Pause();
        Frames(1);
        Assert.Equal(0, Time.timeScale);
        Assert.True(GameObject.Find("PlayButton").activeInScene);
        Assert.Null(GameObject.Find("PauseButton"));
        Host.Run(5f);
        Assert.False(bird == null);

        // Resuming takes two taps that each end. After the first tap pauseGame is still true, and
        // the touch list is cleared between frames so that each tap arrives as a separate Ended
        // touch.
        Input.touches.Add(new Touch(TouchPhase.Ended));
        Frames(1);
        Assert.True(pause.pauseGame);
        Input.touches.Clear();
        Frames(1);
        Input.touches.Add(new Touch(TouchPhase.Ended));
        Frames(1);
        Input.touches.Clear();
        Assert.False(pause.pauseGame);
        Frames(1);
        // The bird is removed 4.1 s after resuming, which shows game time runs again.
        Assert.Equal(1, Time.timeScale);
        Host.Run(4.1f);
        Assert.True(bird == null);
    }

    /// <summary>
    /// Simulates releasing the back key and gives the scripts one frame to react.
    /// </summary>
    static void Escape()
    {
        Input.keysUp.Add(KeyCode.Escape);
        Frames(1);
    }

    [Fact]
    public void BackKeyPausesThenGivesUpTheRoundAndLeavesTheDeathMenu()
    {
        GameObject bread = StartClassic();
        // Moving the bread to y = 3 lets the test confirm that giving up moves the KillBox to the
        // bread's height.
        bread.transform.position = new Vector3(2, 3, 0);
        Escape();
        Frames(1);
        Assert.True(Find<PauseScript>("GameModeManager").pauseGame);
        // A second back press while paused gives up the round by moving the KillBox to the bread.
        // PlayerEnters then causes the death, and a third press on the death menu loads MainMenu.
        Escape();
        Assert.Equal(3, GameObject.Find("KillBox").transform.position.y);
        PlayerEnters(GameObject.Find("KillBox"));
        Frames(2);
        Assert.True(Find<PlayerRespawn>("KillBox").playerDied);
        Escape();
        Assert.Equal("MainMenu", Application.loadedLevel);
    }

    [Fact]
    public void BackKeyQuitsTheMainMenuAndLeavesOtherMenus()
    {
        // Each menu flag gives the back key its own result: quit from the main menu, MainMenu from
        // a secondary menu and SettingsMenu from the credits. Reset between cases leaves only one
        // BackButtonScript at a time.
        Scenes.Make("BackButtonScript", typeof(BackButtonScript)).GetComponent<BackButtonScript>().mainMenu = true;
        Escape();
        Assert.True(Application.quit);

        Host.Reset();
        Scenes.Make("BackButtonScript", typeof(BackButtonScript)).GetComponent<BackButtonScript>().secondaryMenu = true;
        Escape();
        Assert.Equal("MainMenu", Application.loadedLevel);

        Host.Reset();
        Scenes.Make("BackButtonScript", typeof(BackButtonScript)).GetComponent<BackButtonScript>().creditsMenu = true;
        Escape();
        Assert.Equal("SettingsMenu", Application.loadedLevel);
    }

    [Fact]
    public void DeathScreenShowsTheMenuAndHighlightsANewUnlockAndTheDummyFreezes()
    {
        GameObject bread = StartClassic();
        PlayerRespawn respawn = Find<PlayerRespawn>("KillBox");
        // Setting newBread makes the death screen give breadSelect the animated transition and the
        // first newUnlocks sprite and controller. skinSelect is left without a sprite.
        respawn.newBread = true;
        PlayerEnters(GameObject.Find("KillBox"));
        Frames(2);
        foreach (string shown in new[] { "DeathMenu", "DeathOverlay", "GameModeDisplay", "GameModeDisplay2", "SoundEffectButton", "MuteButton" })
            Assert.True(GameObject.Find(shown).activeInScene, shown);
        Assert.Null(GameObject.Find("PauseButton"));
        Assert.True(Find<BackButtonScript>("BackButtonScript").deathMenu);
        Assert.Equal(Selectable.Transition.Animation, respawn.breadSelect.transition);
        Assert.Same(respawn.newUnlocks[0], respawn.breadSelect.image.sprite);
        Assert.Same(respawn.controllers[0], respawn.breadSelect.animator.runtimeAnimatorController);
        Assert.Null(respawn.skinSelect.image.sprite);

        // Player() makes a second bread that dies 1 s later. It must stay non-kinematic for 2.9 s
        // after that death and be kinematic by 3.1 s.
        GameObject dummy = Player();
        Assert.False(dummy == bread);
        Host.Run(1f);
        PlayerEnters(GameObject.Find("KillBox"));
        Host.Run(2.9f);
        Assert.False(dummy.GetComponent<Rigidbody2D>().isKinematic);
        Host.Run(0.2f);
        Assert.True(dummy.GetComponent<Rigidbody2D>().isKinematic);
    }

    [Fact]
    public void DeathMenuShowsTheAdButtonOnHalfTheDrawsButNotDuringTheIntro()
    {
        int shown = 0;
        // Whether the ad button shows is random, so twenty fixed seeds make the count repeatable.
        // The range of 5 to 15 accepts any result near half.
        for (int seed = 0; seed < 20; seed++)
        {
            Host.Reset();
            UnityEngine.Random.InitState(seed);
            Scenes.Make("DeathMenu", typeof(DeathMenuShowExtras)).GetComponent<DeathMenuShowExtras>().ads = Scenes.Make("AdsButton");
            Frames(1);
            if (GameObject.Find("AdsButton") != null) shown++;
        }
        Assert.InRange(shown, 5, 15);

        Host.Reset();
        // With IntroToClassic at 4, the ad button must stay hidden.
        PlayerPrefs.SetInt("IntroToClassic", 4);
        Scenes.Make("DeathMenu", typeof(DeathMenuShowExtras)).GetComponent<DeathMenuShowExtras>().ads = Scenes.Make("AdsButton");
        Frames(1);
        Assert.Null(GameObject.Find("AdsButton"));
    }

    [Fact]
    public void NewBestCelebrationRunsItsRocketsBreadConfettiAndShader()
    {
        GameObject bread = StartClassic();
        // The test relies on a score of 5, set a frame before the death, to reach the new-best
        // screen.
        Find<ScoreManager>("ScoreManager").score = 5;
        Frames(1);
        PlayerEnters(GameObject.Find("KillBox"));
        Frames(2);
        Assert.True(GameObject.Find("NewHS").activeInScene);
        // The new-best group must be moved to the scene root, with the skin parented under BreadH.
        Assert.Null(GameObject.Find("NewHighscoreGroup").transform.parent);
        Assert.Same(GameObject.Find("BreadH").transform, GameObject.Find("SkinH").transform.parent);
        Host.Run(0.7f);
        Assert.True(GameObject.Find("BreadH").GetComponent<Animator>().GetBool("Idle"));
        Assert.True(GameObject.Find("Confetti").GetComponent<Animator>().GetBool("Repeat"));
        GameObject rocket = GameObject.Find("Missle(Clone)");
        // A rocket launches upward at 5 units per second, explodes with a sound within the next
        // second and is removed within a further 0.5 s.
        Assert.Equal(5f, rocket.GetComponent<Rigidbody2D>().velocity.y);
        Host.Run(1f);
        Assert.True(rocket.GetComponent<Animator>().GetBool("Explode"));
        Assert.NotNull(rocket.GetComponent<AudioSource>().played);
        Host.Run(0.5f);
        Assert.True(rocket == null);

        GameObject shade = GameObject.Find("Shader");
        Assert.True(shade.GetComponent<SpriteRenderer>().enabled);
        // The shader's sprite must hide once it touches ShaderBorder.
        shade.SendMessage("OnTriggerEnter2D", Scenes.Trigger("ShaderBorder"));
        Frames(1);
        Assert.False(shade.GetComponent<SpriteRenderer>().enabled);
    }

    [Fact]
    public void BackdropPicksACityDriftsAndRespawnsCloudsAndLoopsTheTitle()
    {
        StartClassic();
        SpriteRenderer background = Scenes.Make("Background", typeof(SpriteRenderer)).GetComponent<SpriteRenderer>();
        BGCityScape city = Scenes.Make("City", typeof(AudioSource), typeof(BGCityScape)).GetComponent<BGCityScape>();
        city.bgs = Scenes.Blank<Sprite>(10);
        city.myClip = Scenes.Blank<AudioClip>(12);
        BackgroundScript cloud = Scenes.Make("Cloud", typeof(BackgroundScript)).GetComponent<BackgroundScript>();
        cloud.speed = -0.01f;
        BgRespawner respawner = Scenes.Make("CloudRespawner", typeof(BgRespawner)).GetComponent<BgRespawner>();
        respawner.clouds = new[] { Scenes.Prefab("NewCloud") };
        respawner.spawnLoc = respawner.transform;
        Animator title = Scenes.Make("TitleArt", typeof(Animator), typeof(TitleArtAnimator)).GetComponent<Animator>();
        Frames(1);
        // currentSoundEffect holds the background index that was picked, and the clip comes from a
        // block of four that starts at lowest for that index. For example, index 6 may play clips
        // 8 to 11.
        Assert.Same(city.bgs[city.currentSoundEffect], background.sprite);
        int clip = System.Array.IndexOf(city.myClip, city.GetComponent<AudioSource>().played);
        int[] lowest = { 0, 0, 0, 0, 4, 4, 8, 8, 4, 4 };
        Assert.InRange(clip, lowest[city.currentSoundEffect], lowest[city.currentSoundEffect] + 3);
        Frames(10);
        // Eleven frames at a speed of -0.01 per frame move the cloud from 0 to -0.11.
        Assert.Equal(-0.11f, cloud.transform.position.x, 3);

        GameObject old = Scenes.Trigger("RespawnBG").gameObject;
        // A RespawnBG object that enters the respawner is destroyed and replaced by exactly one
        // NewCloud.
        respawner.gameObject.SendMessage("OnTriggerEnter2D", old.GetComponent<Collider2D>());
        Frames(1);
        Assert.True(old == null);
        Assert.Equal(1, Host.Count("NewCloud(Clone)"));

        Host.Run(0.3f);
        // The title animation must be on by 0.3 s, off by about 6.1 s and on again by about 12.1
        // s.
        Assert.True(title.GetBool("RunAnim"));
        Host.Run(5.8f);
        Assert.False(title.GetBool("RunAnim"));
        Host.Run(6f);
        Assert.True(title.GetBool("RunAnim"));
    }
}
