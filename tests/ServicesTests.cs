/*
 * Checks local achievement payouts into the jar, Google Play sign-in and reporting, the sound and
 * mute settings, the tutorial intros and menu locks, and the start-up of ads and Everyplay.
 * Progress moves through PlayerPrefs keys that the OverLord and scene scripts read and update. So
 * tests set a key, advance a few frames, and read back the key, the fields and the recorded Social
 * or PlayGamesPlatform calls. SoundSettings and PlayIntro build or drive the parts that two tests
 * share.
 */
using System.Reflection;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>Achievements, Google Play, sound, tutorials, ads and Everyplay.</summary>
public class ServicesTests : SceneTest
{
    [Fact]
    public void LocalAchievementPaysIntoTheJarOnceEvenAfterARestart()
    {
        OverLordScript lord = Scenes.OverLord();
        Frames(1);
        // Ten launches pay 27 points, which is 15% of the 180-point jar. They also count once in
        // percent100 and set Launch10TimesBackup.
        lord.totalLaunches = 10;
        Frames(3);
        Assert.Equal(27, lord.jarStatus);
        Assert.Equal(1, lord.percent100);
        Assert.Equal(1, PlayerPrefs.GetInt("Launch10TimesBackup"));

        // The ad and Everyplay achievements each pay another 27, bringing the jar to 81 without
        // raising percent100.
        PlayerPrefs.SetInt("AdFirstTime", 2);
        PlayerPrefs.SetInt("Upload2EveryPlay", 2);
        Frames(3);
        Assert.Equal(27 + 27 + 27, lord.jarStatus);
        Assert.Equal(1, lord.percent100);
        Assert.Equal(1, PlayerPrefs.GetInt("AdBackup"));
        Assert.Equal(1, PlayerPrefs.GetInt("EveryplayBackup"));

        // Score1000 is expected to fill the jar to 180 and raise percent100 to 2.
        PlayerPrefs.SetInt("Score1000", 1);
        Frames(3);
        Assert.Equal(180, lord.jarStatus);
        Assert.Equal(2, lord.percent100);

        // After a restart with the jar emptied, the backup keys keep the same achievements from
        // paying again, so the jar stays at 0.
        Object.Destroy(lord.gameObject);
        Frames(1);
        PlayerPrefs.SetInt("JarFiller", 0);
        OverLordScript restarted = Scenes.OverLord();
        Frames(3);
        Assert.Equal(1, PlayerPrefs.GetInt("Score1000"));
        Assert.Equal(0, restarted.jarStatus);
        Assert.Equal(2, restarted.percent100);

        // Setting percent100 to 18 should reach 20 within a second, filling the jar to 180 and
        // setting Percent100Backup.
        restarted.percent100 = 18;
        Host.Run(1f);
        Assert.Equal(20, restarted.percent100);
        Assert.Equal(180, restarted.jarStatus);
        Assert.Equal(1, PlayerPrefs.GetInt("Percent100Backup"));
    }

    [Fact]
    public void GooglePlaySignsInThenReportsEachEarnedAchievementUntilItSucceeds()
    {
        Scenes.OverLord();
        PlayerPrefs.SetInt("AchieveUnlockInGame", 1);
        // Sign-in happens between 0.6 and 0.8 seconds after OverLord starts, and nothing is
        // reported before it.
        Host.Run(0.6f);
        Assert.False(Social.localUser.authenticated);
        Assert.False(Social.progress.ContainsKey("achvUnlockInGame"));
        Host.Run(0.2f);
        Assert.True(Social.localUser.authenticated);
        // An earned achievement stored as 1 is reported as 100 and its key moves to 2, so it is
        // sent only once.
        Frames(3);
        Assert.Equal(new double[] { 100 }, Social.progress["achvUnlockInGame"]);
        Assert.Equal(2, PlayerPrefs.GetInt("AchieveUnlockInGame"));

        // AllModesGet100 at 7 moves to 8 after a single report.
        PlayerPrefs.SetInt("AllModesGet100", 7);
        Frames(3);
        Assert.Equal(8, PlayerPrefs.GetInt("AllModesGet100"));
        Assert.Single(Social.progress["achvScore100AllGameModes"]);
    }

    [Fact]
    public void ScoreMilestoneIncrementsReachPlayGames()
    {
        PlayerPrefs.SetInt("IntroToPlat2Plat", 3);
        Scenes.OverLord();
        Scenes.Plat2Plat();
        Frames(2);
        // A score of 250 increments the 100 and 250 achievements but not the 500 one, and records
        // AllModesGet250.
        Find<ScoreManagerPlat2Plat>("ScoreManager").score = 250;
        Frames(3);
        Assert.Equal(1, PlayGamesPlatform.increments["YOUR_SCORE_100_ACHIEVEMENT_ID"]);
        Assert.Equal(1, PlayGamesPlatform.increments["YOUR_SCORE_250_ACHIEVEMENT_ID"]);
        Assert.False(PlayGamesPlatform.increments.ContainsKey("YOUR_SCORE_500_ACHIEVEMENT_ID"));
        Assert.Equal(1, PlayerPrefs.GetInt("AllModesGet250"));
    }

    static SoundEffectsCurrent SoundSettings()
    {
        // Builds a sound settings object with 19 blank clips, two blank mute sprites and both
        // buttons, so the sound index wraps within 0 to 18.
        SoundEffectsCurrent sound = Scenes.Make("SoundSettings", typeof(AudioSource), typeof(SoundEffectsCurrent)).GetComponent<SoundEffectsCurrent>();
        sound.soundEffects = Scenes.Blank<AudioClip>(19);
        sound.soundEffectButton = Scenes.Button("SoundEffectButton");
        sound.muteButton = Scenes.Button("MuteButton");
        sound.muteButtons = Scenes.Blank<Sprite>(2);
        return sound;
    }

    [Fact]
    public void ChangingTheSoundPreviewsAndSavesItAndTheBreadLandsWithIt()
    {
        SoundEffectsCurrent sound = null;
        GameObject bread = StartRound(() => { Scenes.Classic(); sound = SoundSettings(); }, "IntroToClassic", 9);
        OverLordScript lord = Find<OverLordScript>("OverLord");
        // One press moves soundEffectNum from 0 to 1, saves it, plays clip 1 as a preview and sets
        // ChangeSoundEffect. The bread then lands with its own clip 1.
        sound.ChangeSoundEffect();
        Assert.Equal(1, lord.soundEffectNum);
        Assert.Equal(1, PlayerPrefs.GetFloat("Sound"));
        Assert.Same(sound.soundEffects[1], sound.GetComponent<AudioSource>().played);
        Assert.Equal(1, PlayerPrefs.GetInt("ChangeSoundEffect"));
        bread.SendMessage("OnTriggerEnter2D", Scenes.Trigger("Ground"));
        Assert.Same(bread.GetComponent<PlayerScript>().soundEffects[1], bread.GetComponent<AudioSource>().played);

        // From the last index, 18, the next press wraps to 0.
        lord.soundEffectNum = 18;
        sound.ChangeSoundEffect();
        Assert.Equal(0, lord.soundEffectNum);
        Assert.Equal(0, PlayerPrefs.GetFloat("Sound"));
    }

    [Fact]
    public void MuteTogglesTheListenerTheSavedFlagAndTheButton()
    {
        OverLordScript lord = Scenes.OverLord();
        SoundEffectsCurrent sound = SoundSettings();
        Frames(1);
        // Each MuteGame call flips muteGame, AudioListener.pause, the Mute key and the button
        // sprite together.
        sound.MuteGame();
        Frames(2);
        Assert.True(lord.muteGame);
        Assert.True(AudioListener.pause);
        Assert.Equal(1, PlayerPrefs.GetInt("Mute"));
        Assert.Same(sound.muteButtons[1], sound.muteButton.image.sprite);
        sound.MuteGame();
        Frames(2);
        Assert.False(AudioListener.pause);
        Assert.Equal(0, PlayerPrefs.GetInt("Mute"));
        Assert.Same(sound.muteButtons[0], sound.muteButton.image.sprite);
    }

    [Fact]
    public void MainMenuStaysLockedUntilTheFirstClassicIntro()
    {
        Scenes.OverLord();
        Scenes.MainMenu();
        Frames(1);
        TutorialsScript tutorials = Find<TutorialsScript>("IsMainMenu");
        // Until FirstTimePlaying is set, only the first main menu button can be pressed, and the
        // visit is recorded.
        Assert.True(tutorials.mainMenuButtons[0].interactable);
        Assert.False(tutorials.mainMenuButtons[1].interactable);
        Assert.False(tutorials.mainMenuButtons[15].interactable);
        Assert.Equal(1, PlayerPrefs.GetInt("MainMenuVisit"));

        Host.Reset();
        PlayerPrefs.SetInt("FirstTimePlaying", 1);
        Scenes.OverLord();
        Scenes.MainMenu();
        Frames(1);
        Assert.True(Find<TutorialsScript>("IsMainMenu").mainMenuButtons[1].interactable);
    }

    [Fact]
    public void ClassicIntroPausesForEachHintAndMovesOnWhenPlayIsPressed()
    {
        Scenes.OverLord();
        Scenes.Classic();
        Frames(1);
        PauseScript pause = Find<PauseScript>("GameModeManager");
        // The intro stage starts at 4, shows the tap hint by 0.8 seconds and pauses at 6.4 with
        // stage 5 and the jar hint. Each Play advances the stage by one and removes the hint
        // before the next pause.
        Assert.Equal(4, PlayerPrefs.GetInt("IntroToClassic"));
        Host.Run(0.8f);
        Assert.Equal(1, Host.Count("Tutorial_Tap(Clone)"));
        Host.Run(5.6f);
        Assert.True(pause.pauseGame);
        Assert.Equal(5, PlayerPrefs.GetInt("IntroToClassic"));
        Assert.Equal(1, PlayerPrefs.GetInt("FirstTimePlaying"));
        Assert.Equal(1, Host.Count("Jar5Pts(Clone)"));
        pause.Play();
        Frames(2);
        Assert.Equal(6, PlayerPrefs.GetInt("IntroToClassic"));
        Assert.Equal(0, Host.Count("Jar5Pts(Clone)"));
        Host.Run(1.4f);
        Assert.True(pause.pauseGame);
        Assert.Equal(7, PlayerPrefs.GetInt("IntroToClassic"));
        Assert.Equal(1, Host.Count("UnlockableInGame(Clone)"));
        pause.Play();
        Frames(2);
        Assert.Equal(8, PlayerPrefs.GetInt("IntroToClassic"));
    }

    /// <summary>Runs a first round's intro to its pause, presses Play, and checks that the intro moves on with its hint gone.</summary>
    static PauseScript PlayIntro(string intro)
    {
        // Expects the pause by 0.8 seconds at stage 2, with the intro's own hint spawned once.
        Host.Run(0.8f);
        PauseScript pause = Find<PauseScript>("GameModeManager");
        Assert.True(pause.pauseGame);
        Assert.Equal(2, PlayerPrefs.GetInt(intro));
        Assert.Equal(1, Host.Count(intro + "(Clone)"));
        pause.Play();
        Frames(2);
        Assert.Equal(3, PlayerPrefs.GetInt(intro));
        Assert.Equal(0, Host.Count(intro + "(Clone)"));
        return pause;
    }

    [Fact]
    public void LandingPointsAndPlat2PlatIntrosMoveOnAfterPlaySoTheirHintsDoNotReturn()
    {
        Scenes.OverLord();
        Scenes.LandingPoints();
        PauseScript pause = PlayIntro("IntroToLandingPoints");
        // The tap hint must stay a single copy after the intro and after another pause and resume.
        Host.Run(1f);
        Assert.Equal(1, Host.Count("Tutorial_Tap(Clone)"));

        pause.Pause();
        Frames(1);
        pause.Play();
        Host.Run(1f);
        Assert.Equal(1, Host.Count("Tutorial_Tap(Clone)"));

        Host.Reset();
        Scenes.OverLord();
        Scenes.Plat2Plat();
        PlayIntro("IntroToPlat2Plat");
        // Plat2Plat's tutorial must leave unpause false once Play has moved the intro on.
        Assert.False(Find<TutorialsScript>("IsPlat2Plat").unpause);
    }

    [Fact]
    public void DeathMenuHintPlaysOnTheFirstDeathsWithoutANewBest()
    {
        // A preset best of 50 keeps this death from being a new best. That is the case in which
        // the death menu hint plays and TutDeathMenu is set.
        PlayerPrefs.SetFloat("ClassicModeHighscore", 50);
        StartRound(() => Scenes.Classic(), "IntroToClassic", 9);
        PlayerEnters(GameObject.Find("KillBox"));
        Frames(2);
        Assert.Equal(1, Host.Count("DeathMenuSound(Clone)"));
        Assert.Equal(1, PlayerPrefs.GetInt("TutDeathMenu"));
    }

    [Fact]
    public void AdsStartInAwakeAndEveryplayAsksForSupportWhenReady()
    {
        AdvertisementScript ads = Scenes.Make("Ads", typeof(AdvertisementScript)).GetComponent<AdvertisementScript>();
        EveryPlayScript everyplay = Scenes.Make("Everyplay", typeof(EveryPlayScript)).GetComponent<EveryPlayScript>();
        Frames(1);
        // Awake is expected to start ads with the game id and mark an ad as available.
        Assert.Equal("YOUR_GAME_ID", Advertisement.gameId);
        Assert.True(ads.adAvailable);
        // Reflection reads Everyplay's private ReadyForRecording handler so the test can call it:
        // false asks for no support, and true asks once.
        var subscribed = (Everyplay.ReadyForRecordingDelegate)typeof(Everyplay).GetField("ReadyForRecording", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        subscribed(false);
        Assert.Equal(0, Everyplay.supportAsked);
        subscribed(true);
        Assert.Equal(1, Everyplay.supportAsked);
    }
}
