/*
 * Drives the persistent OverLord object, the main-menu jar, the unlock and prize scenes, in-game
 * unlockables and the bread and skin randomizers through built scenes, then checks both their
 * fields and what ends up in PlayerPrefs. Each test builds its objects with the Scenes helpers,
 * advances time with Frames or Host.Run, and sets fields or sends trigger messages directly
 * instead of simulating physics. PlayerPrefs is the store the game reads at start and writes back
 * to, so several tests seed keys before creating OverLord and read them again after a level load
 * or a restart. StartUnlockScene and StartClassicWithUnlockables build the two scenes that more
 * than one test needs.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Saved progress, the jar, the unlock and prize scenes, in-game unlockables and the random pick.</summary>
public class ProgressTests : SceneTest
{
    [Fact]
    public void OverLordRestoresSavedStateAndKeepsItAcrossLevelsAndRestarts()
    {
        // Keys are seeded before OverLord exists because the assertions below expect it to read
        // them when it starts: Bread 4 turns on wheaty, Skins 12 turns on angelSkin, and Mute 1
        // also pauses the AudioListener.
        PlayerPrefs.SetFloat("Bread", 4);
        PlayerPrefs.SetFloat("Skins", 12);
        PlayerPrefs.SetFloat("Sound", 3);
        PlayerPrefs.SetInt("Mute", 1);
        PlayerPrefs.SetInt("JarFiller", 50);
        PlayerPrefs.SetInt("BreadUnlocked", 3);
        PlayerPrefs.SetInt("SkinUnlocked", 7);
        PlayerPrefs.SetInt("LaunchCounter", 3);
        PlayerPrefs.SetInt("CollectCounter", 4);
        OverLordScript lord = Scenes.OverLord();
        Frames(1);
        Assert.True(lord.wheaty);
        Assert.False(lord.whiteBread);
        Assert.True(lord.angelSkin);
        Assert.False(lord.noSkin);
        Assert.Equal(3, lord.soundEffectNum);
        Assert.True(lord.muteGame);
        Assert.True(AudioListener.pause);
        Assert.Equal(50, lord.jarStatus);
        Assert.Equal(3, lord.breadUnlocked);
        Assert.Equal(7, lord.skinsUnlocked);
        Assert.Equal(3, lord.totalLaunches);

        // The counters change and plus2 is raised just before a level load, so the test can check
        // that they are written back across the load: JarFiller goes from 50 to 52, and the same
        // OverLord instance survives the MainMenu load.
        lord.totalLaunches = 8;
        lord.totalCollected = 5;
        lord.plus2 = true;
        Application.LoadLevel("MainMenu");
        Frames(2);
        Assert.Same(lord, Find<OverLordScript>("OverLord"));
        Assert.Equal(8, PlayerPrefs.GetInt("LaunchCounter"));
        Assert.Equal(5, PlayerPrefs.GetInt("CollectCounter"));
        Assert.Equal(52, PlayerPrefs.GetInt("JarFiller"));

        // Recreating OverLord after destroying it checks that the new instance reads the 52, the 8
        // launches and the bread choice back from PlayerPrefs.
        Object.Destroy(lord.gameObject);
        Frames(1);
        OverLordScript restarted = Scenes.OverLord();
        Frames(1);
        Assert.Equal(52, restarted.jarStatus);
        Assert.Equal(8, restarted.totalLaunches);
        Assert.True(restarted.wheaty);
    }

    [Fact]
    public void JarFillsByOneTwoAndTenStopsAtFullAndShowsItsFill()
    {
        OverLordScript lord = Scenes.OverLord();
        JarFillerScript jar = Scenes.MainMenu();
        // The purple-arrows manager is built by hand around a hidden arrows object, so the test
        // can see it shown when the jar gains points and hidden again two seconds later.
        PurpleArrowsIngameScript arrows = Scenes.Make("PurpleArrowManager", typeof(PurpleArrowsIngameScript)).GetComponent<PurpleArrowsIngameScript>();
        arrows.arrows = Scenes.Hidden("PurpleArrows");
        Frames(1);
        // All three flags set in one frame add up: 1 + 2 + 10 = 13, and 13 of the 180-point jar is
        // about 7.2%, shown as 7%.
        lord.plus1 = true;
        lord.plus2 = true;
        lord.plus10 = true;
        Frames(2);
        Assert.Equal(13, lord.jarStatus);
        Assert.Equal(13, PlayerPrefs.GetInt("JarFiller"));
        Assert.True(arrows.arrows.activeInScene);
        Assert.Equal("7%", Find<Text>("JarPercent").text);
        // At 13 points the jar button shows the second sprite in jarButtons.
        Assert.Same(jar.jarButtons[1], GameObject.Find("JarFiller").GetComponent<Button>().image.sprite);
        Host.Run(2f);
        Assert.False(arrows.arrows.activeInScene);

        // 175 + 10 would pass the 180 cap, so the jar stops at 180 and reads 100%. It also shows
        // the glare and gradient and starts the JarFilledText animation, which is gone 2.6 seconds
        // later.
        lord.jarStatus = 175;
        lord.plus10 = true;
        Frames(2);
        Assert.Equal(180, lord.jarStatus);
        Assert.Equal(180, PlayerPrefs.GetInt("JarFiller"));
        Assert.Equal("100%", Find<Text>("JarPercent").text);
        Assert.True(jar.jarFullGlare.activeInScene);
        Assert.True(jar.jarFullGradient.activeInScene);
        Assert.True(GameObject.Find("JarFilledText").GetComponent<Animator>().GetBool("Active"));
        Host.Run(2.6f);
        Assert.Null(GameObject.Find("JarFilledText"));
        // Once the jar is full, more points neither show the arrows again nor set playJarFillAnim.
        lord.plus1 = true;
        Frames(2);
        Assert.False(arrows.arrows.activeInScene);
        Assert.False(lord.playJarFillAnim);
    }

    [Fact]
    public void FullJarOpensTheUnlockSceneAndAPartialJarDoesNothing()
    {
        OverLordScript lord = Scenes.OverLord();
        JarFillerScript jar = Scenes.MainMenu();
        Frames(1);
        // 179 is one point short of full, so Jar() must leave the count alone and load nothing.
        lord.jarStatus = 179;
        jar.Jar();
        Host.Run(1f);
        // A null Application.loadedLevel here means no scene change has been requested.
        Assert.Null(Application.loadedLevel);
        Assert.Equal(179, lord.jarStatus);

        // At exactly 180, Jar() empties the jar at once and plays the full-screen jelly animation.
        // The UnlockablesScene load follows between 0.6 and 0.8 seconds later, with the saved
        // JarFiller then at 0.
        lord.jarStatus = 180;
        Frames(1);
        jar.Jar();
        Assert.Equal(0, lord.jarStatus);
        Assert.True(jar.jellyFullScreenAnim.activeInScene);
        Host.Run(0.6f);
        Assert.Null(Application.loadedLevel);
        Host.Run(0.2f);
        Assert.Equal("UnlockablesScene", Application.loadedLevel);
        Assert.Equal(0, PlayerPrefs.GetInt("JarFiller"));
    }

    /// <summary>
    /// Starts the unlock scene round, marks the toaster with a DontLaunch trigger and puts the
    /// bread in contact with it, then returns the bread. The scene's LoadPrizeScene is handed back
    /// through prize.
    /// </summary>
    static GameObject StartUnlockScene(out LoadPrizeScene prize)
    {
        GameObject bread = StartRound(() => Scenes.UnlockScene());
        prize = Find<LoadPrizeScene>("SceneManager");
        GameObject toaster = GameObject.Find("Toaster");
        toaster.SendMessage("OnTriggerEnter2D", Scenes.Trigger("DontLaunch"));
        Meet(bread, toaster);
        Frames(2);
        return bread;
    }

    [Fact]
    public void UnlockSceneLaunchesTheBreadIntoAJarThatDrawsAPrize()
    {
        GameObject bread = StartUnlockScene(out LoadPrizeScene prize);
        OverLordScript lord = Find<OverLordScript>("OverLord");
        Assert.Equal("WhiteBread(Clone)", bread.name);
        PauseScript pause = Find<PauseScript>("GameModeManager");
        // Pausing and then resuming must restore a time scale of 1 and keep the pause control
        // visible.
        pause.Pause();
        Frames(1);
        pause.Play();
        Frames(1);
        Assert.Equal(1, Time.timeScale);
        Assert.True(pause.pause.gameObject.activeInScene);
        // Exactly one of PrizeJar0 to PrizeJar2 may be spawned, and it must sit under the Jars
        // object.
        GameObject jar = null;
        int jars = 0;
        for (int i = 0; i < 3; i++)
            if (GameObject.Find("PrizeJar" + i + "(Clone)") is GameObject found) { jar = found; jars++; }
        Assert.Equal(1, jars);
        Assert.Same(GameObject.Find("Jars").transform, jar.transform.parent);
        // Holding a touch for eight frames launches the bread from the toaster at an upward speed
        // of 13.5.
        Input.touches.Add(new Touch(TouchPhase.Stationary));
        Frames(8);
        Input.touches.Clear();
        Assert.Equal(13.5f, bread.GetComponent<Rigidbody2D>().velocity.y);

        // Reaching the jar draws a prize code from 1 to 53 and saves it as Unlocked with NewPrize
        // 1. The bread and skin unlock counts then sum to 2, and PrizeScene loads between 2.9 and
        // 3.1 seconds later.
        Meet(bread, jar);
        Frames(2);
        int code = prize.counter;
        Assert.InRange(code, 1, 53);
        Assert.Equal(code, PlayerPrefs.GetInt("Unlocked"));
        Assert.Equal(1, PlayerPrefs.GetInt("NewPrize"));
        Assert.Equal(2, lord.breadUnlocked + lord.skinsUnlocked);
        Host.Run(2.9f);
        Assert.Null(Application.loadedLevel);
        Host.Run(0.2f);
        Assert.Equal("PrizeScene", Application.loadedLevel);
    }

    [Fact]
    public void UnlockSceneBreadFallingIntoTheBoxLoadsThePrizeSceneWithNoPrize()
    {
        GameObject bread = StartUnlockScene(out LoadPrizeScene prize);
        // Falling into the kill box instead destroys the bread and still loads PrizeScene within
        // 1.6 seconds, with Unlocked left at 0.
        PlayerEnters(GameObject.Find("KillBox"));
        Host.Run(1.6f);
        Assert.True(bread == null);
        Assert.Equal("PrizeScene", Application.loadedLevel);
        Assert.Equal(0, PlayerPrefs.GetInt("Unlocked"));
    }

    [Fact]
    public void PrizeCountsOnceHoweverOftenItIsDrawn()
    {
        OverLordScript lord = Scenes.OverLord();
        LoadPrizeScene prize = Scenes.Make("SceneManager", typeof(LoadPrizeScene)).GetComponent<LoadPrizeScene>();
        Frames(1);
        // Code 26 unlocks the Jelly bread and code 53 unlocks a skin. Each sets its own key to 1
        // and raises the matching unlocked count.
        prize.counter = 26;
        Frames(3);
        Assert.Equal(1, PlayerPrefs.GetInt("Jelly"));
        Assert.Equal(2, PlayerPrefs.GetInt("BreadUnlocked"));
        prize.counter = 53;
        Frames(1);
        Assert.Equal(1, PlayerPrefs.GetInt("SkinUnlocked"));
        // Drawing 26 again with NewPrize cleared still records it as Unlocked, but it must not
        // count twice or be marked new.
        PlayerPrefs.SetInt("NewPrize", 0);
        prize.counter = 26;
        Frames(1);
        Assert.Equal(2, lord.breadUnlocked);
        Assert.Equal(26, PlayerPrefs.GetInt("Unlocked"));
        Assert.Equal(0, PlayerPrefs.GetInt("NewPrize"));
    }

    [Fact]
    public void PrizeSceneShowsTheDrawnPrizeAndConfettiWhenNew()
    {
        // Unlocked 26 with NewPrize 1 makes the prize scene spawn Prize26 once with confetti and
        // the new-prize text. It then clears Unlocked and sets AchieveUnlockPrizeScene.
        PlayerPrefs.SetInt("Unlocked", 26);
        PlayerPrefs.SetInt("NewPrize", 1);
        Scenes.OverLord();
        DisplayPrizeScript display = Scenes.PrizeScene();
        Frames(2);
        Assert.Equal(1, Host.Count("Prize26(Clone)"));
        Assert.True(display.confetti.activeInScene);
        Assert.True(display.newPrizeText.activeInScene);
        Assert.Equal(0, PlayerPrefs.GetInt("Unlocked"));
        Assert.Equal(1, PlayerPrefs.GetInt("AchieveUnlockPrizeScene"));

        // After Host.Reset, Prize1 is shown once but the confetti stays off.
        Host.Reset();
        PlayerPrefs.SetInt("Unlocked", 1);
        Scenes.OverLord();
        display = Scenes.PrizeScene();
        Frames(2);
        Assert.Equal(1, Host.Count("Prize1(Clone)"));
        Assert.False(display.confetti.activeInScene);
    }

    /// <summary>
    /// Starts a Classic round with IntroToClassic given as 9, and returns the bread along with the
    /// UnlockableSpawner found on PigeonSpawner.
    /// </summary>
    static GameObject StartClassicWithUnlockables(out UnlockableSpawner spawner)
    {
        GameObject bread = StartRound(() => Scenes.Classic(), "IntroToClassic", 9);
        spawner = Find<UnlockableSpawner>("PigeonSpawner");
        return bread;
    }

    [Fact]
    public void TouchedUnlockableUnlocksOnceMarksItNewAndPlaysTheUnlockSound()
    {
        GameObject bread = StartClassicWithUnlockables(out UnlockableSpawner spawner);
        OverLordScript lord = Find<OverLordScript>("OverLord");
        // Touching the toasty unlockable destroys it, saves Toasty and raises breadUnlocked to 2.
        // It also flags a new bread on the respawner, plays a sound on SoundEffectBackup and sets
        // AchieveUnlockInGame.
        GameObject first = Scenes.Unlockable("toasty");
        Frames(1);
        PlayerEnters(first);
        Frames(2);
        Assert.True(first == null);
        Assert.Equal(1, PlayerPrefs.GetInt("Toasty"));
        Assert.Equal(2, lord.breadUnlocked);
        Assert.Equal(2, PlayerPrefs.GetInt("BreadUnlocked"));
        Assert.True(Find<PlayerRespawn>("KillBox").newBread);
        Assert.NotNull(GameObject.Find("SoundEffectBackup").GetComponent<AudioSource>().played);
        Assert.Equal(1, PlayerPrefs.GetInt("AchieveUnlockInGame"));

        // A second toasty must not raise breadUnlocked again, though the player's unlocksCurGame
        // counts both touches as 2.
        GameObject again = Scenes.Unlockable("toasty");
        Frames(1);
        PlayerEnters(again);
        Frames(1);
        Assert.Equal(2, lord.breadUnlocked);
        Assert.Equal(2, bread.GetComponent<PlayerScript>().unlocksCurGame);

        // A skin unlockable raises skinsUnlocked and flags newSkin instead.
        GameObject skin = Scenes.Unlockable("babySkin");
        Frames(1);
        PlayerEnters(skin);
        Frames(1);
        Assert.Equal(1, lord.skinsUnlocked);
        Assert.True(Find<PlayerRespawn>("KillBox").newSkin);
    }

    [Fact]
    public void UnlockableSpawnerRollsEveryTenSecondsAndSendsFromEitherSide()
    {
        StartClassicWithUnlockables(out UnlockableSpawner spawner);
        // A spawnNumber set by hand must survive 29.8 seconds, so the spawner does not reroll
        // within that time.
        spawner.spawnNumber = 5;
        Host.Run(29.8f);
        Assert.Equal(5, spawner.spawnNumber);
        int rolls = 0;
        // Over thirty ten-second windows, with spawnNumber reset to -1 before each, the test
        // expects a roll in 29 of them.
        for (int i = 0; i < 30; i++)
        {
            spawner.spawnNumber = -1;
            Host.Run(10f);
            if (spawner.spawnNumber != -1) rolls++;
        }
        Assert.Equal(29, rolls);

        int left = Host.Count("Unlockable_toasty(Clone)"), right = Host.Count("Unlockable_babySkin(Clone)");
        // Number 12 spawns a toasty unlockable and 17 a babySkin one, and spawnNumber returns to 0
        // afterwards.
        spawner.spawnNumber = 12;
        Frames(1);
        Assert.Equal(left + 1, Host.Count("Unlockable_toasty(Clone)"));
        spawner.spawnNumber = 17;
        Frames(1);
        Assert.Equal(right + 1, Host.Count("Unlockable_babySkin(Clone)"));
        Assert.Equal(0, spawner.spawnNumber);
    }

    [Fact]
    public void BellSendsOneUnlockableOnce()
    {
        StartClassicWithUnlockables(out UnlockableSpawner spawner);
        GameObject bell = GameObject.Find("Bell");
        // Two touches of the bell in one frame send only one unlockable of either kind.
        PlayerEnters(bell);
        PlayerEnters(bell);
        Frames(1);
        Assert.Equal(1, Host.Count("Unlockable_toasty(Clone)") + Host.Count("Unlockable_babySkin(Clone)"));
    }

    [Fact]
    public void RandomBreadPicksAnOwnedBreadAloneAndSavesIt()
    {
        OverLordScript lord = Scenes.OverLord();
        RandomizerBread randomizer = Scenes.BreadRandomizer();
        Frames(1);
        // With only the default bread owned, the randomizer button starts disabled. Owning Ray
        // with breadUnlocked at 2 enables it.
        Assert.False(randomizer.randomizerButton.interactable);

        PlayerPrefs.SetInt("Ray", 1);
        lord.breadUnlocked = 2;
        Frames(1);
        Assert.True(randomizer.randomizerButton.interactable);
        bool sawRay = false, sawWhite = false;
        // Twelve picks from two owned breads make it very likely that both results appear. Each
        // pick saves Bread as 1 or 15 and turns on only the matching flag. It also disables the
        // button, which is enabled again within half a second.
        for (int i = 0; i < 12; i++)
        {
            randomizer.RandomizerButton();
            Frames(1);
            Assert.False(randomizer.randomizerButton.interactable);
            float saved = PlayerPrefs.GetFloat("Bread");
            Assert.True(saved == 1 || saved == 15);
            Assert.Equal(saved == 15, lord.ray);
            Assert.Equal(saved == 1, lord.whiteBread);
            sawRay |= lord.ray;
            sawWhite |= lord.whiteBread;
            Host.Run(0.5f);
            Assert.True(randomizer.randomizerButton.interactable);
        }
        Assert.True(sawRay && sawWhite);
        Assert.NotNull(randomizer.GetComponent<AudioSource>().played);
    }

    [Fact]
    public void RandomSkinPicksAnOwnedSkinAloneAndSavesIt()
    {
        OverLordScript lord = Scenes.OverLord();
        RandomizerSkins randomizer = Scenes.SkinRandomizer();
        // The same check for skins: Skins is saved as 0 with noSkin or as 39 with sombreroSkin,
        // never both.
        PlayerPrefs.SetInt("SombreroSkin", 1);
        lord.skinsUnlocked = 2;
        Frames(1);
        bool sawSombrero = false, sawNone = false;
        for (int i = 0; i < 12; i++)
        {
            randomizer.RandomizerButton();
            Frames(1);
            float saved = PlayerPrefs.GetFloat("Skins");
            Assert.True(saved == 0 || saved == 39);
            Assert.Equal(saved == 39, lord.sombreroSkin);
            Assert.Equal(saved == 0, lord.noSkin);
            sawSombrero |= lord.sombreroSkin;
            sawNone |= lord.noSkin;
            Host.Run(0.5f);
        }
        Assert.True(sawSombrero && sawNone);
    }
}
