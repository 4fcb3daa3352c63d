/*
 * Drives a skin-selection screen by copying shared state from the OverLord object into visuals
 * every frame, while its public click handlers change that state. Awake finds the bread preview
 * renderer, the OverLordScript component and one Button per skin by exact scene object name. Each
 * Update shows the selected bread on the preview and on the None button, shows the overlay that
 * matches the active skin flag, unlocks buttons whose PlayerPrefs ownership key is 1, and
 * refreshes the owned counter and the label colours. Each skin handler starts a store purchase
 * while that skin's key is 0. Once the key is 1, the handler makes that skin the only true skin
 * flag and saves its number under the "Skins" key.
 */
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// All per-skin data here shares one index. For index i, skins[i], unlockedSkins[i], textHolder[i],
/// the i-th button found in Awake, that skin's PlayerPrefs key and the "Skins" value i + 1 all
/// describe the same skin, from Baby at 0 to Sombrero at 38. The inspector arrays must be filled in
/// that order and hold at least 39 entries, because every access uses a fixed index and a short
/// array throws IndexOutOfRangeException.
/// </summary>
public class SkinSelectionScript : MonoBehaviour
{
    /// <summary>
    /// Shared state that links a click to what the screen shows. The handlers write its skin flags,
    /// and the Update helpers read those flags along with its bread flags and skinsUnlocked. It is
    /// looked up once in Awake and never again, so the OverLord object must be present and active
    /// when this component wakes.
    /// </summary>
    private OverLordScript lord;

    /// <summary>
    /// Artwork for buttons of owned skins, in the shared skin order. ActiveButtons puts entry i
    /// onto button i once that skin's key reads 1, so the array needs 39 entries. Buttons for
    /// unowned skins keep the sprite the scene gave them.
    /// </summary>
    public Sprite[] unlockedSkins;
    /// <summary>
    /// Renderer of the bread preview, found on the DisplayBread object. ActiveBreadSetup sets its
    /// sprite every frame from breads, and leaves it unchanged while no bread flag on lord is true.
    /// </summary>
    SpriteRenderer curSetup;
    /// <summary>
    /// Bread sprites in the order ActiveBreadSetup tests the bread flags, from whiteBread at 0 to
    /// ray at 14, so at least 15 entries are needed.
    /// </summary>
    public Sprite[] breads;
    /// <summary>
    /// Overlay GameObjects, one per skin, from Baby at 0 to Sombrero at 38. Whenever any skin or
    /// noSkin flag is set, ActiveSkinSetup leaves at most one of them active. DisplayXX uses this
    /// array's length as the total in the counter.
    /// </summary>
    public GameObject[] skins;
    /// <summary>
    /// Pictures for the None button, indexed by the same 0 to 14 bread order as breads.
    /// NoSkinButton therefore changes this button's image whenever the bread flag changes, in step
    /// with the preview.
    /// </summary>
    public Sprite [] noSkins;

    /// <summary>
    /// Button on the scene object named None. Only its image is changed here, in NoSkinButton. It
    /// is not the same thing as lord.noSkin, the flag set by the None() handler.
    /// </summary>
    Button noSkin;
    /// <summary>
    /// These Button fields are private and not serialized, so they hold references only after Awake
    /// has found them by name. ActiveButtons uses them to unlock each skin's button once that skin
    /// is owned.
    /// </summary>
    Button baby, king, ninja, punk, clown, robot, wizard, bunny, cat, fuzzy, athlete, angel;
    Button knight, queen, ghost, scotsman, superhero, dinosaur, pirate, viking, bum, chef, unicorn;
    /// <summary>
    /// pokerVisor, astronaut, hulaDancer and several buttons below are paired with shorter
    /// PlayerPrefs keys: PokerSkin, AstroSkin, HulaSkin, TikiSkin, PizzaSkin and SoldierSkin. The
    /// key for a button therefore cannot be built from its field name. Each pairing is written out
    /// by hand in ActiveButtons, LoadFontColor and the handler.
    /// </summary>
    Button coolKid, nerd, penguin, thief, grandma, octopus, pokerVisor, shark, zombie, astronaut, hulaDancer;
    Button swimmer, tikiMask, pizzaGuy, royalSoldier, sombrero;

    /// <summary>
    /// Name labels in the shared skin order. LoadFontColor turns label i white once skin i's key
    /// reads 1, so the array needs 39 entries.
    /// </summary>
    public Text[] textHolder;
    /// <summary>
    /// Counter label that DisplayXX overwrites every frame with owned over total.
    /// </summary>
    public Text xx;

    /// <summary>
    /// Runs once before the first Update, so every lookup below has to succeed here.
    /// GameObject.Find only sees active objects and returns null for a missing or inactive name.
    /// The chained GetComponent then throws NullReferenceException, which stops Awake and leaves
    /// every later field unset.
    /// </summary>
    void Awake()
    {
        // If several active objects are named DisplayBread, Find returns only one of them, so the
        // preview's name needs to be unique in the scene.
        curSetup = GameObject.Find("DisplayBread").GetComponent<SpriteRenderer>();
        // Nothing in Awake reads lord. Its first use is in the first Update, where
        // ActiveBreadSetup reads the bread flags.
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();

        // The order of these lookups does not matter, because no button is used before Update.
        // Each string must match its scene object's name exactly, including case.
        noSkin = GameObject.Find("None").GetComponent<Button>();
        baby = GameObject.Find("Baby").GetComponent<Button>();
        king = GameObject.Find("King").GetComponent<Button>();
        ninja = GameObject.Find("Ninja").GetComponent<Button>();
        // Punk pairs with the PunkSkin key, the punkRockSkin flag on lord and index 3. The names
        // differ, so a search for one will not find the others.
        punk = GameObject.Find("Punk").GetComponent<Button>();
        clown = GameObject.Find("Clown").GetComponent<Button>(); 
        robot = GameObject.Find("Robot").GetComponent<Button>(); 
        wizard = GameObject.Find("Wizard").GetComponent<Button>(); 
        // Bunny uses the BunnySkin key, the bunnyEarsSkin flag and the SkinBunnyEarsItem store
        // item, all at index 7.
        bunny = GameObject.Find("Bunny").GetComponent<Button>(); 
        cat = GameObject.Find("Cat").GetComponent<Button>(); 
        // Fuzzy uses the FuzzySkin key and the fuzzyBirdSkin flag, at index 9.
        fuzzy = GameObject.Find("Fuzzy").GetComponent<Button>();
        athlete = GameObject.Find("Athlete").GetComponent<Button>();
        angel = GameObject.Find("Angel").GetComponent<Button>(); 
        knight = GameObject.Find("Knight").GetComponent<Button>();
        queen = GameObject.Find("Queen").GetComponent<Button>();
        ghost = GameObject.Find("Ghost").GetComponent<Button>();
        scotsman = GameObject.Find("Scotsman").GetComponent<Button>();
        // Superhero's store item is spelled SkinSuperHeroItem, with a capital H, while the key and
        // flag use superhero.
        superhero = GameObject.Find("Superhero").GetComponent<Button>();
        // Dinosaur buys SkinDinoItem but keeps its ownership in DinosaurSkin. Both belong to index
        // 17.
        dinosaur = GameObject.Find("Dinosaur").GetComponent<Button>();
        pirate = GameObject.Find("Pirate").GetComponent<Button>();
        viking = GameObject.Find("Viking").GetComponent<Button>();
        bum = GameObject.Find("Bum").GetComponent<Button>();
        chef = GameObject.Find("Chef").GetComponent<Button>();
        unicorn = GameObject.Find("Unicorn").GetComponent<Button>();  
        coolKid = GameObject.Find("CoolKid").GetComponent<Button>();
        nerd = GameObject.Find("Nerd").GetComponent<Button>();
        penguin = GameObject.Find("Penguin").GetComponent<Button>();
        thief = GameObject.Find("Thief").GetComponent<Button>();
        grandma = GameObject.Find("Grandma").GetComponent<Button>();
        octopus = GameObject.Find("Octopus").GetComponent<Button>();
        // The PokerVisor object is paired with the PokerSkin key and the pokerVisorSkin flag at
        // index 29.
        pokerVisor = GameObject.Find("PokerVisor").GetComponent<Button>();
        shark = GameObject.Find("Shark").GetComponent<Button>();
        zombie = GameObject.Find("Zombie").GetComponent<Button>();
        // The Astronaut button is checked against AstroSkin, not AstronautSkin.
        astronaut = GameObject.Find("Astronaut").GetComponent<Button>();
        // The HulaDancer button is checked against HulaSkin, and selects hulaDancerSkin at index
        // 33.
        hulaDancer = GameObject.Find("HulaDancer").GetComponent<Button>();
        // Swimmer buys SkinSnorkelerItem, yet its key is SwimmerSkin and its flag swimmerSkin, at
        // index 34.
        swimmer = GameObject.Find("Swimmer").GetComponent<Button>();
        // TikiMask pairs with the TikiSkin key and the tikiMaskSkin flag at index 35.
        tikiMask = GameObject.Find("TikiMask").GetComponent<Button>();
        // PizzaGuy pairs with the PizzaSkin key and the pizzaSkin flag at index 36.
        pizzaGuy = GameObject.Find("PizzaGuy").GetComponent<Button>();
        // RoyalSoldier pairs with the SoldierSkin key and the royalSoldierSkin flag at index 37.
        royalSoldier = GameObject.Find("RoyalSoldier").GetComponent<Button>();
        // Sombrero is the last skin, at index 38, and its handler saves 39, the highest "Skins"
        // value.
        sombrero = GameObject.Find("Sombrero").GetComponent<Button>();
        

        // This call needs only textHolder and PlayerPrefs, not lord or the buttons, so it can run
        // at the end of Awake. Update repeats it at the end of every frame.
        LoadFontColor();
    }

    // Update is called once per frame
    void Update()
    {
        // These helpers write to separate targets: the preview sprite, the overlays, the buttons,
        // the None image, the counter and the labels. Reordering them changes nothing. Each one
        // reads lord or PlayerPrefs afresh on every call, so a change made by a click handler
        // shows on the next frame.
        ActiveBreadSetup();
        // The visible overlay is rebuilt from the flags every frame. The handlers only change
        // flags and never touch the overlay objects themselves.
        ActiveSkinSetup();
        // Ownership can change while the screen is open, so the buttons are re-checked every
        // frame. A skin whose key becomes 1 gets a clickable button with its unlocked artwork on
        // the next Update.
        ActiveButtons();
        // Tests the same bread flags in the same order as ActiveBreadSetup. Whenever a bread flag
        // is set, the None image and the preview therefore use the same index.
        NoSkinButton();
        // Refreshed every frame, so the counter follows whatever lord.skinsUnlocked holds at that
        // moment.
        DisplayXX();
        LoadFontColor();
    }

    /// <summary>
    /// Writes owned over total. For example, with lord.skinsUnlocked at 5 and 39 overlays in skins
    /// the label reads "5/39". The total is the overlay array's length, so adding an overlay
    /// changes the denominator.
    /// </summary>
    void DisplayXX()
    {   
        // Nothing is clamped. If skinsUnlocked ever exceeded skins.Length, the label would show it
        // as is, for example "40/39".
        xx.text = lord.skinsUnlocked + "/" + skins.Length;
    }

    /// <summary>
    /// Called from Awake and then every frame, like ActiveButtons, so an outfit bought while the
    /// screen is open gets its white label on the next frame. There is no else branch, so
    /// the label of an unowned outfit keeps its scene colour.
    /// </summary>
    void LoadFontColor()
    {
        // GetInt with a default of 0 treats a missing key as not owned. Only the exact value 1
        // turns the label white, so any other stored number leaves it as it is.
        if(PlayerPrefs.GetInt("BabySkin", 0) == 1) {
            // textHolder[0] has to be Baby's label, because index 0 is Baby in every per-skin
            // array.
            textHolder[0].color = Color.white;
        }

        if(PlayerPrefs.GetInt("KingSkin", 0) == 1) {
            textHolder[1].color = Color.white;
        }

        // Keys are case-sensitive strings. A typo in one of them leaves that label in its scene
        // colour without any error.
        if(PlayerPrefs.GetInt("NinjaSkin", 0) == 1) {
            textHolder[2].color = Color.white;
        }

        if(PlayerPrefs.GetInt("PunkSkin", 0) == 1) {
            textHolder[3].color = Color.white;
        }

        if(PlayerPrefs.GetInt("ClownSkin", 0) == 1) {
            textHolder[4].color = Color.white;
        }

        if(PlayerPrefs.GetInt("RobotSkin", 0) == 1) {
            textHolder[5].color = Color.white;
        }

        if(PlayerPrefs.GetInt("WizardSkin", 0) == 1) {
            textHolder[6].color = Color.white;
        }

        if(PlayerPrefs.GetInt("BunnySkin", 0) == 1) {
            textHolder[7].color = Color.white;
        }

        if(PlayerPrefs.GetInt("CatSkin", 0) == 1) {
            textHolder[8].color = Color.white;
        }

        if(PlayerPrefs.GetInt("FuzzySkin", 0) == 1) {
            textHolder[9].color = Color.white;
        }

        if(PlayerPrefs.GetInt("AthleteSkin", 0) == 1) {
            textHolder[10].color = Color.white;
        }

        if(PlayerPrefs.GetInt("AngelSkin", 0) == 1) {
            textHolder[11].color = Color.white;
        }

        // From index 12 the labels keep following the Awake lookup order, so textHolder[12] is
        // Knight's label.
        if(PlayerPrefs.GetInt("KnightSkin", 0) == 1) {
            textHolder[12].color = Color.white;
        }

        if(PlayerPrefs.GetInt("QueenSkin", 0) == 1) {
            textHolder[13].color = Color.white;
        }

        if(PlayerPrefs.GetInt("GhostSkin", 0) == 1) {
            textHolder[14].color = Color.white;
        }

        if(PlayerPrefs.GetInt("ScotsmanSkin", 0) == 1) {
            textHolder[15].color = Color.white;
        }

        if(PlayerPrefs.GetInt("SuperheroSkin", 0) == 1) {
            textHolder[16].color = Color.white;
        }

        if(PlayerPrefs.GetInt("DinosaurSkin", 0) == 1) {
            textHolder[17].color = Color.white;
        }

        if(PlayerPrefs.GetInt("PirateSkin", 0) == 1) {
            textHolder[18].color = Color.white;
        }

        if(PlayerPrefs.GetInt("VikingSkin", 0) == 1) {
            textHolder[19].color = Color.white;
        }

        if(PlayerPrefs.GetInt("BumSkin", 0) == 1) {
            textHolder[20].color = Color.white;
        }

        if(PlayerPrefs.GetInt("ChefSkin", 0) == 1) {
            textHolder[21].color = Color.white;
        }

        if(PlayerPrefs.GetInt("UnicornSkin", 0) == 1) {
            textHolder[22].color = Color.white;
        }

        // CoolKidSkin sits at index 23, the first of the skins whose buttons are declared on the
        // third Button line.
        if(PlayerPrefs.GetInt("CoolKidSkin", 0) == 1) {
            textHolder[23].color = Color.white;
        }

        if(PlayerPrefs.GetInt("NerdSkin", 0) == 1) {
            textHolder[24].color = Color.white;
        }

        if(PlayerPrefs.GetInt("PenguinSkin", 0) == 1) {
            textHolder[25].color = Color.white;
        }

        if(PlayerPrefs.GetInt("ThiefSkin", 0) == 1) {
            textHolder[26].color = Color.white;
        }

        if(PlayerPrefs.GetInt("GrandmaSkin", 0) == 1) {
            textHolder[27].color = Color.white;
        }

        if(PlayerPrefs.GetInt("OctopusSkin", 0) == 1) {
            textHolder[28].color = Color.white;
        }

        // The key is PokerSkin, not PokerVisorSkin, and it must match the key tested in
        // ActiveButtons and PokerVisor().
        if(PlayerPrefs.GetInt("PokerSkin", 0) == 1) {
            textHolder[29].color = Color.white;
        }

        if(PlayerPrefs.GetInt("SharkSkin", 0) == 1) {
            textHolder[30].color = Color.white;
        }

        if(PlayerPrefs.GetInt("ZombieSkin", 0) == 1) {
            textHolder[31].color = Color.white;
        }

        // The key is AstroSkin, the same one checked for the Astronaut button and in Astronaut().
        if(PlayerPrefs.GetInt("AstroSkin", 0) == 1) {
            textHolder[32].color = Color.white;
        }

        // HulaSkin controls label 33, the HulaDancer entry.
        if(PlayerPrefs.GetInt("HulaSkin", 0) == 1) {
            textHolder[33].color = Color.white;
        }

        if(PlayerPrefs.GetInt("SwimmerSkin", 0) == 1) {
            textHolder[34].color = Color.white;
        }

        // TikiSkin controls label 35, the TikiMask entry.
        if(PlayerPrefs.GetInt("TikiSkin", 0) == 1) {
            textHolder[35].color = Color.white;
        }

        // PizzaSkin controls label 36, the PizzaGuy entry.
        if(PlayerPrefs.GetInt("PizzaSkin", 0) == 1) {
            textHolder[36].color = Color.white;
        }
       
        // SoldierSkin controls label 37, the RoyalSoldier entry.
        if(PlayerPrefs.GetInt("SoldierSkin", 0) == 1) {
            textHolder[37].color = Color.white;
        }
        // Sombrero's label is index 38, the last one. textHolder needs 39 entries or this line
        // throws.
        if(PlayerPrefs.GetInt("SombreroSkin", 0) == 1) {
            textHolder[38].color = Color.white;
        }

    }

    /// <summary>
    /// Picks the preview sprite from the bread flags on lord. The tests are separate ifs, not
    /// else-ifs, so when several flags are true the last one tested wins. With toasty and moldy
    /// both true, the sprite ends as breads[7]. With no flag true, the sprite keeps its previous
    /// value.
    /// </summary>
    void ActiveBreadSetup()
    {
        // whiteBread maps to breads[0]. The flag order in this method is the order that both
        // breads and noSkins must follow.
        if(lord.whiteBread == true)
        {
            // Assigning the sprite every frame, even when it has not changed, is what lets a bread
            // change made elsewhere show here without any notification.
            curSetup.sprite = breads[0];
        }
        if(lord.toasty == true)
        {
            curSetup.sprite = breads[1];
        }
        if(lord.uncrustable == true)
        {
            curSetup.sprite = breads[2];
        }
        if(lord.wheaty == true)
        {
            curSetup.sprite = breads[3];
        }
        if(lord.corny == true)
        {
            curSetup.sprite = breads[4];
        }
        if(lord.fruity == true)
        {
            curSetup.sprite = breads[5];
        }
        if(lord.jelly == true)
        {
            curSetup.sprite = breads[6];
        }
        if(lord.moldy == true)
        {
            curSetup.sprite = breads[7];
        }
        // The flag named bit selects breads[8], between moldy and burnt.
        if(lord.bit == true)
        {
            curSetup.sprite = breads[8];
        }
        if(lord.burnt == true)
        {
            curSetup.sprite = breads[9];
        }
        if(lord.buttered == true)
        {
            curSetup.sprite = breads[10];
        }
        if(lord.soggy == true)
        {
            curSetup.sprite = breads[11];
        }
        if(lord.nutty == true)
        {
            curSetup.sprite = breads[12];
        }
        if(lord.cinny == true)
        {
            curSetup.sprite = breads[13];
        }
        // ray is tested last, so while it is true it overrides every other bread flag and the
        // preview shows breads[14].
        if(lord.ray == true)
        {
            curSetup.sprite = breads[14];
        }
    }

    /// <summary>
    /// Chooses the visible overlay from the skin flags on lord. Each true flag's block switches its
    /// own overlay on and the rest off. The blocks are plain ifs in index order, so if two flags
    /// are true the later block wins: with kingSkin and catSkin both true, only skins[8] stays
    /// shown. If no flag is true, nothing changes and the overlays keep their last state.
    /// </summary>
    void ActiveSkinSetup()
    {
        // The noSkin block only hides overlays and shows none. Because it runs first, any skin
        // flag that is also true re-shows its own overlay afterwards, so noSkin has an effect only
        // when no skin flag is set.
        if(lord.noSkin == true)
        {
            // skins holds GameObjects, and a GameObject's gameObject property returns the object
            // itself, so .gameObject adds nothing here. SetActive(false) on an object that is
            // already inactive changes nothing, so the block can run every frame while noSkin
            // stays true.
            skins[0].gameObject.SetActive(false);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // babySkin shows skins[0]. This block follows the noSkin block, so a noSkin left true next
        // to babySkin does not hide the baby overlay.
        if(lord.babySkin == true)
        {
            // The order of the SetActive lines within a block does not matter. Update finishes
            // before the frame is drawn, so only each overlay's final state is ever seen.
            skins[0].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // kingSkin shows skins[1]. It is set by King(), which also saves 2 under "Skins".
        if(lord.kingSkin == true)
        {
            // The overlay is switched on before its neighbours are switched off. Because its own
            // index is not in the list of clears, the later lines cannot turn it off again.
            skins[1].gameObject.SetActive(true);
            skins[0].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // ninjaSkin shows skins[2]. The false lines no longer run in index order here (1, then 0,
        // then 3), so check a block by which indices it contains, not by where they sit.
        if(lord.ninjaSkin == true) {
            skins[2].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // punkRockSkin shows skins[3]. The matching handler is Punk() and the matching key is
        // PunkSkin.
        if(lord.punkRockSkin == true) {
            skins[3].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // clownSkin shows skins[4]. If this flag and an earlier one such as kingSkin are both
        // true, this block runs later and leaves only the clown overlay visible.
        if(lord.clownSkin == true) {
            skins[4].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // robotSkin shows skins[5], paired with Robot(), which saves 6.
        if(lord.robotSkin == true) {
            skins[5].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // wizardSkin shows skins[6]. Adding a skin means adding a new block here and an extra
        // SetActive(false) line in every existing block. Otherwise an old block would leave the
        // new overlay on.
        if(lord.wizardSkin == true) {
            skins[6].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // bunnyEarsSkin shows skins[7]. Its handler is Bunny() and its key BunnySkin.
        if(lord.bunnyEarsSkin == true) {
            skins[7].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // catSkin shows skins[8], matching Cat() and the CatSkin key.
        if(lord.catSkin == true) {
            skins[8].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // fuzzyBirdSkin shows skins[9]. Its handler is Fuzzy() and its key FuzzySkin.
        if(lord.fuzzyBirdSkin == true) {
            skins[9].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // athleteSkin shows skins[10]. From here on the clears of indices 7 to 11 appear out of
        // order, but each block still lists every other index.
        if(lord.athleteSkin == true) {
            skins[10].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // angelSkin shows skins[11], paired with Angel(), which saves 12.
        if(lord.angelSkin == true) {
            skins[11].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // knightSkin shows skins[12], paired with Knight() and the KnightSkin key.
        if(lord.knightSkin == true) {
            skins[12].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // queenSkin shows skins[13]. Being a later block, it overrides knightSkin or any earlier
        // flag left true at the same time.
        if(lord.queenSkin == true) {
            skins[13].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // ghostSkin shows skins[14], paired with Ghost(), which saves 15.
        if(lord.ghostSkin == true) {
            skins[14].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // scotsmanSkin shows skins[15], paired with Scotsman() and the ScotsmanSkin key.
        if(lord.scotsmanSkin == true) {
            skins[15].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // superheroSkin shows skins[16]. Its store item elsewhere is SkinSuperHeroItem.
        if(lord.superheroSkin == true) {
            skins[16].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // dinosaurSkin shows skins[17], paired with Dinosaur(), which buys SkinDinoItem.
        if(lord.dinosaurSkin == true) {
            skins[17].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // pirateSkin shows skins[18], paired with Pirate(), which saves 19.
        if(lord.pirateSkin == true) {
            skins[18].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }


        // vikingSkin shows skins[19], paired with Viking() and the VikingSkin key.
        if(lord.vikingSkin == true) {
            skins[19].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // bumSkin shows skins[20], paired with Bum(), which saves 21.
        if(lord.bumSkin == true) {
            skins[20].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // chefSkin shows skins[21], paired with Chef() and the ChefSkin key.
        if(lord.chefSkin == true) {
            skins[21].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // unicornSkin shows skins[22], paired with Unicorn(), which saves 23.
        if(lord.unicornSkin == true) {
            skins[22].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // coolKidSkin shows skins[23], paired with CoolKid() and the CoolKidSkin key.
        if(lord.coolKidSkin == true) {
            skins[23].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // nerdSkin shows skins[24], paired with Nerd(), which saves 25.
        if(lord.nerdSkin == true) {
            skins[24].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // penguinSkin shows skins[25], paired with Penguin() and the PenguinSkin key.
        if(lord.penguinSkin == true) {
            skins[25].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // thiefSkin shows skins[26], paired with Thief(), which saves 27.
        if(lord.thiefSkin == true) {
            skins[26].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // grandmaSkin shows skins[27], paired with Grandma() and the GrandmaSkin key.
        if(lord.grandmaSkin == true) {
            skins[27].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // octopusSkin shows skins[28], paired with Octopus(), which saves 29.
        if(lord.octopusSkin == true) {
            skins[28].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // pokerVisorSkin shows skins[29]. Its ownership key is the shorter PokerSkin.
        if(lord.pokerVisorSkin == true) {
            skins[29].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // sharkSkin shows skins[30], paired with Shark(), which saves 31.
        if(lord.sharkSkin == true) {
            skins[30].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // zombieSkin shows skins[31], paired with Zombie() and the ZombieSkin key.
        if(lord.zombieSkin == true) {
            skins[31].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // astronautSkin shows skins[32]. Its key is AstroSkin and its handler Astronaut().
        if(lord.astronautSkin == true) {
            skins[32].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // hulaDancerSkin shows skins[33]. Its key is HulaSkin and its handler HulaDancer().
        if(lord.hulaDancerSkin == true) {
            skins[33].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // swimmerSkin shows skins[34]. The matching handler buys SkinSnorkelerItem.
        if(lord.swimmerSkin == true) {
            skins[34].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // tikiMaskSkin shows skins[35]. Its key is TikiSkin and its handler TikiMask().
        if(lord.tikiMaskSkin == true) {
            skins[35].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // pizzaSkin shows skins[36]. Its key is PizzaSkin and its handler PizzaGuy().
        if(lord.pizzaSkin == true) {
            skins[36].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // royalSoldierSkin shows skins[37]. Its key is SoldierSkin and its handler RoyalSoldier().
        if(lord.royalSoldierSkin == true) {
            skins[37].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
            skins[38].gameObject.SetActive(false);
        }

        // sombreroSkin shows skins[38]. As the last block, it wins over any other skin flag that
        // is true in the same frame.
        if(lord.sombreroSkin == true) {
            skins[38].gameObject.SetActive(true);
            skins[1].gameObject.SetActive(false);
            skins[2].gameObject.SetActive(false);
            skins[3].gameObject.SetActive(false);
            skins[4].gameObject.SetActive(false);
            skins[0].gameObject.SetActive(false);
            skins[6].gameObject.SetActive(false);
            skins[5].gameObject.SetActive(false);
            skins[8].gameObject.SetActive(false);
            skins[9].gameObject.SetActive(false);
            skins[7].gameObject.SetActive(false);
            skins[11].gameObject.SetActive(false);
            skins[12].gameObject.SetActive(false);
            skins[10].gameObject.SetActive(false);
            skins[14].gameObject.SetActive(false);
            skins[15].gameObject.SetActive(false);
            skins[13].gameObject.SetActive(false);
            skins[17].gameObject.SetActive(false);
            skins[18].gameObject.SetActive(false);
            skins[16].gameObject.SetActive(false);
            skins[20].gameObject.SetActive(false);
            skins[21].gameObject.SetActive(false);
            skins[19].gameObject.SetActive(false);
            skins[23].gameObject.SetActive(false);
            skins[24].gameObject.SetActive(false);
            skins[25].gameObject.SetActive(false);
            skins[22].gameObject.SetActive(false);
            skins[27].gameObject.SetActive(false);
            skins[28].gameObject.SetActive(false);
            skins[29].gameObject.SetActive(false);
            skins[30].gameObject.SetActive(false);
            skins[26].gameObject.SetActive(false);
            skins[32].gameObject.SetActive(false);
            skins[33].gameObject.SetActive(false);
            skins[34].gameObject.SetActive(false);
            skins[31].gameObject.SetActive(false);
            skins[36].gameObject.SetActive(false);
            skins[37].gameObject.SetActive(false);
            skins[35].gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Unlocks and re-skins each button whose ownership key is exactly 1. Nothing here ever sets
    /// interactable back to false or restores a locked sprite. A key reset to 0 while the screen is
    /// open leaves the button looking owned until the scene is loaded again.
    /// </summary>
    void ActiveButtons()
    {

        // Reads the same key strings as LoadFontColor and the handlers. Keeping all three
        // spellings equal is what keeps the label, the button and the selection in step.
        if(PlayerPrefs.GetInt("BabySkin", 0) == 1) {
            // A Unity Button raises no onClick while interactable is false. For a skin whose
            // button starts non-interactable in the scene, this line is what first lets its
            // handler run.
            baby.interactable = true;
            // button.image is the Image the Button uses as its graphic. Replacing its sprite swaps
            // in the unlocked artwork from unlockedSkins[0], which must be Baby's.
            baby.image.sprite = unlockedSkins[0];
        }

        // Once the key is 1 both assignments run every frame. They rewrite the same values, so
        // nothing visibly changes after the first time.
        if(PlayerPrefs.GetInt("KingSkin", 0) == 1) {
            king.interactable = true;
            king.image.sprite = unlockedSkins[1];
        }

        if(PlayerPrefs.GetInt("NinjaSkin", 0) == 1) {
            ninja.interactable = true;
            ninja.image.sprite = unlockedSkins[2];
        }

        if(PlayerPrefs.GetInt("PunkSkin", 0) == 1) {
            punk.interactable = true;
            punk.image.sprite = unlockedSkins[3];
        }

        if(PlayerPrefs.GetInt("ClownSkin", 0) == 1) {
            clown.interactable = true;
            clown.image.sprite = unlockedSkins[4];
        }

        if(PlayerPrefs.GetInt("RobotSkin", 0) == 1) {
            robot.interactable = true;
            robot.image.sprite = unlockedSkins[5];
        }

        if(PlayerPrefs.GetInt("WizardSkin", 0) == 1) {
            wizard.interactable = true;
            wizard.image.sprite = unlockedSkins[6];
        }

        if(PlayerPrefs.GetInt("BunnySkin", 0) == 1) {
            bunny.interactable = true;
            bunny.image.sprite = unlockedSkins[7];
        }

        if(PlayerPrefs.GetInt("CatSkin", 0) == 1) {
            cat.interactable = true;
            cat.image.sprite = unlockedSkins[8];
        }

        if(PlayerPrefs.GetInt("FuzzySkin", 0) == 1) {
            fuzzy.interactable = true;
            fuzzy.image.sprite = unlockedSkins[9];
        }

        if(PlayerPrefs.GetInt("AthleteSkin", 0) == 1) {
            athlete.interactable = true;
            athlete.image.sprite = unlockedSkins[10];
        }

        if(PlayerPrefs.GetInt("AngelSkin", 0) == 1) {
            angel.interactable = true;
            angel.image.sprite = unlockedSkins[11];
        }

        if(PlayerPrefs.GetInt("KnightSkin", 0) == 1) {
            knight.interactable = true;
            knight.image.sprite = unlockedSkins[12];
        }

        if(PlayerPrefs.GetInt("QueenSkin", 0) == 1) {
            queen.interactable = true;
            queen.image.sprite = unlockedSkins[13];
        }

        if(PlayerPrefs.GetInt("GhostSkin", 0) == 1) {
            ghost.interactable = true;
            ghost.image.sprite = unlockedSkins[14];
        }

        if(PlayerPrefs.GetInt("ScotsmanSkin", 0) == 1) {
            scotsman.interactable = true;
            scotsman.image.sprite = unlockedSkins[15];
        }

        if(PlayerPrefs.GetInt("SuperheroSkin", 0) == 1) {
            superhero.interactable = true;
            superhero.image.sprite = unlockedSkins[16];
        }

        if(PlayerPrefs.GetInt("DinosaurSkin", 0) == 1) {
            dinosaur.interactable = true;
            dinosaur.image.sprite = unlockedSkins[17];
        }

        if(PlayerPrefs.GetInt("PirateSkin", 0) == 1) {
            pirate.interactable = true;
            pirate.image.sprite = unlockedSkins[18];
        }

        if(PlayerPrefs.GetInt("VikingSkin", 0) == 1) {
            viking.interactable = true;
            viking.image.sprite = unlockedSkins[19];
        }

        if(PlayerPrefs.GetInt("BumSkin", 0) == 1) {
            bum.interactable = true;
            bum.image.sprite = unlockedSkins[20];
        }

        if(PlayerPrefs.GetInt("ChefSkin", 0) == 1) {
            chef.interactable = true;
            chef.image.sprite = unlockedSkins[21];
        }

        if(PlayerPrefs.GetInt("UnicornSkin", 0) == 1) {
            unicorn.interactable = true;
            unicorn.image.sprite = unlockedSkins[22];
        }

        if(PlayerPrefs.GetInt("CoolKidSkin", 0) == 1) {
            coolKid.interactable = true;
            coolKid.image.sprite = unlockedSkins[23];
        }

        if(PlayerPrefs.GetInt("NerdSkin", 0) == 1) {
            nerd.interactable = true;
            nerd.image.sprite = unlockedSkins[24];
        }

        if(PlayerPrefs.GetInt("PenguinSkin", 0) == 1) {
            penguin.interactable = true;
            penguin.image.sprite = unlockedSkins[25];
        }

        if(PlayerPrefs.GetInt("ThiefSkin", 0) == 1) {
            thief.interactable = true;
            thief.image.sprite = unlockedSkins[26];
        }

        if(PlayerPrefs.GetInt("GrandmaSkin", 0) == 1) {
            grandma.interactable = true;
            grandma.image.sprite = unlockedSkins[27];
        }

        if(PlayerPrefs.GetInt("OctopusSkin", 0) == 1) {
            octopus.interactable = true;
            octopus.image.sprite = unlockedSkins[28];
        }

        // The PokerVisor button is unlocked by the PokerSkin key.
        if(PlayerPrefs.GetInt("PokerSkin", 0) == 1) {
            pokerVisor.interactable = true;
            pokerVisor.image.sprite = unlockedSkins[29];
        }

        if(PlayerPrefs.GetInt("SharkSkin", 0) == 1) {
            shark.interactable = true;
            shark.image.sprite = unlockedSkins[30];
        }

        if(PlayerPrefs.GetInt("ZombieSkin", 0) == 1) {
            zombie.interactable = true;
            zombie.image.sprite = unlockedSkins[31];
        }

        // The Astronaut button is unlocked by the AstroSkin key.
        if(PlayerPrefs.GetInt("AstroSkin", 0) == 1) {
            astronaut.interactable = true;
            astronaut.image.sprite = unlockedSkins[32];
        }

        // The HulaDancer button is unlocked by the HulaSkin key.
        if(PlayerPrefs.GetInt("HulaSkin", 0) == 1) {
            hulaDancer.interactable = true;
            hulaDancer.image.sprite = unlockedSkins[33];
        }

        if(PlayerPrefs.GetInt("SwimmerSkin", 0) == 1) {
            swimmer.interactable = true;
            swimmer.image.sprite = unlockedSkins[34];
        }

        // The TikiMask button is unlocked by the TikiSkin key.
        if(PlayerPrefs.GetInt("TikiSkin", 0) == 1) {
            tikiMask.interactable = true;
            tikiMask.image.sprite = unlockedSkins[35];
        }

        // The PizzaGuy button is unlocked by the PizzaSkin key.
        if(PlayerPrefs.GetInt("PizzaSkin", 0) == 1) {
            pizzaGuy.interactable = true;
            pizzaGuy.image.sprite = unlockedSkins[36];
        }

        // The RoyalSoldier button is unlocked by the SoldierSkin key.
        if(PlayerPrefs.GetInt("SoldierSkin", 0) == 1) {
            royalSoldier.interactable = true;
            royalSoldier.image.sprite = unlockedSkins[37];
        }

        // The last button, Sombrero, uses unlockedSkins[38], so that array needs 39 entries.
        if(PlayerPrefs.GetInt("SombreroSkin", 0) == 1) {
            sombrero.interactable = true;
            sombrero.image.sprite = unlockedSkins[38];
        }
    }

    /// <summary>
    /// Gives the None button the picture for the current bread, using the same flag order as
    /// ActiveBreadSetup. The last true flag wins, and while no bread flag is true the image is left
    /// as it is.
    /// </summary>
    void NoSkinButton()
    {
        if(lord.whiteBread == true)
        {
            // noSkins[0] goes with whiteBread, mirroring breads[0] in the preview.
            noSkin.image.sprite = noSkins[0];
        }
        if(lord.toasty == true)
        {
            noSkin.image.sprite = noSkins[1];
        }
        if(lord.uncrustable == true)
        {
            noSkin.image.sprite = noSkins[2];
        }
        if(lord.wheaty == true)
        {
            noSkin.image.sprite = noSkins[3];
        }
        if(lord.corny == true)
        {
            noSkin.image.sprite = noSkins[4];
        }
        if(lord.fruity == true)
        {
            noSkin.image.sprite = noSkins[5];
        }
        if(lord.jelly == true)
        {
            noSkin.image.sprite = noSkins[6];
        }
        if(lord.moldy == true)
        {
            noSkin.image.sprite = noSkins[7];
        }
        if(lord.bit == true)
        {
            noSkin.image.sprite = noSkins[8];
        }
        if(lord.burnt == true)
        {
            noSkin.image.sprite = noSkins[9];
        }
        if(lord.buttered == true)
        {
            noSkin.image.sprite = noSkins[10];
        }
        if(lord.soggy == true)
        {
            noSkin.image.sprite = noSkins[11];
        }
        if(lord.nutty == true)
        {
            noSkin.image.sprite = noSkins[12];
        }
        if(lord.cinny == true)
        {
            noSkin.image.sprite = noSkins[13];
        }
        // ray comes last here too, so noSkins[14] overrides any other bread picture, just as
        // breads[14] does for the preview.
        if(lord.ray == true)
        {
            noSkin.image.sprite = noSkins[14];
        }
        
    }


    /// <summary>
    /// Handler for choosing no skin. It needs no ownership check or purchase: it sets noSkin,
    /// clears the skin flags and saves 0 under "Skins". The overlays disappear on the next Update
    /// through the noSkin block of ActiveSkinSetup.
    /// </summary>
    public void None()
    {
        // Clearing the skin flags matters as much as setting noSkin. ActiveSkinSetup lets any true
        // skin flag override noSkin, so one left-over flag would keep its overlay visible.
        lord.noSkin = true;
        lord.babySkin = false;
        lord.kingSkin = false;
        lord.ninjaSkin = false;
        lord.punkRockSkin = false;
        lord.clownSkin = false;
        lord.robotSkin = false;
        lord.wizardSkin = false;
        lord.bunnyEarsSkin = false;
        lord.catSkin = false;
        lord.fuzzyBirdSkin = false;
        lord.athleteSkin = false;
        lord.angelSkin = false;
        lord.knightSkin = false;
        lord.queenSkin = false;
        lord.ghostSkin = false;
        lord.scotsmanSkin = false;
        lord.superheroSkin = false;
        lord.dinosaurSkin = false;
        lord.pirateSkin = false;
        lord.vikingSkin = false;
        lord.bumSkin = false;
        lord.chefSkin = false;
        lord.unicornSkin = false;
        lord.coolKidSkin = false;
        lord.nerdSkin = false;
        lord.penguinSkin = false;
        lord.thiefSkin = false;
        lord.grandmaSkin = false;
        lord.octopusSkin = false;
        lord.pokerVisorSkin = false;
        lord.sharkSkin = false;
        lord.zombieSkin = false;
        lord.astronautSkin = false;
        lord.hulaDancerSkin = false;
        lord.swimmerSkin = false;
        lord.tikiMaskSkin = false;
        lord.pizzaSkin = false;
        lord.royalSoldierSkin = false;
        lord.sombreroSkin = false;
        // 0 under "Skins" means no skin. The skin handlers save their index plus one, from 1 for
        // Baby to 39 for Sombrero, so 0 cannot be mistaken for a real skin. PlayerPrefs keeps the
        // value in memory until PlayerPrefs.Save is called or the application quits normally.
        PlayerPrefs.SetFloat("Skins", 0);

       

    }

    /// <summary>
    /// Two-step pattern that every skin handler below repeats. If the BabySkin key is 0 or absent,
    /// it asks the store to buy the Baby item; if the key is 1, it selects Baby. A key holding any
    /// other number does neither. The method is public and takes no parameters, the shape a
    /// Button's onClick list can call from the inspector.
    /// </summary>
    public void Baby()
    {
        // GetInt's default of 0 makes a missing key count as unowned, so a player with no saved
        // data goes down the purchase path.
        if(PlayerPrefs.GetInt("BabySkin", 0) == 0)
        {
            // BuyItem gets its item id from a class in Microtransactions_Bread. Nothing here waits
            // for a result, reports a failure or updates lord.
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinBabyItem.ItemId);
        }

        // The key is read again instead of using else. If it is already 1 when BuyItem returns,
        // the same click also selects Baby. If it is still 0, the click ends here, and a later
        // click after the key turns 1 does the selecting.
        if(PlayerPrefs.GetInt("BabySkin", 0) == 1)
        {
            // Afterwards babySkin is the only true skin flag and noSkin is cleared, so the next
            // Update shows skins[0] alone.
            lord.babySkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.clownSkin = false;
            lord.robotSkin = false;
            lord.noSkin = false;
            lord.wizardSkin = false;
            lord.bunnyEarsSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.athleteSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Baby is saved as 1, its index 0 plus one. Clicking Baby again while it is selected
            // rewrites the same flags and the same value, so repeat clicks change nothing.
            PlayerPrefs.SetFloat("Skins", 1);
        }
    }

    /// <summary>
    /// King: key KingSkin, flag kingSkin, overlay skins[1], saved as 2. The body follows the
    /// buy-or-select pattern of Baby().
    /// </summary>
    public void King()
    {
        if(PlayerPrefs.GetInt("KingSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinKingItem.ItemId);
        }

        // If the purchase path above has already set KingSkin to 1, this block runs in the same
        // click and selects King at once.
        if(PlayerPrefs.GetInt("KingSkin", 0) == 1)
        {
            // Only skin flags are touched. The bread flags stay as they are, so the preview keeps
            // its bread while the overlay changes.
            lord.kingSkin = true;
            lord.babySkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.clownSkin = false;
            lord.robotSkin = false;
            lord.noSkin = false;
            lord.wizardSkin = false;
            lord.bunnyEarsSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.athleteSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 2);
        }
    }

    /// <summary>
    /// Ninja: key NinjaSkin, flag ninjaSkin, overlay skins[2], saved as 3.
    /// </summary>
    public void Ninja()
    {
        if(PlayerPrefs.GetInt("NinjaSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinNinjaItem.ItemId);
        }

        if(PlayerPrefs.GetInt("NinjaSkin", 0) == 1)
        {
            // The clears run in a different order than in King(). Each line is a separate
            // assignment, so the order has no effect; only the complete set matters.
            lord.ninjaSkin = true;
            lord.kingSkin = false;
            lord.babySkin = false;
            lord.punkRockSkin = false;
            lord.clownSkin = false;
            lord.robotSkin = false;
            lord.noSkin = false;
            lord.wizardSkin = false;
            lord.bunnyEarsSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.athleteSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 3);
        }
    }

    /// <summary>
    /// Punk: key PunkSkin, flag punkRockSkin, overlay skins[3], saved as 4.
    /// </summary>
    public void Punk()
    {
        if(PlayerPrefs.GetInt("PunkSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinPunkItem.ItemId);
        }

        if(PlayerPrefs.GetInt("PunkSkin", 0) == 1)
        {

            // The method and key say Punk, but the flag written here is punkRockSkin, the one
            // ActiveSkinSetup tests for skins[3].
            lord.punkRockSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.robotSkin = false;
            lord.noSkin = false;
            lord.wizardSkin = false;
            lord.bunnyEarsSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.athleteSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 4);
        }
    }

    /// <summary>
    /// Clown: key ClownSkin, flag clownSkin, overlay skins[4], saved as 5.
    /// </summary>
    public void Clown()
    {
        if(PlayerPrefs.GetInt("ClownSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinClownItem.ItemId);
        }

        if(PlayerPrefs.GetInt("ClownSkin", 0) == 1)
        {

            lord.clownSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.robotSkin = false;
            lord.noSkin = false;
            lord.wizardSkin = false;
            lord.bunnyEarsSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.athleteSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // The saved value is the overlay index plus one: 4 + 1 = 5.
            PlayerPrefs.SetFloat("Skins", 5);
        }
    }

    /// <summary>
    /// Robot: key RobotSkin, flag robotSkin, overlay skins[5], saved as 6.
    /// </summary>
    public void Robot()
    {
        if(PlayerPrefs.GetInt("RobotSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinRobotItem.ItemId);
        }

        if(PlayerPrefs.GetInt("RobotSkin", 0) == 1)
        {

            // Clearing noSkin matters for this flag too. noSkin would otherwise stay true, and
            // although ActiveSkinSetup lets robotSkin override it, the None selection would remain
            // recorded on lord.
            lord.robotSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.wizardSkin = false;
            lord.bunnyEarsSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.athleteSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 6);
        }
    }

    /// <summary>
    /// Wizard: key WizardSkin, flag wizardSkin, overlay skins[6], saved as 7.
    /// </summary>
    public void Wizard()
    {
        if(PlayerPrefs.GetInt("WizardSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinWizardItem.ItemId);
        }

        if(PlayerPrefs.GetInt("WizardSkin", 0) == 1)
        {

            lord.wizardSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.bunnyEarsSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.athleteSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Handlers write "Skins" only when a selection succeeds. A click that only starts a
            // purchase leaves the saved value alone.
            PlayerPrefs.SetFloat("Skins", 7);
        }
    }

    /// <summary>
    /// Bunny: key BunnySkin, store item SkinBunnyEarsItem, flag bunnyEarsSkin, overlay skins[7],
    /// saved as 8.
    /// </summary>
    public void Bunny()
    {
        if(PlayerPrefs.GetInt("BunnySkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinBunnyEarsItem.ItemId);
        }

         if(PlayerPrefs.GetInt("BunnySkin", 0) == 1)
         {

            // Adding a skin means adding a line here to clear the new flag. Otherwise choosing
            // Bunny could leave the new skin's flag true as well, and whichever block comes later
            // in ActiveSkinSetup would decide the overlay.
            lord.bunnyEarsSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.athleteSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 8);

        } 
    }

    /// <summary>
    /// Cat: key CatSkin, flag catSkin, overlay skins[8], saved as 9.
    /// </summary>
    public void Cat()
    {
        if(PlayerPrefs.GetInt("CatSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinCatItem.ItemId);
        }

        if(PlayerPrefs.GetInt("CatSkin", 0) == 1)
        {

            lord.catSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.bunnyEarsSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.athleteSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // 8 + 1 = 9, so reading 9 back from "Skins" points to skins[8].
            PlayerPrefs.SetFloat("Skins", 9);
        }
    }

    /// <summary>
    /// Fuzzy: key FuzzySkin, store item SkinFuzzyBirdItem, flag fuzzyBirdSkin, overlay skins[9],
    /// saved as 10.
    /// </summary>
    public void Fuzzy()
    {
        if(PlayerPrefs.GetInt("FuzzySkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinFuzzyBirdItem.ItemId);
        }

        if(PlayerPrefs.GetInt("FuzzySkin", 0) == 1)
        {

            // Selecting does not consult the other skins' keys. Ownership is only checked for the
            // skin being clicked.
            lord.fuzzyBirdSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.bunnyEarsSkin = false;
            lord.athleteSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 10);
        }
    }

    /// <summary>
    /// Athlete: key AthleteSkin, flag athleteSkin, overlay skins[10], saved as 11.
    /// </summary>
    public void Athlete()
    {
        if(PlayerPrefs.GetInt("AthleteSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinAthleteItem.ItemId);
        }

        if(PlayerPrefs.GetInt("AthleteSkin", 0) == 1)
        {

            lord.athleteSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Athlete is saved as 11, its index 10 plus one.
            PlayerPrefs.SetFloat("Skins", 11);
        }
    }

    /// <summary>
    /// Angel: key AngelSkin, flag angelSkin, overlay skins[11], saved as 12.
    /// </summary>
    public void Angel()
    {
        if(PlayerPrefs.GetInt("AngelSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinAngelItem.ItemId);
        }

        if(PlayerPrefs.GetInt("AngelSkin", 0) == 1)
        {

            // Once Angel is selected, ActiveSkinSetup sees only angelSkin true and leaves
            // skins[11] as the one active overlay.
            lord.angelSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.athleteSkin = false;
            lord.knightSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 12);
        }
    }

    /// <summary>
    /// Knight: key KnightSkin, flag knightSkin, overlay skins[12], saved as 13.
    /// </summary>
    public void Knight()
    {
        if(PlayerPrefs.GetInt("KnightSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinKnightItem.ItemId);
        }

        if(PlayerPrefs.GetInt("KnightSkin", 0) == 1)
        {

            lord.knightSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.athleteSkin = false;
            lord.queenSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Knight is saved as 13, its index 12 plus one.
            PlayerPrefs.SetFloat("Skins", 13);
        }
    }

    /// <summary>
    /// Queen: key QueenSkin, flag queenSkin, overlay skins[13], saved as 14.
    /// </summary>
    public void Queen()
    {
        if(PlayerPrefs.GetInt("QueenSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinQueenItem.ItemId);
        }

        if(PlayerPrefs.GetInt("QueenSkin", 0) == 1)
        {

            // queenSkin is set before the clears. None of the following lines names queenSkin, so
            // it stays true.
            lord.queenSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 14);
        }
    }

    /// <summary>
    /// Ghost: key GhostSkin, flag ghostSkin, overlay skins[14], saved as 15.
    /// </summary>
    public void Ghost()
    {
        if(PlayerPrefs.GetInt("GhostSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinGhostItem.ItemId);
        }

        if(PlayerPrefs.GetInt("GhostSkin", 0) == 1)
        {

            lord.ghostSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.queenSkin = false;
            lord.scotsmanSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Ghost is saved as 15, its index 14 plus one.
            PlayerPrefs.SetFloat("Skins", 15);
        }
    }

    /// <summary>
    /// Scotsman: key ScotsmanSkin, flag scotsmanSkin, overlay skins[15], saved as 16.
    /// </summary>
    public void Scotsman()
    {
        if(PlayerPrefs.GetInt("ScotsmanSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinScotsmanItem.ItemId);
        }

        if(PlayerPrefs.GetInt("ScotsmanSkin", 0) == 1)
        {

            lord.scotsmanSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.queenSkin = false;
            lord.superheroSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Scotsman is saved as 16, its index 15 plus one.
            PlayerPrefs.SetFloat("Skins", 16);
        }
    }

    /// <summary>
    /// Superhero: key SuperheroSkin, store item SkinSuperHeroItem, flag superheroSkin, overlay
    /// skins[16], saved as 17.
    /// </summary>
    public void Superhero()
    {
        if(PlayerPrefs.GetInt("SuperheroSkin", 0) == 0)
        {
            // The store item's capitalisation differs from the key's. Each string has to match its
            // own definition, not the other.
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinSuperHeroItem.ItemId);
        }

        if(PlayerPrefs.GetInt("SuperheroSkin", 0) == 1)
        {

            lord.superheroSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 17);
        }
    }

    /// <summary>
    /// Dinosaur: key DinosaurSkin, store item SkinDinoItem, flag dinosaurSkin, overlay skins[17],
    /// saved as 18.
    /// </summary>
    public void Dinosaur()
    {
        if(PlayerPrefs.GetInt("DinosaurSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinDinoItem.ItemId);
        }

        if(PlayerPrefs.GetInt("DinosaurSkin", 0) == 1)
        {

            lord.dinosaurSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.superheroSkin = false;
            lord.pirateSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Dinosaur is saved as 18, its index 17 plus one.
            PlayerPrefs.SetFloat("Skins", 18);
        }
    }

    /// <summary>
    /// Pirate: key PirateSkin, flag pirateSkin, overlay skins[18], saved as 19.
    /// </summary>
    public void Pirate()
    {
        if(PlayerPrefs.GetInt("PirateSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinPirateItem.ItemId);
        }

        if(PlayerPrefs.GetInt("PirateSkin", 0) == 1)
        {

            lord.pirateSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.superheroSkin = false;
            lord.vikingSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Pirate is saved as 19, its index 18 plus one.
            PlayerPrefs.SetFloat("Skins", 19);
        }
    }

    /// <summary>
    /// Viking: key VikingSkin, flag vikingSkin, overlay skins[19], saved as 20.
    /// </summary>
    public void Viking()
    {
        if(PlayerPrefs.GetInt("VikingSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinVikingItem.ItemId);
        }

        if(PlayerPrefs.GetInt("VikingSkin", 0) == 1)
        {

            lord.vikingSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Viking is saved as 20, its index 19 plus one.
            PlayerPrefs.SetFloat("Skins", 20);
        }
    }


    /// <summary>
    /// Bum: key BumSkin, flag bumSkin, overlay skins[20], saved as 21.
    /// </summary>
    public void Bum()
    {
        if(PlayerPrefs.GetInt("BumSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinBumItem.ItemId);
        }

        if(PlayerPrefs.GetInt("BumSkin", 0) == 1)
        {

            lord.bumSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.vikingSkin = false;
            lord.chefSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Bum is saved as 21, its index 20 plus one.
            PlayerPrefs.SetFloat("Skins", 21);
        }
    }

    /// <summary>
    /// Chef: key ChefSkin, flag chefSkin, overlay skins[21], saved as 22.
    /// </summary>
    public void Chef()
    {
        if(PlayerPrefs.GetInt("ChefSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinChefItem.ItemId);
        }

        if(PlayerPrefs.GetInt("ChefSkin", 0) == 1)
        {

            lord.chefSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.vikingSkin = false;
            lord.unicornSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Chef is saved as 22, its index 21 plus one.
            PlayerPrefs.SetFloat("Skins", 22);
        }
    }

    /// <summary>
    /// Unicorn: key UnicornSkin, flag unicornSkin, overlay skins[22], saved as 23.
    /// </summary>
    public void Unicorn()
    {
        if(PlayerPrefs.GetInt("UnicornSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinUnicornItem.ItemId);
        }

        if(PlayerPrefs.GetInt("UnicornSkin", 0) == 1)
        {

            lord.unicornSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Unicorn is saved as 23, its index 22 plus one.
            PlayerPrefs.SetFloat("Skins", 23);
        }
    }

    /// <summary>
    /// CoolKid: key CoolKidSkin, flag coolKidSkin, overlay skins[23], saved as 24.
    /// </summary>
    public void CoolKid()
    {
        if(PlayerPrefs.GetInt("CoolKidSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinCoolKidItem.ItemId);
        }

        if(PlayerPrefs.GetInt("CoolKidSkin", 0) == 1)
        {

            lord.coolKidSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.nerdSkin = false;
            lord.unicornSkin = false;
            lord.penguinSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // CoolKid is saved as 24, its index 23 plus one.
            PlayerPrefs.SetFloat("Skins", 24);
        }
    }

    /// <summary>
    /// Nerd: key NerdSkin, flag nerdSkin, overlay skins[24], saved as 25.
    /// </summary>
    public void Nerd()
    {
        if(PlayerPrefs.GetInt("NerdSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinNerdItem.ItemId);
        }

        if(PlayerPrefs.GetInt("NerdSkin", 0) == 1)
        {

            lord.nerdSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Nerd is saved as 25, its index 24 plus one.
            PlayerPrefs.SetFloat("Skins", 25);
        }
    }

    /// <summary>
    /// Penguin: key PenguinSkin, flag penguinSkin, overlay skins[25], saved as 26.
    /// </summary>
    public void Penguin()
    {
        if(PlayerPrefs.GetInt("PenguinSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinPenguinItem.ItemId);
        }

        if(PlayerPrefs.GetInt("PenguinSkin", 0) == 1)
        {

            lord.penguinSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.unicornSkin = false;
            lord.thiefSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Penguin is saved as 26, its index 25 plus one.
            PlayerPrefs.SetFloat("Skins", 26);
        }
    }

    /// <summary>
    /// Thief: key ThiefSkin, flag thiefSkin, overlay skins[26], saved as 27.
    /// </summary>
    public void Thief()
    {
        if(PlayerPrefs.GetInt("ThiefSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinThiefItem.ItemId);
        }

        if(PlayerPrefs.GetInt("ThiefSkin", 0) == 1)
        {

            lord.thiefSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Thief is saved as 27, its index 26 plus one.
            PlayerPrefs.SetFloat("Skins", 27);
        }
    }

    /// <summary>
    /// Grandma: key GrandmaSkin, flag grandmaSkin, overlay skins[27], saved as 28.
    /// </summary>
    public void Grandma()
    {
        if(PlayerPrefs.GetInt("GrandmaSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinGrandmaItem.ItemId);
        }

        if(PlayerPrefs.GetInt("GrandmaSkin", 0) == 1)
        {

            lord.grandmaSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.thiefSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Grandma is saved as 28, its index 27 plus one.
            PlayerPrefs.SetFloat("Skins", 28);
        }
    }

    /// <summary>
    /// Octopus: key OctopusSkin, flag octopusSkin, overlay skins[28], saved as 29.
    /// </summary>
    public void Octopus()
    {
        if(PlayerPrefs.GetInt("OctopusSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinOctopusItem.ItemId);
        }

        if(PlayerPrefs.GetInt("OctopusSkin", 0) == 1)
        {

            lord.octopusSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.thiefSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Octopus is saved as 29, its index 28 plus one.
            PlayerPrefs.SetFloat("Skins", 29);
        }
    }

    /// <summary>
    /// PokerVisor: key PokerSkin, flag pokerVisorSkin, overlay skins[29], saved as 30.
    /// </summary>
    public void PokerVisor()
    {
        // The key is PokerSkin. A different spelling here would send an owner back down the
        // purchase path on every click.
        if(PlayerPrefs.GetInt("PokerSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinPokerVisorItem.ItemId);
        }

        if(PlayerPrefs.GetInt("PokerSkin", 0) == 1)
        {

            lord.pokerVisorSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.thiefSkin = false;
            lord.sharkSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 30);
        }
    }

    /// <summary>
    /// Shark: key SharkSkin, flag sharkSkin, overlay skins[30], saved as 31.
    /// </summary>
    public void Shark()
    {
        if(PlayerPrefs.GetInt("SharkSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinSharkItem.ItemId);
        }

        if(PlayerPrefs.GetInt("SharkSkin", 0) == 1)
        {

            lord.sharkSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.thiefSkin = false;
            lord.zombieSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Shark is saved as 31, its index 30 plus one.
            PlayerPrefs.SetFloat("Skins", 31);
        }
    }

    /// <summary>
    /// Zombie: key ZombieSkin, flag zombieSkin, overlay skins[31], saved as 32.
    /// </summary>
    public void Zombie()
    {
        if(PlayerPrefs.GetInt("ZombieSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinZombieItem.ItemId);
        }

        if(PlayerPrefs.GetInt("ZombieSkin", 0) == 1)
        {

            lord.zombieSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.thiefSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // Zombie is saved as 32, its index 31 plus one.
            PlayerPrefs.SetFloat("Skins", 32);
        }
    }

    /// <summary>
    /// Astronaut: key AstroSkin, store item SkinAstronautItem, flag astronautSkin, overlay
    /// skins[32], saved as 33.
    /// </summary>
    public void Astronaut()
    {
        // Both checks use AstroSkin, the same key that ActiveButtons and LoadFontColor read for
        // index 32.
        if(PlayerPrefs.GetInt("AstroSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinAstronautItem.ItemId);
        }

        if(PlayerPrefs.GetInt("AstroSkin", 0) == 1)
        {

            lord.astronautSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.thiefSkin = false;
            lord.zombieSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 33);
        }
    }

    /// <summary>
    /// HulaDancer: key HulaSkin, store item SkinHulaDancerItem, flag hulaDancerSkin, overlay
    /// skins[33], saved as 34.
    /// </summary>
    public void HulaDancer()
    {
        if(PlayerPrefs.GetInt("HulaSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinHulaDancerItem.ItemId);
        }

        if(PlayerPrefs.GetInt("HulaSkin", 0) == 1)
        {

            lord.hulaDancerSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.thiefSkin = false;
            lord.astronautSkin = false;
            lord.zombieSkin = false;
            lord.swimmerSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // HulaDancer is saved as 34, its index 33 plus one.
            PlayerPrefs.SetFloat("Skins", 34);
        }
    }

    /// <summary>
    /// Swimmer: key SwimmerSkin, store item SkinSnorkelerItem, flag swimmerSkin, overlay skins[34],
    /// saved as 35.
    /// </summary>
    public void Swimmer()
    {
        if(PlayerPrefs.GetInt("SwimmerSkin", 0) == 0)
        {
            // The purchase uses the item named SkinSnorkelerItem. Ownership is still read from
            // SwimmerSkin.
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinSnorkelerItem.ItemId);
        }

        if(PlayerPrefs.GetInt("SwimmerSkin", 0) == 1)
        {

            lord.swimmerSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.thiefSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.zombieSkin = false;
            lord.tikiMaskSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            PlayerPrefs.SetFloat("Skins", 35);
        }
    }

    /// <summary>
    /// TikiMask: key TikiSkin, store item SkinTikiMaskItem, flag tikiMaskSkin, overlay skins[35],
    /// saved as 36.
    /// </summary>
    public void TikiMask()
    {
        if(PlayerPrefs.GetInt("TikiSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinTikiMaskItem.ItemId);
        }

        if(PlayerPrefs.GetInt("TikiSkin", 0) == 1)
        {

            lord.tikiMaskSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.thiefSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.zombieSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // TikiMask is saved as 36, its index 35 plus one.
            PlayerPrefs.SetFloat("Skins", 36);
        }
    }

    /// <summary>
    /// PizzaGuy: key PizzaSkin, store item SkinPizzaGuyItem, flag pizzaSkin, overlay skins[36],
    /// saved as 37.
    /// </summary>
    public void PizzaGuy()
    {
        if(PlayerPrefs.GetInt("PizzaSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinPizzaGuyItem.ItemId);
        }

        if(PlayerPrefs.GetInt("PizzaSkin", 0) == 1)
        {

            lord.pizzaSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.thiefSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.zombieSkin = false;
            lord.tikiMaskSkin = false;
            lord.royalSoldierSkin = false;
            lord.sombreroSkin = false;
            // PizzaGuy is saved as 37, its index 36 plus one.
            PlayerPrefs.SetFloat("Skins", 37);
        }
    }

    /// <summary>
    /// RoyalSoldier: key SoldierSkin, store item SkinRoyalSoldierItem, flag royalSoldierSkin,
    /// overlay skins[37], saved as 38.
    /// </summary>
    public void RoyalSoldier()
    {
        if(PlayerPrefs.GetInt("SoldierSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinRoyalSoldierItem.ItemId);
        }

        if(PlayerPrefs.GetInt("SoldierSkin", 0) == 1)
        {

            lord.royalSoldierSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.thiefSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.zombieSkin = false;
            lord.pizzaSkin = false;
            lord.tikiMaskSkin = false;
            lord.sombreroSkin = false;
            // RoyalSoldier is saved as 38, its index 37 plus one.
            PlayerPrefs.SetFloat("Skins", 38);
        }
    }

    /// <summary>
    /// Sombrero: key SombreroSkin, flag sombreroSkin, overlay skins[38], saved as 39, the largest
    /// value any handler writes to "Skins".
    /// </summary>
    public void Sombrero()
    {
        if(PlayerPrefs.GetInt("SombreroSkin", 0) == 0)
        {
            Soomla.Store.StoreInventory.BuyItem(Soomla.Microtransactions_Bread.SkinSombreroItem.ItemId);
        }

        if(PlayerPrefs.GetInt("SombreroSkin", 0) == 1)
        {

            lord.sombreroSkin = true;
            lord.kingSkin = false;
            lord.ninjaSkin = false;
            lord.punkRockSkin = false;
            lord.babySkin = false;
            lord.clownSkin = false;
            lord.noSkin = false;
            lord.robotSkin = false;
            lord.wizardSkin = false;
            lord.catSkin = false;
            lord.fuzzyBirdSkin = false;
            lord.bunnyEarsSkin = false;
            lord.angelSkin = false;
            lord.knightSkin = false;
            lord.athleteSkin = false;
            lord.ghostSkin = false;
            lord.scotsmanSkin = false;
            lord.queenSkin = false;
            lord.dinosaurSkin = false;
            lord.pirateSkin = false;
            lord.superheroSkin = false;
            lord.bumSkin = false;
            lord.chefSkin = false;
            lord.vikingSkin = false;
            lord.coolKidSkin = false;
            lord.nerdSkin = false;
            lord.penguinSkin = false;
            lord.unicornSkin = false;
            lord.grandmaSkin = false;
            lord.octopusSkin = false;
            lord.pokerVisorSkin = false;
            lord.sharkSkin = false;
            lord.thiefSkin = false;
            lord.astronautSkin = false;
            lord.hulaDancerSkin = false;
            lord.swimmerSkin = false;
            lord.zombieSkin = false;
            lord.pizzaSkin = false;
            lord.royalSoldierSkin = false;
            lord.tikiMaskSkin = false;
             // 39 is Sombrero's index 38 plus one. Any reader of "Skins" must accept values from 0
             // (None) up to 39.
             PlayerPrefs.SetFloat("Skins", 39);
        }
    }

}
