/*
 * A 2D trigger pickup that grants a bread or a skin: when the player enters it while alive, it
 * asks for the unlock sound, notes that an unlock happened in this game, and bumps the player's
 * per-game unlock count. Then, for each of its Inspector flags that is set, it marks that item as
 * owned in PlayerPrefs, and destroys itself. If the item was not owned before, it also raises a
 * "new item" flag on PlayerRespawn and adds one to the matching total on OverLordScript, saving
 * that total too. Start must run before any trigger, since it caches the four scene components
 * that OnTriggerEnter2D writes to. The ownership state lives in PlayerPrefs keys and in fields of
 * other components, not in this class.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Which item a pickup grants is chosen only by which bool fields are ticked on the instance. Each
/// flag has its own independent if-block, so ticking two flags grants both items from one touch.
/// Destroy is deferred by Unity to the end of the frame, so later blocks still run after an earlier
/// one calls it.
/// </summary>
public class UnlockablesScript : MonoBehaviour {

    /// <summary>
    /// Cached in Start from the object named "OverLord"; holds the running breadUnlocked and
    /// skinsUnlocked totals that this script increments and saves.
    /// </summary>
    private OverLordScript lord;
    /// <summary>
    /// Cached from the "KillBox" object; its playerDied gates pickups, and its newBread and newSkin
    /// flags are set here when a first-time item is collected.
    /// </summary>
    private PlayerRespawn respawnScript;
    /// <summary>
    /// Cached from the object tagged "Player"; only its unlocksCurGame counter is touched here.
    /// </summary>
    private PlayerScript pScript;
    /// <summary>
    /// Bread flags start here and run through ray; each one maps to its own PlayerPrefs ownership
    /// key and, when new, adds to the bread total.
    /// </summary>
    public bool toasty;
    public bool uncrustable;
    public bool wheaty;
    public bool corny;
    public bool fruity;
    public bool jelly;
    public bool moldy;
    public bool bit;
    public bool burnt;
    public bool buttered;
    public bool soggy;
    public bool nutty;
    public bool cinny;
    public bool ray;
    /// <summary>
    /// Skin flags start here and run through sombreroSkin; each maps to a PlayerPrefs key and, when
    /// new, adds to the skin total saved under "SkinUnlocked".
    /// </summary>
    public bool babySkin;
    public bool kingSkin;
    public bool ninjaSkin;
    public bool punkRockSkin;
    public bool clownSkin;
    public bool robotSkin;
    public bool wizardSkin;
    public bool bunnyEarsSkin;
    public bool catSkin;
    public bool fuzzyBirdSkin;
    public bool athleteSkin;
    public bool angelSkin;
    public bool knightSkin;
    public bool queenSkin;
    public bool ghostSkin;
    public bool scotsmanSkin;
    public bool superheroSkin;
    public bool dinosaurSkin;
    public bool pirateSkin;
    public bool vikingSkin;
    public bool bumSkin;
    public bool chefSkin;
    public bool unicornSkin;
    public bool coolKidSkin;
    public bool nerdSkin;
    public bool penguinSkin;
    public bool thiefSkin;
    public bool grandmaSkin;
    public bool octopusSkin;
    public bool pokerVisorSkin;
    public bool sharkSkin;
    public bool zombieSkin;
    public bool astronautSkin;
    public bool hulaDancerSkin;
    public bool swimmerSkin;
    public bool tikiMaskSkin;
    public bool pizzaSkin;
    public bool royalSoldierSkin;
    public bool sombreroSkin;
    /// <summary>
    /// Looked up by the name "SoundEffectBackup"; this script only sets its playUnlockSound flag
    /// and never plays audio itself.
    /// </summary>
    private SoundEffectsBackupPlayer soundEffect;


    // Use this for initialization
    void Start () {
        // GameObject.Find matches by exact object name and returns null if none is active, in
        // which case GetComponent throws here and every later lookup in Start is skipped. The
        // other three lookups behave the same way.
        respawnScript = GameObject.Find ("KillBox").GetComponent<PlayerRespawn>();
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
        // FindWithTag returns one active object with the tag; if several carry "Player", which one
        // is returned is not fixed by this code.
        pScript = GameObject.FindWithTag("Player").GetComponent<PlayerScript>();
        soundEffect = GameObject.Find("SoundEffectBackup").GetComponent<SoundEffectsBackupPlayer>();
    }
    /// <summary>
    /// Unity calls this when another 2D collider enters this object's collider, which must be set
    /// as a trigger for the call to happen.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other){
        // Pickups touched by a dying player are ignored entirely: no sound, no counters, no
        // ownership change, and the pickup is not destroyed, so it stays in the scene.
        if (other.tag == "Player" && !respawnScript.playerDied) {

            // Requests the sound for every valid touch, including items the player already owns.
            soundEffect.playUnlockSound = true;

            // GetInt with default 0 treats a missing key as "no unlock yet"; once set to 1 nothing
            // here sets it back, so this only ever moves 0 to 1.
            if(PlayerPrefs.GetInt("AchieveUnlockInGame",0) == 0)
            {
                PlayerPrefs.SetInt("AchieveUnlockInGame", 1);
            }
            // Counted before any ownership check, so collecting an already-owned item still adds
            // one; a pickup with no flag ticked adds one too.
            pScript.unlocksCurGame++;

            // Bread pattern used by every bread block below. GetInt without a default returns 0
            // for a missing key, so a never-seen item counts as new. Example: breadUnlocked is 3
            // and "Toasty" is unset, so newBread turns true, the total becomes 4 and
            // "BreadUnlocked" is saved as 4; on a later touch "Toasty" is 1, the total stays 4,
            // but the pickup is still destroyed.
            if (toasty)
            {
                if (PlayerPrefs.GetInt("Toasty") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    // The saved total is copied from OverLordScript's in-memory field, so it is
                    // only as right as that field was when this ran.
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                // Written after the check and on every touch, so the total can only grow once per
                // key across all sessions.
                PlayerPrefs.SetInt("Toasty", 1);
                // Same deferred Destroy in every block; nothing else in this method depends on the
                // object still existing.
                Destroy(this.gameObject);
            }

            if (uncrustable)
            {
                if (PlayerPrefs.GetInt("Uncrustable") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Uncrustable", 1);
                Destroy(this.gameObject);
            }

            // Same as Toasty but keyed on "Wheaty"; renaming a key would make saved players look
            // like they never owned the item.
            if (wheaty)
            {
                if (PlayerPrefs.GetInt("Wheaty") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Wheaty", 1);
                Destroy(this.gameObject);
            }

            if (corny)
            {
                if (PlayerPrefs.GetInt("Corny") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Corny", 1);
                Destroy(this.gameObject);
            }

            if (fruity)
            {
                if (PlayerPrefs.GetInt("Fruity") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Fruity", 1);
                Destroy(this.gameObject);
            }

            if (jelly)
            {
                if (PlayerPrefs.GetInt("Jelly") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Jelly", 1);
                Destroy(this.gameObject);
            }

            if (moldy)
            {
                if (PlayerPrefs.GetInt("Moldy") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Moldy", 1);
                Destroy(this.gameObject);
            }

            // Keyed on "Bit"; the field name and key match, as in all bread blocks.
            if (bit)
            {
                if (PlayerPrefs.GetInt("Bit") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Bit", 1);
                Destroy(this.gameObject);
            }

            if (burnt)
            {
                if (PlayerPrefs.GetInt("Burnt") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Burnt", 1);
                Destroy(this.gameObject);
            }

            if (buttered)
            {
                if (PlayerPrefs.GetInt("Buttered") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Buttered", 1);
                Destroy(this.gameObject);
            }

            if (soggy)
            {
                if (PlayerPrefs.GetInt("Soggy") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Soggy", 1);
                Destroy(this.gameObject);
            }

            if (nutty)
            {
                if (PlayerPrefs.GetInt("Nutty") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Nutty", 1);
                Destroy(this.gameObject);
            }

            if (cinny)
            {
                if (PlayerPrefs.GetInt("Cinny") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Cinny", 1);
                Destroy(this.gameObject);
            }

            // Last bread block; any new bread needs its own field and a copy of this block with a
            // distinct key, or two pickups would share ownership.
            if (ray)
            {
                if (PlayerPrefs.GetInt("Ray") == 0)
                {
                    respawnScript.newBread = true;
                    lord.breadUnlocked += 1;
                    PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                }
                PlayerPrefs.SetInt("Ray", 1);
                Destroy(this.gameObject);
            }

            // Skin pattern used by every block from here down: same as bread, but it sets newSkin,
            // increments skinsUnlocked and saves it under "SkinUnlocked". Example: skinsUnlocked
            // is 10 and "BabySkin" is unset, so the total becomes 11 and is saved; a repeat touch
            // leaves it at 11.
            if (babySkin)
            {
                if (PlayerPrefs.GetInt("BabySkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("BabySkin", 1);
                Destroy(this.gameObject);
            }

            if (kingSkin)
            {
                if (PlayerPrefs.GetInt("KingSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("KingSkin", 1);
                Destroy(this.gameObject);
            }

            if (ninjaSkin)
            {
                if (PlayerPrefs.GetInt("NinjaSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("NinjaSkin", 1);
                Destroy(this.gameObject);
            }

            // The key is "PunkSkin", not the field name; saved progress is read by key, so the
            // field can be renamed but the key cannot.
            if (punkRockSkin)
            {
                if (PlayerPrefs.GetInt("PunkSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("PunkSkin", 1);
                Destroy(this.gameObject);
            }

            if (clownSkin)
            {
                if (PlayerPrefs.GetInt("ClownSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("ClownSkin", 1);
                Destroy(this.gameObject);
            }

            if (robotSkin)
            {
                if (PlayerPrefs.GetInt("RobotSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("RobotSkin", 1);
                Destroy(this.gameObject);
            }

            if (wizardSkin)
            {
                if (PlayerPrefs.GetInt("WizardSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("WizardSkin", 1);
                Destroy(this.gameObject);
            }

            // Key "BunnySkin" differs from the field bunnyEarsSkin; keep the key as is.
            if (bunnyEarsSkin)
            {
                if (PlayerPrefs.GetInt("BunnySkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("BunnySkin", 1);
                Destroy(this.gameObject);
            }

            if (catSkin)
            {
                if (PlayerPrefs.GetInt("CatSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("CatSkin", 1);
                Destroy(this.gameObject);
            }

            // Key "FuzzySkin" differs from the field fuzzyBirdSkin.
            if (fuzzyBirdSkin)
            {
                if (PlayerPrefs.GetInt("FuzzySkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("FuzzySkin", 1);
                Destroy(this.gameObject);
            }

            if (athleteSkin)
            {
                if (PlayerPrefs.GetInt("AthleteSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("AthleteSkin", 1);
                Destroy(this.gameObject);
            }

            if (angelSkin)
            {
                if (PlayerPrefs.GetInt("AngelSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("AngelSkin", 1);
                Destroy(this.gameObject);
            }

            if (knightSkin)
            {
                if (PlayerPrefs.GetInt("KnightSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("KnightSkin", 1);
                Destroy(this.gameObject);
            }

            if (queenSkin)
            {
                if (PlayerPrefs.GetInt("QueenSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("QueenSkin", 1);
                Destroy(this.gameObject);
            }

            if (ghostSkin)
            {
                if (PlayerPrefs.GetInt("GhostSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("GhostSkin", 1);
                Destroy(this.gameObject);
            }

            // Keyed on "ScotsmanSkin"; the field and key match here.
            if (scotsmanSkin)
            {
                if (PlayerPrefs.GetInt("ScotsmanSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("ScotsmanSkin", 1);
                Destroy(this.gameObject);
            }

            if (superheroSkin)
            {
                if (PlayerPrefs.GetInt("SuperheroSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("SuperheroSkin", 1);
                Destroy(this.gameObject);
            }

            if (dinosaurSkin)
            {
                if (PlayerPrefs.GetInt("DinosaurSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("DinosaurSkin", 1);
                Destroy(this.gameObject);
            }

            if (pirateSkin)
            {
                if (PlayerPrefs.GetInt("PirateSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("PirateSkin", 1);
                Destroy(this.gameObject);
            }

            if (vikingSkin)
            {
                if (PlayerPrefs.GetInt("VikingSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("VikingSkin", 1);
                Destroy(this.gameObject);
            }

            if (bumSkin)
            {
                if (PlayerPrefs.GetInt("BumSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("BumSkin", 1);
                Destroy(this.gameObject);
            }

            // Keyed on "ChefSkin"; the new-skin check and save follow the same order as the other
            // skin blocks.
            if (chefSkin)
            {
                if (PlayerPrefs.GetInt("ChefSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("ChefSkin", 1);
                Destroy(this.gameObject);
            }

            if (unicornSkin)
            {
                if (PlayerPrefs.GetInt("UnicornSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("UnicornSkin", 1);
                Destroy(this.gameObject);
            }

            if (coolKidSkin)
            {
                if (PlayerPrefs.GetInt("CoolKidSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("CoolKidSkin", 1);
                Destroy(this.gameObject);
            }

            if (nerdSkin)
            {
                if (PlayerPrefs.GetInt("NerdSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("NerdSkin", 1);
                Destroy(this.gameObject);
            }

            if (penguinSkin)
            {
                if (PlayerPrefs.GetInt("PenguinSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("PenguinSkin", 1);
                Destroy(this.gameObject);
            }

            if (thiefSkin)
            {
                if (PlayerPrefs.GetInt("ThiefSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("ThiefSkin", 1);
                Destroy(this.gameObject);
            }

            if (grandmaSkin)
            {
                if (PlayerPrefs.GetInt("GrandmaSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("GrandmaSkin", 1);
                Destroy(this.gameObject);
            }

            if (octopusSkin)
            {
                if (PlayerPrefs.GetInt("OctopusSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("OctopusSkin", 1);
                Destroy(this.gameObject);
            }

            // Key "PokerSkin" differs from the field pokerVisorSkin.
            if (pokerVisorSkin)
            {
                if (PlayerPrefs.GetInt("PokerSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("PokerSkin", 1);
                Destroy(this.gameObject);
            }

            if (sharkSkin)
            {
                if (PlayerPrefs.GetInt("SharkSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("SharkSkin", 1);
                Destroy(this.gameObject);
            }

            if (zombieSkin)
            {
                if (PlayerPrefs.GetInt("ZombieSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("ZombieSkin", 1);
                Destroy(this.gameObject);
            }

            // Key "AstroSkin" differs from the field astronautSkin.
            if (astronautSkin)
            {
                if (PlayerPrefs.GetInt("AstroSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("AstroSkin", 1);
                Destroy(this.gameObject);
            }

            // Key "HulaSkin" differs from the field hulaDancerSkin.
            if (hulaDancerSkin)
            {
                if (PlayerPrefs.GetInt("HulaSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("HulaSkin", 1);
                Destroy(this.gameObject);
            }

            if (swimmerSkin)
            {
                if (PlayerPrefs.GetInt("SwimmerSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("SwimmerSkin", 1);
                Destroy(this.gameObject);
            }

            // Key "TikiSkin" differs from the field tikiMaskSkin.
            if (tikiMaskSkin)
            {
                if (PlayerPrefs.GetInt("TikiSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("TikiSkin", 1);
                Destroy(this.gameObject);
            }

            if (pizzaSkin)
            {
                if (PlayerPrefs.GetInt("PizzaSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("PizzaSkin", 1);
                Destroy(this.gameObject);
            }

            // Key "SoldierSkin" differs from the field royalSoldierSkin.
            if (royalSoldierSkin)
            {
                if (PlayerPrefs.GetInt("SoldierSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("SoldierSkin", 1);
                Destroy(this.gameObject);
            }

            // Final skin block; a skin added later needs a new field, a new unique key and a copy
            // of this block.
            if (sombreroSkin)
            {
                if (PlayerPrefs.GetInt("SombreroSkin") == 0)
                {
                    respawnScript.newSkin = true;
                    lord.skinsUnlocked += 1;
                    PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                }
                PlayerPrefs.SetInt("SombreroSkin", 1);
                Destroy(this.gameObject);
            }

        }
    }
}
