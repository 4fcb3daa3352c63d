// The host's part: builds in code the objects that a scene of the game holds, with the inspector
// values the scripts read. Art and sound are blank placeholders.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Scenes
{
    public static readonly string[] BreadNames = { "WhiteBread", "Toasty", "Uncrustable", "Wheaty", "Corny", "Fruity", "Jelly", "Moldy", "Bit", "Burnt", "Buttered", "Soggy", "Nutty", "Cinny", "Ray" };

    public static GameObject Make(string name, params Type[] components) { return new GameObject(name, components); }

    public static GameObject Hidden(string name, params Type[] components)
    {
        GameObject go = Make(name, components);
        go.SetActive(false);
        return go;
    }

    public static GameObject Prefab(string name, params Type[] components) { return Host.MakePrefab(Make(name, components)); }

    public static T[] Blank<T>(int count) where T : Object, new()
    {
        T[] made = new T[count];
        for (int i = 0; i < count; i++) made[i] = new T { name = typeof(T).Name + i };
        return made;
    }

    public static Button Button(string name, bool shown = true)
    {
        return (shown ? Make(name, typeof(Button)) : Hidden(name, typeof(Button))).GetComponent<Button>();
    }

    public static Button[] Buttons(string name, int count)
    {
        Button[] made = new Button[count];
        for (int i = 0; i < count; i++) made[i] = Button(name + i);
        return made;
    }

    public static Text Text(string name, bool shown = true)
    {
        return (shown ? Make(name, typeof(Text)) : Hidden(name, typeof(Text))).GetComponent<Text>();
    }

    public static Transform[] Points(string name, int count)
    {
        Transform[] made = new Transform[count];
        for (int i = 0; i < count; i++) made[i] = Make(name + i).transform;
        return made;
    }

    /// <summary>The game's persistent object, as a new player's first scene holds it.</summary>
    public static OverLordScript OverLord()
    {
        GameObject go = Make("OverLord", typeof(OverLordScript), typeof(GooglePlayScript), typeof(AchievementScript));
        OverLordScript lord = go.GetComponent<OverLordScript>();
        lord.whiteBread = true;
        lord.noSkin = true;
        lord.breadUnlocked = 1;
        GooglePlayScript google = go.GetComponent<GooglePlayScript>();
        foreach (FieldInfo field in typeof(GooglePlayScript).GetFields())
            if (field.FieldType == typeof(string)) field.SetValue(google, field.Name);
        return lord;
    }

    /// <summary>The splash scene: the OverLord and the start-up timer.</summary>
    public static void Splash()
    {
        OverLord();
        Make("GameStartUp", typeof(GameStartUp));
    }

    /// <summary>A scene's marker object with its tutorial hints.</summary>
    public static TutorialsScript Marker(string name, params string[] hints)
    {
        TutorialsScript tutorials = Make(name, typeof(TutorialsScript)).GetComponent<TutorialsScript>();
        tutorials.tutorialMessages = new GameObject[hints.Length];
        for (int i = 0; i < hints.Length; i++) tutorials.tutorialMessages[i] = Prefab(hints[i]);
        tutorials.tutorialPositions = Points("TutorialPos", hints.Length);
        tutorials.deathMenuButtons = Buttons("DeathMenuButton", 7);
        return tutorials;
    }

    /// <summary>A bread the player flings, as its prefab holds it.</summary>
    public static GameObject Bread(string name)
    {
        GameObject bread = Prefab(name, typeof(PlayerScript), typeof(Rigidbody2D), typeof(Animator), typeof(AudioSource), typeof(BoxCollider2D));
        bread.tag = "Player";
        PlayerScript player = bread.GetComponent<PlayerScript>();
        player.soundEffects = Blank<AudioClip>(22);
        player.jumpHeight = 8;
        return bread;
    }

    public static GameObject[] Breads()
    {
        return Array.ConvertAll(BreadNames, Bread);
    }

    /// <summary>The round's pause and play buttons on "GameModeManager".</summary>
    public static PauseScript GameModeManager(params Type[] modeScripts)
    {
        PauseScript pause = Make("GameModeManager", modeScripts).AddComponent<PauseScript>();
        pause.gameMode = true;
        pause.pause = Button("PauseButton");
        pause.play = Button("PlayButton", false);
        return pause;
    }

    /// <summary>The KillBox with its death menu.</summary>
    public static PlayerRespawn KillBox(bool classicMode, Button pauseButton, params Type[] modeScripts)
    {
        GameObject box = Make("KillBox", modeScripts);
        box.AddComponent<AudioSource>();
        box.AddComponent<BoxCollider2D>();
        PlayerRespawn respawn = box.AddComponent<PlayerRespawn>();
        respawn.classicMode = classicMode;
        respawn.pauseButton = pauseButton;
        respawn.deathMenu = Hidden("DeathMenu");
        respawn.deathOverlay = Hidden("DeathOverlay");
        respawn.newUnlocks = Blank<Sprite>(2);
        respawn.controllers = Blank<RuntimeAnimatorController>(2);
        respawn.breadSelect = Button("BreadSelectButton");
        respawn.skinSelect = Button("SkinSelectButton");
        respawn.gameModeDisplay = Text("GameModeDisplay", false);
        respawn.gameModeDisplay2 = Text("GameModeDisplay2", false);
        respawn.soundEffectB = Button("SoundEffectButton", false);
        respawn.muteB = Button("MuteButton", false);
        respawn.myClip = Blank<AudioClip>(1);
        return respawn;
    }

    /// <summary>The "ScoreManager" object with the given mode's score script and its display.</summary>
    public static T ScoreManager<T, TDisplay>() where T : Component, new() where TDisplay : Component, new()
    {
        T score = Make("ScoreManager").AddComponent<T>();
        typeof(T).GetField("newHS").SetValue(score, Hidden("NewHS"));
        typeof(T).GetField("inGameHS").SetValue(score, Hidden("InGameHS"));
        Make("ScoreText", typeof(Text), typeof(TDisplay));
        Text("HighScoreFront");
        Text("HighScoreBack");
        return score;
    }

    /// <summary>The Classic round's scene.</summary>
    public static void Classic()
    {
        Marker("IsClassic", "Tutorial_Tap", "Tutorial_Tilt", "Jar5Pts", "Jar10Pts", "UnlockableInGame", "DeathMenuSound");
        PauseScript pause = GameModeManager(typeof(GameModeClassic));
        GameModeClassic mode = pause.GetComponent<GameModeClassic>();
        mode.spawnPos = Make("SpawnPos").transform;
        mode.breadPrefabs = Breads();
        KillBox(true, pause.pause);
        ScoreManager<ScoreManager, ScoreDisplay>();
        Make("Main Camera", typeof(InputManager)).GetComponent<InputManager>().classicMode = true;
        Make("BackButtonScript", typeof(BackButtonScript)).GetComponent<BackButtonScript>().gameMode = true;
        Make("CondimentSpawnPos1");
    }

    /// <summary>A bird flying across from the right, as PigeonSpawner sends it.</summary>
    public static PigeonScript Pigeon()
    {
        GameObject bird = Make("Pigeon", typeof(Animator), typeof(AudioSource), typeof(BoxCollider2D), typeof(PigeonScript));
        bird.tag = "Pigeon";
        PigeonScript pigeon = bird.GetComponent<PigeonScript>();
        pigeon.pigeonRight = true;
        pigeon.moveSpeed = 0.1f;
        pigeon.soundEffects = Blank<AudioClip>(1);
        return pigeon;
    }

    /// <summary>A condiment jar to be caught.</summary>
    public static CondimentsScript Jar()
    {
        GameObject jar = Make("Jar", typeof(Animator), typeof(AudioSource), typeof(BoxCollider2D), typeof(CondimentsScript));
        CondimentsScript condiment = jar.GetComponent<CondimentsScript>();
        condiment.soundEffects = Blank<AudioClip>(1);
        return condiment;
    }

    /// <summary>A trigger collider with the given tag, for the host to deliver.</summary>
    public static Collider2D Trigger(string tag)
    {
        GameObject trigger = Make(tag, typeof(BoxCollider2D));
        trigger.tag = tag;
        return trigger.GetComponent<Collider2D>();
    }
}
