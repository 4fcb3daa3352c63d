// The host's part: builds in code the objects that a scene of the game holds, with the inspector
// values the scripts read. Art and sound are blank placeholders.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Scenes
{
    /// <summary>
    /// One bread is built per name, in this order; its 15 entries match the 15-long bread arrays
    /// made further down.
    /// </summary>
    public static readonly string[] BreadNames = { "WhiteBread", "Toasty", "Uncrustable", "Wheaty", "Corny", "Fruity", "Jelly", "Moldy", "Bit", "Burnt", "Buttered", "Soggy", "Nutty", "Cinny", "Ray" };

    /// <summary>
    /// The components are added in the order passed; OverLord relies on that order.
    /// </summary>
    public static GameObject Make(string name, params Type[] components) { return new GameObject(name, components); }

    /// <summary>
    /// Deactivated straight after it is built, so it starts hidden and has to be shown with
    /// SetActive(true).
    /// </summary>
    public static GameObject Hidden(string name, params Type[] components)
    {
        GameObject go = Make(name, components);
        go.SetActive(false);
        return go;
    }

    /// <summary>
    /// The object is built active, then handed to Host.MakePrefab, and whatever that returns is
    /// what the caller keeps as the prefab.
    /// </summary>
    public static GameObject Prefab(string name, params Type[] components) { return Host.MakePrefab(Make(name, components)); }

    /// <summary>
    /// Makes count new objects named after the type plus an index: Blank&lt;AudioClip&gt;(2) gives
    /// "AudioClip0" and "AudioClip1". The count sets the array's length, e.g. 22 clips for a
    /// bread's sound effects.
    /// </summary>
    public static T[] Blank<T>(int count) where T : Object, new()
    {
        T[] made = new T[count];
        for (int i = 0; i < count; i++) made[i] = new T { name = typeof(T).Name + i };
        return made;
    }

    public static Button Button(string name, bool shown = true)
    {
        // A hidden button sits on an inactive object, e.g. the play button that Round builds next
        // to a visible pause button.
        return (shown ? Make(name, typeof(Button)) : Hidden(name, typeof(Button))).GetComponent<Button>();
    }

    public static Button[] Buttons(string name, int count)
    {
        Button[] made = new Button[count];
        // The names get an index suffix, so Buttons("DeathMenuButton", 7) makes "DeathMenuButton0"
        // to "DeathMenuButton6".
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
        // Each point is a bare object at its default position, named with an index suffix, e.g.
        // "TutorialPos0".
        for (int i = 0; i < count; i++) made[i] = Make(name + i).transform;
        return made;
    }

    /// <summary>The game's persistent object, as a new player's first scene holds it.</summary>
    public static OverLordScript OverLord()
    {
        // AchievementScript updates first, as the scene's script order has it: it must read the 32 that
        // GooglePlayScript leaves under "Percent100" before OverLordScript writes its count there.
        GameObject go = Make("OverLord", typeof(AchievementScript), typeof(OverLordScript), typeof(GooglePlayScript));
        OverLordScript lord = go.GetComponent<OverLordScript>();
        // A fresh save's state: the white bread and no skin chosen, with one bread unlocked.
        lord.whiteBread = true;
        lord.noSkin = true;
        lord.breadUnlocked = 1;
        GooglePlayScript google = go.GetComponent<GooglePlayScript>();
        // Every public string field of GooglePlayScript is set to its own field name, so each one
        // holds a distinct value.
        foreach (FieldInfo field in typeof(GooglePlayScript).GetFields())
            if (field.FieldType == typeof(string)) field.SetValue(google, field.Name);
        return lord;
    }

    /// <summary>The splash scene: the OverLord and the start-up timer.</summary>
    public static void Splash()
    {
        // The OverLord is made before the start-up timer, so it already exists when GameStartUp is
        // added.
        OverLord();
        Make("GameStartUp", typeof(GameStartUp));
    }

    /// <summary>A scene's marker object with its tutorial hints.</summary>
    public static TutorialsScript Marker(string name, params string[] hints)
    {
        TutorialsScript tutorials = Make(name, typeof(TutorialsScript)).GetComponent<TutorialsScript>();
        // One prefab per hint and one position per hint, so tutorialMessages[i] pairs with
        // tutorialPositions[i]; the two arrays always have the same length.
        tutorials.tutorialMessages = new GameObject[hints.Length];
        for (int i = 0; i < hints.Length; i++) tutorials.tutorialMessages[i] = Prefab(hints[i]);
        tutorials.tutorialPositions = Points("TutorialPos", hints.Length);
        // Every marker gets seven death-menu buttons, whatever the scene.
        tutorials.deathMenuButtons = Buttons("DeathMenuButton", 7);
        return tutorials;
    }

    /// <summary>A bread the player flings, as its prefab holds it.</summary>
    public static GameObject Bread(string name)
    {
        GameObject bread = Make(name, typeof(PlayerScript), typeof(Rigidbody2D), typeof(Animator), typeof(AudioSource), typeof(BoxCollider2D), typeof(BreadCrumbs));
        // The "Player" tag is how Program finds the spawned bread with FindWithTag.
        bread.tag = "Player";
        BreadCrumbs crumbs = bread.GetComponent<BreadCrumbs>();
        crumbs.breadCrumbs = Prefab("BreadCrumb").transform;
        // Crumbs are placed at the bread's own transform.
        crumbs.breadCrumbLoc = bread.transform;
        // The return value is not kept; the same bread object is what this method returns and what
        // the mode scripts receive in breadPrefabs.
        Host.MakePrefab(bread);
        PlayerScript player = bread.GetComponent<PlayerScript>();
        player.soundEffects = Blank<AudioClip>(22);
        player.jumpHeight = 8;
        return bread;
    }

    public static GameObject[] Breads()
    {
        // Builds fresh breads on every call, in BreadNames order, so Round and UnlockScene each
        // get their own 15.
        return Array.ConvertAll(BreadNames, Bread);
    }

    /// <summary>Sets a public field, where the script has it, as the inspector would.</summary>
    public static void Set(object target, string field, object value)
    {
        // GetField looks only at public fields; when the script has no such field this does
        // nothing, which lets Round pass one field list to every mode script. A value of the wrong
        // type makes SetValue throw.
        FieldInfo info = target.GetType().GetField(field);
        if (info != null) info.SetValue(target, value);
    }

    /// <summary>
    /// A game mode's round: its marker with the tutorial hints, "GameModeManager" with PauseScript
    /// and the mode's script, the "KillBox" with PlayerRespawn and the mode's own death script, the
    /// "ScoreManager" with the mode's score script and display, "Main Camera" with InputManager and
    /// "BackButtonScript". Returns the mode's script.
    /// </summary>
    public static Component Round(string marker, string[] hints, Type mode, Type death, Type score, Type display)
    {
        Marker(marker, hints);
        // Only the spawn position's object is made here; the Moving Platform scene adds a
        // "CondimentSpawnPos0" of its own.
        Make("CondimentSpawnPos1");
        GameObject manager = Make("GameModeManager", typeof(PauseScript));
        PauseScript pause = manager.GetComponent<PauseScript>();
        pause.gameMode = true;
        pause.pause = Button("PauseButton");
        // The play button starts hidden, while the pause button beside it starts shown.
        pause.play = Button("PlayButton", false);

        GameObject box = Make("KillBox", typeof(AudioSource), typeof(BoxCollider2D), typeof(PlayerRespawn));
        PlayerRespawn respawn = box.GetComponent<PlayerRespawn>();
        // Only Classic passes no death script, so only Classic sets classicMode; the camera's
        // InputManager gets the same flag further down.
        respawn.classicMode = death == null;
        respawn.pauseButton = pause.pause;
        respawn.deathMenu = Hidden("DeathMenu", typeof(DeathMenuShowExtras));
        // The ads button is a child of the death menu, so it stays inactive for as long as the
        // menu is hidden.
        respawn.deathMenu.GetComponent<DeathMenuShowExtras>().ads = Child(respawn.deathMenu, "AdsButton");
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
        // The mode's own death script gets the same UI objects as PlayerRespawn, copied field by
        // field through Set. This has to run after the PlayerRespawn fields are filled in, or
        // nulls would be copied; fields the mode script lacks are skipped.
        if (death != null)
        {
            Component modeDeath = box.AddComponent(death);
            foreach (string field in new[] { "deathMenu", "pauseButton", "deathOverlay", "gameModeDisplay", "gameModeDisplay2", "soundEffectB", "muteB" })
                Set(modeDeath, field, typeof(PlayerRespawn).GetField(field).GetValue(respawn));
        }

        // The score script is added by type, so each mode's ScoreManager object has a different
        // component on it.
        Component scoreScript = Make("ScoreManager").AddComponent(score);
        // newHS gets the whole celebration tree; Program later finds it by the name "NewHS".
        Set(scoreScript, "newHS", Celebration());
        Set(scoreScript, "inGameHS", Hidden("InGameHS"));
        // The score text and the mode's score display sit on the same object.
        Make("ScoreText", typeof(Text), display);
        Text("HighScoreFront");
        Text("HighScoreBack");

        // Classic's camera gets classicMode true; every other mode gets false.
        Make("Main Camera", typeof(InputManager)).GetComponent<InputManager>().classicMode = death == null;
        Make("BackButtonScript", typeof(BackButtonScript)).GetComponent<BackButtonScript>().gameMode = true;

        // The mode script is added last, after the KillBox, ScoreManager and camera exist, and its
        // fields are filled right after it is added.
        Component modeScript = manager.AddComponent(mode);
        Set(modeScript, "spawnPos", Make("SpawnPos").transform);
        Set(modeScript, "dummySpawnPos", Make("DummySpawnPos").transform);
        Set(modeScript, "killBox", box.transform);
        // Fifteen new breads are built for every round.
        Set(modeScript, "breadPrefabs", Breads());
        return modeScript;
    }

    static GameObject Child(GameObject parent, string name, params Type[] components)
    {
        GameObject child = Make(name, components);
        // Setting the parent nests the child under it, so a hidden parent hides the child too.
        child.transform.parent = parent.transform;
        return child;
    }

    /// <summary>The new-best celebration, hidden under "NewHS" until a round ends on a new best.</summary>
    public static GameObject Celebration()
    {
        GameObject newHS = Hidden("NewHS");
        // The tree is NewHS, then NewHighscoreGroup, then the missile spawner, bread, skin,
        // confetti and shader children, all hidden together with NewHS.
        GameObject group = Child(newHS, "NewHighscoreGroup", typeof(NewHighscoreGroup));
        NewHighscoreMissleSpawner spawner = Child(group, "MissleSpawner", typeof(NewHighscoreMissleSpawner)).GetComponent<NewHighscoreMissleSpawner>();
        // The missile is a separate prefab, not a child, and is the spawner's only entry.
        GameObject rocket = Prefab("Missle", typeof(Animator), typeof(Rigidbody2D), typeof(AudioSource), typeof(NewHighscoreMissles));
        NewHighscoreMissles missle = rocket.GetComponent<NewHighscoreMissles>();
        missle.timer = 1f;
        missle.delayTimer = 0.1f;
        missle.speed = 5f;
        missle.soundEffects = Blank<AudioClip>(1);
        spawner.missles = new[] { rocket };
        // Missiles are spawned from the spawner's own transform.
        spawner.spawnPos = spawner.transform;
        spawner.spawnSpeed = 0.5f;
        Child(group, "BreadH", typeof(Animator), typeof(NewHighscoreBread)).GetComponent<NewHighscoreBread>().timer = 0.5f;
        Child(group, "SkinH", typeof(NewHighscoreSkinFindParent));
        Child(group, "Confetti", typeof(Animator), typeof(ConfettiScript));
        GameObject shade = Child(group, "Shader", typeof(SpriteRenderer), typeof(MM_HS_ShaderScript));
        // The shader script points at the SpriteRenderer on its own object.
        shade.GetComponent<MM_HS_ShaderScript>().myRenderer = shade.GetComponent<SpriteRenderer>();
        return newHS;
    }

    /// <summary>The Classic round's scene, with its in-game unlockable spawner.</summary>
    public static GameModeClassic Classic()
    {
        // The unlockables come first, so "PigeonSpawner" already exists with its UnlockableSpawner
        // before the round's scripts are added.
        Unlockables();
        return (GameModeClassic)Round("IsClassic", new[] { "Tutorial_Tap", "Tutorial_Tilt", "Jar5Pts", "Jar10Pts", "UnlockableInGame", "DeathMenuSound" },
            typeof(GameModeClassic), null, typeof(ScoreManager), typeof(ScoreDisplay));
    }

    /// <summary>The Landing Points round, with one landing point.</summary>
    public static GameModeLandingPoints LandingPoints()
    {
        // The landing point is made before the round, so it exists when the mode script is added.
        Make("LandingPoint", typeof(BoxCollider2D), typeof(LandingPointsScoring));
        return (GameModeLandingPoints)Round("IsLanding", new[] { "IntroToLandingPoints", "Tutorial_Tap", "Tutorial_Tilt", "DeathMenuSound" },
            typeof(GameModeLandingPoints), typeof(PlayerRespawnLandingPoints), typeof(ScoreManagerLandingPoints), typeof(ScoreDisplayLandingPoints));
    }

    /// <summary>The Role Reversal round: the player is a pigeon, fed by seeds and worm jars, with a birdhouse to launch from.</summary>
    public static GameModeRoleReversal RoleReversal()
    {
        Make("BabyPigeons", typeof(Animator), typeof(RRBabyPigeonAnimator));
        Toaster();
        GameModeRoleReversal mode = (GameModeRoleReversal)Round("IsReversal", new[] { "Jumping" },
            typeof(GameModeRoleReversal), typeof(PlayerRespawnRoleReversal), typeof(ScoreManagerRoleReversal), typeof(ScoreDisplayRoleReversal));
        // The pigeon is built as a bread, so it too has PlayerScript and the "Player" tag, and it
        // gets a SpriteRenderer and four skins on top.
        GameObject pigeon = Bread("PigeonPlayer");
        pigeon.AddComponent<SpriteRenderer>();
        pigeon.AddComponent<RoleReverseBreadSkins>().skins = Blank<Sprite>(4);
        mode.pigeon = pigeon;
        return mode;
    }

    /// <summary>The Toaster Launch round, with its patrolling toaster.</summary>
    public static GameModeToasterLaunch ToasterLaunch()
    {
        // The toaster is made before the round's scripts.
        Toaster();
        return (GameModeToasterLaunch)Round("IsToasterLaunch", new[] { "IntroToToasterLaunch", "Tutorial_Tap2Launch", "Tutorial_Tilt" },
            typeof(GameModeToasterLaunch), typeof(PlayerRespawnToasterLaunch), typeof(ScoreManagerToasterLaunch), typeof(ScoreDisplayToasterLaunch));
    }

    /// <summary>A toaster named "Toaster" with its launch position and smoke.</summary>
    public static ToasterScript Toaster(string name = "Toaster")
    {
        GameObject toaster = Make(name, typeof(Animator), typeof(AudioSource), typeof(BoxCollider2D), typeof(ToasterScript));
        ToasterScript script = toaster.GetComponent<ToasterScript>();
        script.soundEffects = Blank<AudioClip>(5);
        // The two speeds are equal in size and opposite in sign, one for each direction.
        script.speedRight = 0.05f;
        script.speedLeft = -0.05f;
        script.rrSmoke = Hidden("RRSmoke");
        GameObject launchPos = Child(toaster, "LaunchPos", typeof(Toaster2ToasterLaunchPosScript));
        // The toaster is made at the origin, so this puts its launch position one unit above it.
        launchPos.transform.position = new Vector3(0, 1, 0);
        // The launch-position script points at the transform of its own object.
        launchPos.GetComponent<Toaster2ToasterLaunchPosScript>().launchPos = launchPos.transform;
        Child(toaster, "ToasterSmoke", typeof(SpriteRenderer), typeof(ToasterSmokeScript));
        return script;
    }

    /// <summary>A Toaster to Toaster tower group: a toaster to ride and the trigger that removes the group once passed.</summary>
    public static GameObject TowerGroup(string name)
    {
        GameObject group = Make(name, typeof(Toaster2ToasterGroupManager));
        GameObject holder = Child(group, "T2TToaster", typeof(Animator), typeof(AudioSource), typeof(Toaster2Toaster));
        holder.GetComponent<Toaster2Toaster>().myClip = Blank<AudioClip>(1);
        // The toaster is first built at the root, then tagged "LifeSaver" and moved under the
        // holder, so every group carries its own toaster.
        GameObject toaster = Toaster("LifeSaverToaster").gameObject;
        toaster.tag = "LifeSaver";
        toaster.transform.parent = holder.transform;
        // The "GroupEnd" trigger holds the script that removes the group.
        Child(group, "GroupEnd", typeof(BoxCollider2D), typeof(Toaster2ToasterDestroyGroupScript));
        return group;
    }

    /// <summary>The Toaster to Toaster round: a starting tower, a first group, and the spawner stacking more above.</summary>
    public static GameModeToaster2Toaster Toaster2Toaster()
    {
        // The tower is made before the round so the KillBox's death script and TowerDestroy can be
        // handed it.
        GameObject tower = Make("Tower", typeof(SpriteRenderer), typeof(TowerRandom));
        tower.GetComponent<TowerRandom>().towers = Blank<Sprite>(3);
        Make("TowerDestroy", typeof(BoxCollider2D), typeof(Toaster2ToasterTowerDestroy)).GetComponent<Toaster2ToasterTowerDestroy>().tower = tower;
        GameModeToaster2Toaster mode = (GameModeToaster2Toaster)Round("IsToaster2Toaster", new[] { "IntroToT2T" },
            typeof(GameModeToaster2Toaster), typeof(PlayerRespawnToaster2Toaster), typeof(ScoreManagerToaster2Toaster), typeof(ScoreDisplayToaster2Toaster));
        // These lookups by name rely on Round having just made "BackButtonScript", "KillBox" and
        // "Main Camera".
        GameObject.Find("BackButtonScript").GetComponent<BackButtonScript>().isT2T = true;
        GameObject.Find("KillBox").GetComponent<PlayerRespawnToaster2Toaster>().tower = tower;
        GameObject.Find("Main Camera").AddComponent<Toaster2ToasterCameraScript>().isT2T = true;
        // "StartGroup" stays live in the scene, while "T2TGroup" becomes the prefab the spawner
        // stacks.
        TowerGroup("StartGroup");
        Toaster2ToasterSpawnNew spawner = Make("T2TSpawner", typeof(BoxCollider2D), typeof(Toaster2ToasterSpawnNew)).GetComponent<Toaster2ToasterSpawnNew>();
        spawner.spawnLoc = Make("T2TSpawnLoc").transform;
        spawner.groups = new[] { Host.MakePrefab(TowerGroup("T2TGroup")) };
        spawner.killBox = GameObject.Find("KillBox").transform;
        // The spawner's trigger height, spawn height, KillBox height and step between groups are
        // fixed numbers, read by Toaster2ToasterSpawnNew.
        spawner.yPosTrigger = 10;
        spawner.yPosLocation = 15;
        spawner.killBoxLocation = -5;
        spawner.yAddition = 14.68f;
        return mode;
    }

    /// <summary>The Games Name round: the bread starts on a toaster that explodes and throws it.</summary>
    public static GameModeGamesName GamesName()
    {
        Toaster();
        GameModeGamesName mode = (GameModeGamesName)Round("IsGamesName", new[] { "Jumping" },
            typeof(GameModeGamesName), typeof(PlayerRespawnGamesName), typeof(ScoreManagerGamesName), typeof(ScoreDisplayGamesName));
        // The same camera script as Toaster to Toaster, set up by a different flag.
        GameObject.Find("Main Camera").AddComponent<Toaster2ToasterCameraScript>().isGN = true;
        return mode;
    }

    /// <summary>The Plat2Plat round.</summary>
    public static GameModePlat2Plat Plat2Plat()
    {
        GameModePlat2Plat mode = (GameModePlat2Plat)Round("IsPlat2Plat", new[] { "IntroToPlat2Plat" },
            typeof(GameModePlat2Plat), typeof(PlayerRespawnPlat2Plat), typeof(ScoreManagerPlat2Plat), typeof(ScoreDisplayPlat2Plat));
        // Plat2Plat uses the Toaster to Toaster camera script with its own flag.
        GameObject.Find("Main Camera").AddComponent<Toaster2ToasterCameraScript>().isP2P = true;
        return mode;
    }

    /// <summary>A Moving Platform group: four platforms that hide once left, and the trigger that removes the group.</summary>
    public static GameObject PlatformGroup(string name)
    {
        GameObject group = Make(name, typeof(Toaster2ToasterGroupManager), typeof(MPGroupPlatManager));
        Child(group, "SpaceCondiments", typeof(BoxCollider2D), typeof(Toaster2ToasterDestroyGroupScript));
        GameObject holder = Child(group, "Platforms");
        GameObject[] platforms = new GameObject[4];
        for (int i = 0; i < 4; i++)
        {
            // Platforms are named from 1, so index 0 becomes "Platform1".
            platforms[i] = Child(holder, "Platform" + (i + 1), typeof(BoxCollider2D), typeof(LandingP2PScoring));
            LandingP2PScoring scoring = platforms[i].GetComponent<LandingP2PScoring>();
            // Exactly one of the four flags is set on each platform, matching its place:
            // "Platform3" has only three set.
            scoring.one = i == 0;
            scoring.two = i == 1;
            scoring.three = i == 2;
            scoring.four = i == 3;
        }
        // The manager receives the same four platforms, in the same order.
        group.GetComponent<MPGroupPlatManager>().platforms = platforms;
        return group;
    }

    /// <summary>The Moving Platform round: the timed main platform, the platform groups and the alternating platform sets.</summary>
    public static GameModeMovingPlat MovingPlatform()
    {
        // Only this scene makes "CondimentSpawnPos0"; Round then adds "CondimentSpawnPos1".
        Make("CondimentSpawnPos0");
        Text("MPTimerFront");
        Text("MPTimerBack");
        GameObject main = Make("MpPlatformMain", typeof(Animator), typeof(AudioSource), typeof(MPPlatformAnimationScript));
        main.GetComponent<MPPlatformAnimationScript>().soundEffects = Blank<AudioClip>(1);
        GameModeMovingPlat mode = (GameModeMovingPlat)Round("IsMovingPlat", new[] { "IntroToMP", "Tutorial_Tap", "Tutorial_Tilt", "IntroToMPJarPointer", "DeathMenuSound" },
            typeof(GameModeMovingPlat), typeof(PlayerRespawnMovingPlat), typeof(ScoreManagerMovingPlat), typeof(ScoreDisplayMovingPlat));
        // The group spawner is added after Round, onto the "GameModeManager" that Round made.
        MovingPlatGroupSpawner groups = GameObject.Find("GameModeManager").AddComponent<MovingPlatGroupSpawner>();
        groups.spawnLoc = Make("MPSpawnLoc").transform;
        groups.groups = new[] { Host.MakePrefab(PlatformGroup("MPGroup")) };
        MovingPlatManager sets = Make("MovingPlatManager", typeof(MovingPlatManager)).GetComponent<MovingPlatManager>();
        sets.groupBottom = new GameObject[3];
        sets.groupMiddle = new GameObject[2];
        // Indices 0 to 2 become Bottom0 to Bottom2 in groupBottom, and 3 and 4 become Middle0 and
        // Middle1 in groupMiddle: i = 4 goes to "Middle1" and groupMiddle[1].
        for (int i = 0; i < 5; i++)
        {
            GameObject platform = Make(i < 3 ? "Bottom" + i : "Middle" + (i - 3), typeof(MovingPlatsPlatformScript));
            // Each platform gets its own landing trigger as a child.
            Child(platform, "LandingPlatform", typeof(BoxCollider2D), typeof(LandingPlatformScoring));
            if (i < 3) sets.groupBottom[i] = platform;
            else sets.groupMiddle[i - 3] = platform;
        }
        return mode;
    }

    /// <summary>
    /// Forty entries with "NoSkin" first; the skin randomizer's unlockedSkins array has the same
    /// length, 40.
    /// </summary>
    public static readonly string[] SkinNames = { "NoSkin", "BabySkin", "KingSkin", "Ninja", "Punk", "Clown", "Robot", "Wizard", "Bunny", "Cat", "Fuzzy", "Athlete", "Angel", "Knight", "Queen", "Ghost", "Scotsman", "Superhero", "Dinosaur", "Pirate", "Viking", "Bum", "Chef", "Unicorn", "CoolKid", "Nerd", "Penguin", "Thief", "Grandma", "Octopus", "PokerVisor", "Shark", "Zombie", "Astronaut", "HulaDancer", "Swimmer", "TikiMask", "PizzaGuy", "Soldier", "Sombrero" };

    static GameObject[] Prefabs(string[] names, string suffix)
    {
        // Each prefab is named with the suffix added: "WhiteBread" with "R" gives "WhiteBreadR".
        return Array.ConvertAll(names, name => Prefab(name + suffix));
    }

    /// <summary>The main menu: its marker, the jar button with its fill display, and the jar-full banner.</summary>
    public static JarFillerScript MainMenu()
    {
        TutorialsScript tutorials = Marker("IsMainMenu", "JarIntro", "AdsIntro", "EPIntro", "FullJarIntro");
        // The main menu has sixteen buttons, on top of the seven death-menu buttons every marker
        // gets.
        tutorials.mainMenuButtons = Buttons("MainMenuButton", 16);
        GameObject jarButton = Make("JarFiller", typeof(Button), typeof(AudioSource), typeof(JarFillerScript));
        JarFillerScript jar = jarButton.GetComponent<JarFillerScript>();
        // The jar button sprites and the title sprites are two arrays of the same length, eleven
        // each.
        jar.jarButtons = Blank<Sprite>(11);
        jar.mainTitleSprites = Blank<Sprite>(11);
        jar.mainTitleObject = Make("MainTitle", typeof(SpriteRenderer));
        jar.displayPercentage = Text("JarPercent");
        jar.displayPercentage2 = Text("JarPercent2");
        // The jar-full glare, gradient and full-screen animation all start hidden.
        jar.jarFullGlare = Hidden("JarFullGlare", typeof(JarFullGlareAnimScript));
        jar.jarFullGradient = Hidden("JarFullGradient");
        jar.jellyFullScreenAnim = Hidden("JellyFullScreen");
        jar.myClip = Blank<AudioClip>(1);
        Make("JarFilledText", typeof(Animator), typeof(JarFilledTextScript));
        return jar;
    }

    /// <summary>The unlock scene: the chosen bread on a toaster, one jar to reach, and the box below.</summary>
    public static LoadPrizeScene UnlockScene()
    {
        // The "IsUnlock" marker is a bare object, with no TutorialsScript on it.
        Make("IsUnlock");
        PauseScript pause = Make("GameModeManager", typeof(PauseScript)).GetComponent<PauseScript>();
        pause.pause = Button("PauseButton");
        pause.play = Button("PlayButton", false);
        // The KillBox here has both PlayerRespawn, flagged as the unlock scene, and
        // UnlockSceneKillBox.
        GameObject box = Make("KillBox", typeof(AudioSource), typeof(BoxCollider2D), typeof(PlayerRespawn), typeof(UnlockSceneKillBox));
        box.GetComponent<PlayerRespawn>().unlockScene = true;
        box.GetComponent<PlayerRespawn>().myClip = Blank<AudioClip>(1);
        Toaster();
        Make("Main Camera", typeof(InputManager));
        LoadPrizeScene prize = Make("SceneManager", typeof(LoadPrizeScene)).GetComponent<LoadPrizeScene>();
        UnlockableSceneScript spawner = Make("UnlockableScene", typeof(UnlockableSceneScript)).GetComponent<UnlockableSceneScript>();
        spawner.spawnPos = Make("SpawnPos").transform;
        // The unlock scene gets its own fresh set of 15 breads.
        spawner.breadPrefabs = Breads();
        UnlockSceneRandomizeJars jars = Make("Jars", typeof(UnlockSceneRandomizeJars)).GetComponent<UnlockSceneRandomizeJars>();
        jars.spawnPos = Make("JarPos").transform;
        jars.jars = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            // Three jar prefabs, each with an UnlockableRandomizer and one sound clip.
            jars.jars[i] = Prefab("PrizeJar" + i, typeof(Animator), typeof(AudioSource), typeof(BoxCollider2D), typeof(UnlockableRandomizer));
            jars.jars[i].GetComponent<UnlockableRandomizer>().soundEffects = Blank<AudioClip>(1);
        }
        return prize;
    }

    /// <summary>The prize scene, showing the prize drawn in the unlock scene.</summary>
    public static DisplayPrizeScript PrizeScene()
    {
        Make("SceneManager", typeof(LoadPrizeScene));
        DisplayPrizeScript display = Make("PrizeDisplay", typeof(DisplayPrizeScript)).GetComponent<DisplayPrizeScript>();
        display.spawnPos = display.transform;
        display.prizes = new GameObject[53];
        // Names start at 1 while slots start at 0, so prizes[0] is "Prize1" and prizes[52] is
        // "Prize53".
        for (int i = 0; i < 53; i++) display.prizes[i] = Prefab("Prize" + (i + 1));
        display.newPrizeText = Hidden("NewPrizeText");
        display.confetti = Hidden("PrizeConfetti");
        return display;
    }

    /// <summary>An in-game unlockable that unlocks the bread or skin whose UnlockablesScript flag is named.</summary>
    public static GameObject Unlockable(string flag)
    {
        GameObject unlockable = Make("Unlockable_" + flag, typeof(BoxCollider2D), typeof(UnlockablesScript));
        // The named bool field is set to true; if UnlockablesScript has no such field, Set skips
        // it and nothing is flagged.
        Set(unlockable.GetComponent<UnlockablesScript>(), flag, true);
        return unlockable;
    }

    /// <summary>The in-game unlockable spawner on "PigeonSpawner", its bell, and the backup sound player.</summary>
    public static UnlockableSpawner Unlockables()
    {
        Make("SoundEffectBackup", typeof(AudioSource), typeof(SoundEffectsBackupPlayer)).GetComponent<SoundEffectsBackupPlayer>().soundEffects = Blank<AudioClip>(1);
        // One array is given to both the spawner and the bell, so both draw from the same two
        // prefabs.
        GameObject[] prefabs = { Host.MakePrefab(Unlockable("toasty")), Host.MakePrefab(Unlockable("babySkin")) };
        // An existing "PigeonSpawner" is reused, so calling this and PigeonSpawner() in either
        // order leaves one object carrying both spawners.
        UnlockableSpawner spawner = (GameObject.Find("PigeonSpawner") ?? Make("PigeonSpawner")).AddComponent<UnlockableSpawner>();
        spawner.unlockables = prefabs;
        spawner.spawnPos = Points("UnlockablePos", 2);
        UnlockableBellScript bell = Make("Bell", typeof(BoxCollider2D), typeof(UnlockableBellScript)).GetComponent<UnlockableBellScript>();
        bell.unlockables = prefabs;
        // The bell has its own two spawn points.
        bell.spawnPositions = Points("BellPos", 2);
        return spawner;
    }

    /// <summary>The random bread button.</summary>
    public static RandomizerBread BreadRandomizer()
    {
        RandomizerBread randomizer = Make("RandomBread", typeof(AudioSource), typeof(RandomizerBread)).GetComponent<RandomizerBread>();
        randomizer.randomizerButton = Button("RandomBreadButton");
        // All 15 breads as "R"-suffixed prefabs; unlockedBreads is an empty array of the same
        // length.
        randomizer.allBreads = Prefabs(BreadNames, "R");
        randomizer.unlockedBreads = new GameObject[15];
        randomizer.spawnPos = randomizer.transform;
        randomizer.myClip = Blank<AudioClip>(1);
        return randomizer;
    }

    /// <summary>The random skin button.</summary>
    public static RandomizerSkins SkinRandomizer()
    {
        RandomizerSkins randomizer = Make("RandomSkin", typeof(AudioSource), typeof(RandomizerSkins)).GetComponent<RandomizerSkins>();
        randomizer.randomizerButton = Button("RandomSkinButton");
        randomizer.allSkins = Prefabs(SkinNames, "R");
        randomizer.unlockedSkins = new GameObject[40];
        randomizer.spawnPos = randomizer.transform;
        randomizer.myClip = Blank<AudioClip>(1);
        return randomizer;
    }

    public static readonly string[] SkinButtonNames = { "Baby", "King", "Ninja", "Punk", "Clown", "Robot", "Wizard", "Bunny", "Cat", "Fuzzy", "Athlete", "Angel", "Knight", "Queen", "Ghost", "Scotsman", "Superhero", "Dinosaur", "Pirate", "Viking", "Bum", "Chef", "Unicorn", "CoolKid", "Nerd", "Penguin", "Thief", "Grandma", "Octopus", "PokerVisor", "Shark", "Zombie", "Astronaut", "HulaDancer", "Swimmer", "TikiMask", "PizzaGuy", "RoyalSoldier", "Sombrero" };

    static GameObject[] Hats()
    {
        GameObject[] hats = new GameObject[39];
        for (int i = 0; i < 39; i++) hats[i] = Hidden("Hat" + i);
        return hats;
    }

    static Text[] Labels(int count)
    {
        Text[] labels = new Text[count];
        for (int i = 0; i < count; i++) labels[i] = Text("Label" + i);
        return labels;
    }

    /// <summary>The preview of the chosen bread, and the store that unlocks what is bought.</summary>
    static void Preview()
    {
        Make("DisplayBread", typeof(SpriteRenderer), typeof(Animator), typeof(DisplayBreadAnimator)).GetComponent<DisplayBreadAnimator>().controllers = Blank<RuntimeAnimatorController>(15);
        // The store object carries both the billing and the button scripts.
        Make("Store", typeof(Microtransactions_Bread_Billing), typeof(Microtransactions_Bread_Buttons));
    }

    /// <summary>The bread screen: a button per bread, the preview, the list centred on the chosen bread, the random pick and the store.</summary>
    public static BreadSelectionScript BreadScreen()
    {
        Marker("IsBread", "BreadSelectIntro");
        Preview();
        // The buttons are named exactly after the breads, and only "WhiteBread" can be pressed,
        // matching the single white bread that OverLord unlocks.
        foreach (string name in BreadNames) Button(name).interactable = name == "WhiteBread";
        Make("BreadList", typeof(BreadSelectionCenterCurrent));
        BreadSelectionScript screen = Make("BreadSelection", typeof(BreadSelectionScript)).GetComponent<BreadSelectionScript>();
        screen.unlockedButtons = Blank<Sprite>(15);
        screen.breads = Blank<Sprite>(15);
        // Thirty-nine hidden hats, the same count as the skin buttons.
        screen.skins = Hats();
        // Fourteen labels on the bread screen, against thirty-nine on the skin screen.
        screen.textHolder = Labels(14);
        screen.xx = Text("BreadCount");
        BreadRandomizer();
        return screen;
    }

    /// <summary>The skin screen: a button per skin and None, the preview, the random pick and the store.</summary>
    public static SkinSelectionScript SkinScreen()
    {
        Marker("IsSkins", "SkinSelectIntro");
        Preview();
        // "None" stays pressable, while every named skin button starts disabled, in line with
        // OverLord's noSkin.
        Button("None");
        // These 39 names differ in places from SkinNames, for example "Baby" against "BabySkin"
        // and "RoyalSoldier" against "Soldier".
        foreach (string name in SkinButtonNames) Button(name).interactable = false;
        SkinSelectionScript screen = Make("SkinSelection", typeof(SkinSelectionScript)).GetComponent<SkinSelectionScript>();
        screen.unlockedSkins = Blank<Sprite>(39);
        screen.breads = Blank<Sprite>(15);
        screen.noSkins = Blank<Sprite>(15);
        screen.skins = Hats();
        screen.textHolder = Labels(39);
        screen.xx = Text("SkinCount");
        SkinRandomizer();
        return screen;
    }

    /// <summary>A bird flying across from the right, as PigeonSpawner sends it.</summary>
    public static PigeonScript Pigeon()
    {
        GameObject bird = Make("Pigeon", typeof(Animator), typeof(AudioSource), typeof(BoxCollider2D), typeof(PigeonScript));
        // The "Pigeon" tag lets the scripts tell a bird apart from the bread.
        bird.tag = "Pigeon";
        PigeonScript pigeon = bird.GetComponent<PigeonScript>();
        // Set up to move right, with a positive speed; PigeonSpawner flips a copy of this for
        // birds going left.
        pigeon.pigeonRight = true;
        pigeon.moveSpeed = 0.1f;
        pigeon.soundEffects = Blank<AudioClip>(1);
        return pigeon;
    }

    /// <summary>A condiment jar to be caught.</summary>
    public static CondimentsScript Jar()
    {
        GameObject jar = Make("Jar", typeof(Animator), typeof(AudioSource), typeof(BoxCollider2D), typeof(CondimentsScript));
        // The "CondimentLarge" tag marks the jar as one to be caught.
        jar.tag = "CondimentLarge";
        CondimentsScript condiment = jar.GetComponent<CondimentsScript>();
        condiment.soundEffects = Blank<AudioClip>(1);
        return condiment;
    }

    /// <summary>The bird spawner, with bird prefabs going each way.</summary>
    public static PigeonSpawner PigeonSpawner()
    {
        PigeonSpawner spawner = (GameObject.Find("PigeonSpawner") ?? Make("PigeonSpawner")).AddComponent<PigeonSpawner>();
        // Both birds start as right-going; the left one then has both flags swapped and its speed
        // negated, to -0.1.
        PigeonScript left = Pigeon(), right = Pigeon();
        left.pigeonRight = false;
        left.pigeonLeft = true;
        left.moveSpeed = -0.1f;
        Host.MakePrefab(left.gameObject);
        Host.MakePrefab(right.gameObject);
        spawner.pigeonLeft = new[] { left.gameObject };
        // The right-going prefab is listed twice, so it makes up both entries of that array.
        spawner.pigeonRight = new[] { right.gameObject, right.gameObject };
        spawner.goingLeftPos = Points("GoingLeftPos", 2);
        spawner.goingRightPos = Points("GoingRightPos", 2);
        spawner.spawnLeftSpeed = spawner.spawnRightSpeed = 3f;
        // All four time thresholds are the same, 20.
        spawner.easyTime = spawner.medTime = spawner.fastTime = spawner.realFastTime = 20f;
        return spawner;
    }

    /// <summary>The jar spawner, with its jar prefab.</summary>
    public static CondimentSpawning CondimentSpawner()
    {
        CondimentSpawning spawner = Make("CondimentSpawner", typeof(CondimentSpawning)).GetComponent<CondimentSpawning>();
        spawner.condiments = new[] { Host.MakePrefab(Jar().gameObject) };
        // Five spawn points, with a spawn speed of 2.
        spawner.spawnPos = Points("CondimentPos", 5);
        spawner.spawnSpeed = 2f;
        return spawner;
    }

    /// <summary>A trigger collider with the given tag, for the host to deliver.</summary>
    public static Collider2D Trigger(string tag)
    {
        GameObject trigger = Make(tag, typeof(BoxCollider2D));
        // The object is named and tagged with the same string, so Trigger("ScoreRight") makes an
        // object called "ScoreRight" with that tag.
        trigger.tag = tag;
        return trigger.GetComponent<Collider2D>();
    }
}
