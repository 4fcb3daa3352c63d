/*
 * Restores the player's saved choices and progress from PlayerPrefs when the object wakes, then
 * writes the mute setting, jar fill, jar-full signal and achievement counters back on every frame.
 * Awake marks the object to survive scene loads and then calls nine Load methods; each reads only
 * its own keys into public fields, so their order among themselves does not matter. Update then
 * runs four steps in a fixed order, and the public fields are the state they share. Raising a plus
 * flag, flipping muteGame or raising a total takes effect, and is saved, on the next Update. Bread
 * and skin choices are held as groups of bools, and a stored number turns one flag in each group
 * on.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every field here is public, so Unity serializes it and shows it in the Inspector. A value set
/// there is what remains whenever a Load method finds no matching stored number, because those
/// methods only assign inside a matching branch. The bread and skin groups carry no index field of
/// their own; the selection exists only as which bool is true.
/// </summary>
public class OverLordScript : MonoBehaviour
{ 
	//These bools below appear in each seperate Coin Collector
	public bool isTesting;
	
	/// <summary>
	/// Bread group, chosen in LoadLastUsedBread by the float key "Bread": 1 whiteBread, 2 toasty, 3
	/// uncrustable, 4 wheaty, 5 corny, 6 fruity, 7 jelly, 8 moldy, 9 bit, 10 burnt, 11 buttered, 12
	/// soggy, 13 nutty, 14 cinny, 15 ray. Corny and fruity are declared in the opposite order to
	/// their numbers, so the numbering cannot be read off the declaration order for those two.
	/// </summary>
	public bool whiteBread;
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
	/// Skin group, chosen in LoadLastUsedSkin by the float key "Skins". The numbers run 0 to 39 in
	/// exactly this declaration order, so noSkin is 0, babySkin 1, pirateSkin 19 and sombreroSkin
	/// 39. When adding a skin, a new number and branch are needed in LoadLastUsedSkin, and each
	/// existing branch only clears the flags it names.
	/// </summary>
	public bool noSkin;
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
	/// Restored from the int key "BreadUnlocked" by LoadBreadUnlocked. Only 1 to 15 are copied, so
	/// a missing key (read as 0) or a value of 16 or more leaves the Inspector value in place. This
	/// class reads the value at load and never writes it back.
	/// </summary>
	public int breadUnlocked;
	/// <summary>
	/// Restored from the int key "SkinUnlocked" by LoadSkinUnlocked, which accepts 1 to 39. Any
	/// other stored number, including a missing key read as 0, leaves the current field value
	/// unchanged. Nothing in this class saves it.
	/// </summary>
	public int skinsUnlocked;
	/// <summary>
	/// Copied from the float key "Sound" when it holds a whole number from 0 to 18. A fractional or
	/// larger stored value keeps this initializer or Inspector value.
	/// </summary>
	public int soundEffectNum = 0;
	
	/// <summary>
	/// Restored from the int key "Mute" at load and then read every frame by IsGameMuted. That
	/// method pauses or unpauses AudioListener to match and saves the flag, so setting this bool
	/// from anywhere both silences the game and persists the choice.
	/// </summary>
	public bool muteGame = false;
	
	/// <summary>
	/// Jar fill as a float, raised only by the plus flags in JarFiller and capped there at 180. It
	/// is persisted as a whole number under "JarFiller", so the fractional part does not survive a
	/// reload. Every 20 units count as one of the ten steps JarFiller works out. For example, 45
	/// falls in step 3.
	/// </summary>
	public float jarStatus;
	/// <summary>
	/// Whole-number copy of jarStatus taken at the very start of JarFiller, before that frame's
	/// increments. Because of that ordering, it is the value JarFiller saves. In the frame a plus
	/// flag fires, the save therefore lags by that increment and catches up on the next frame.
	/// </summary>
	public int jarStatusI;
	
	/// <summary>
	/// One-frame requests to add 1, 2, 3 or 10 to the jar. JarFiller clears each one in the same
	/// frame it applies it, so a single raise counts once. If several are raised before one Update,
	/// all of them are added. For example, plus2 and plus10 together add 12.
	/// </summary>
	public bool plus1;
	public bool plus2;
	public bool plus3;
	public bool plus10;
	public GameObject jarFilledText;
	/// <summary>
	/// Raised by JarFilledTextAppearance on the first frame the jar reaches 180. Nothing in this
	/// class clears it while the jar stays full; it drops back to false only when jarStatus falls
	/// below 180 or when the saved full state is reloaded in LoadJarFilledAnimSave.
	/// </summary>
	public bool playJarFillAnim;
	/// <summary>
	/// Latch that stops playJarFillAnim from being raised again on every frame while the jar stays
	/// at 180. It is restored from "JarFilledAnim" at load, so a jar that was already full when the
	/// game last ran does not raise the signal again.
	/// </summary>
	public bool playJarFillAnimUsed;
	
	
	public Sprite[] tutorials;
	
	/// <summary>
	/// Running totals that Achievements compares with thresholds and saves as "LaunchCounter" and
	/// "CollectCounter". The Save copies are set equal to the totals at the start of each
	/// Achievements call, so they always hold this frame's totals when written.
	/// </summary>
	public int totalLaunches;
	public int totalLaunchesSave;
	public int totalCollected;
	public int totalCollectedSave;
	/// <summary>
	/// Loaded from the "AllModesGet100", "AllModesGet250" and "AllModesGet500" keys in
	/// LoadAchievementStatus. This class only reads them and never writes them back.
	/// </summary>
	public int score100;
	public int score250;
	public int score500;
	
	/// <summary>
	/// Round-trips through the key "Percent100": it is loaded in Awake and written back unchanged
	/// on every Update. Changing the field therefore persists it within a frame.
	/// </summary>
	public int percent100;
	
	// Use this for initialization
	void Awake()
	{
		// The object and all its state survive scene loads. Update keeps running in every scene,
		// which is what lets JarFiller and Achievements keep saving after a scene change.
		DontDestroyOnLoad(this.gameObject);
		// Each load runs in Awake, so the fields hold saved values before any Start or first
		// Update reads them. No load depends on another's result; for example,
		// LoadJarFilledAnimSave reads only its own key and not the jar level that LoadJarStatus
		// restores.
		LoadLastUsedBread();
		LoadLastUsedSkin();
		LoadLastUsedSound();
		LoadJarStatus();
		LoadBreadUnlocked();
		LoadSkinUnlocked();
		LoadJarFilledAnimSave();
		LoadAchievementStatus();
		LoadIsGameMuted();
		
	}
	
	void Start ()
	{

	}
	// Update is called once per frame
	void Update ()
	{
		// Mute sync comes first. JarFiller must run before JarFilledTextAppearance so that the
		// full check sees this frame's increments and the 180 cap. For example, a plus10 at 175 is
		// capped to 180 and is then seen as full in the same frame.
		IsGameMuted();
		JarFiller();
		JarFilledTextAppearance();
		// Achievements runs last and does not depend on the other three steps; it only compares
		// the totals with thresholds and saved counters.
		Achievements();
	}
	/// <summary>
	/// Turns the stored bread number into the bread flags. A matching number from 1 to 15 sets that
	/// bread true and clears all fourteen others, so after a match exactly one bread flag is true.
	/// A missing key reads as 0, which matches no branch, and then every bread flag keeps its
	/// current value.
	/// </summary>
	void LoadLastUsedBread()
	{
		// The key is read again for each comparison, but it does not change during the method, so
		// at most one branch runs. The comparison is exact float equality: a stored 3 selects
		// uncrustable, while a stored 3.5 matches nothing and leaves the flags as they were.
		if(PlayerPrefs.GetFloat ("Bread", 0) == 1)
		{
			whiteBread = true;
			toasty = false;
			uncrustable = false;
			wheaty = false;
			fruity = false;
			corny = false;
			jelly = false;
			moldy = false;
			bit = false;
			burnt = false;
			buttered = false;
			soggy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 2)
		{
			toasty = true;
			whiteBread = false;
			uncrustable = false;
			wheaty = false;
			corny = false;
			fruity = false;
			jelly = false;
			moldy = false;
			bit = false;
			burnt = false;
			buttered = false;
			soggy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 3)
		{
			uncrustable = true;
			toasty = false;
			whiteBread = false;
			wheaty = false;
			corny = false;
			fruity = false;
			jelly = false;
			moldy = false;
			bit = false;
			burnt = false;
			buttered = false;
			soggy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 4)
		{
			wheaty = true;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			corny = false;
			fruity = false;
			jelly = false;
			moldy = false;
			bit = false;
			burnt = false;
			buttered = false;
			soggy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}		
		if(PlayerPrefs.GetFloat ("Bread", 0) == 5)
		{
			corny = true;
			wheaty = false;
			fruity = false;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			jelly = false;
			moldy = false;
			bit = false;
			burnt = false;
			buttered = false;
			soggy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 6)
		{
			fruity = true;
			wheaty = false;
			corny = false;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			jelly = false;
			moldy = false;
			bit = false;
			burnt = false;
			buttered = false;
			soggy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 7)
		{
			jelly = true;
			wheaty = false;
			corny = false;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			fruity = false;
			moldy = false;
			bit = false;
			burnt = false;
			buttered = false;
			soggy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 8)
		{
			moldy = true;
			wheaty = false;
			corny = false;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			jelly = false;
			fruity = false;
			bit = false;
			burnt = false;
			buttered = false;
			soggy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 9)
		{
			bit = true;
			wheaty = false;
			corny = false;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			jelly = false;
			fruity = false;
			moldy = false;
			burnt = false;
			buttered = false;
			soggy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 10)
		{
			burnt = true;
			wheaty = false;
			corny = false;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			jelly = false;
			fruity = false;
			bit = false;
			moldy = false;
			buttered = false;
			soggy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 11)
		{
			buttered = true;
			wheaty = false;
			corny = false;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			jelly = false;
			fruity = false;
			bit = false;
			burnt = false;
			moldy = false;
			soggy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 12)
		{
			soggy = true;
			wheaty = false;
			corny = false;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			jelly = false;
			fruity = false;
			bit = false;
			burnt = false;
			buttered = false;
			moldy = false;
			nutty = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 13)
		{
			nutty = true;
			wheaty = false;
			corny = false;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			jelly = false;
			fruity = false;
			bit = false;
			burnt = false;
			buttered = false;
			moldy = false;
			soggy = false;
			cinny = false;
			ray = false;
		}
		if(PlayerPrefs.GetFloat ("Bread", 0) == 14)
		{
			cinny = true;
			wheaty = false;
			corny = false;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			jelly = false;
			fruity = false;
			bit = false;
			burnt = false;
			buttered = false;
			moldy = false;
			soggy = false;
			nutty = false;
			ray = false;
		}
		// 15 is the highest number handled, so a stored 16 or above changes no bread flag. Here
		// cinny and nutty are cleared in the reverse order to the other branches; the order has no
		// effect.
		if(PlayerPrefs.GetFloat ("Bread", 0) == 15)
		{
			ray = true;
			wheaty = false;
			corny = false;
			toasty = false;
			whiteBread = false;
			uncrustable = false;
			jelly = false;
			fruity = false;
			bit = false;
			burnt = false;
			buttered = false;
			moldy = false;
			soggy = false;
			cinny = false;
			nutty = false;
		}
	}
	
	/// <summary>
	/// Turns the stored skin number into the skin flags. The branch for a matching number from 0 to
	/// 39 sets that skin true and clears the other skin flags it names. Any number outside that
	/// range, or a fraction, leaves every skin flag as it was.
	/// </summary>
	void LoadLastUsedSkin()
	{
		// Unlike the bread method, 0 has its own branch here. A missing "Skins" key therefore
		// reads as 0 and selects noSkin instead of leaving the flags untouched.
		if(PlayerPrefs.GetFloat ("Skins", 0) == 0)
		{
			noSkin = true;
			babySkin = false;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			clownSkin = false;
			robotSkin = false;
			wizardSkin = false;
			bunnyEarsSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			athleteSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		// The branches run in the same order as the declarations. For example, a stored 1 selects
		// babySkin, and 2 in the next branch selects kingSkin.
		if(PlayerPrefs.GetFloat ("Skins", 0) == 1)
		{
			babySkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			clownSkin = false;
			robotSkin = false;
			noSkin = false;
			wizardSkin = false;
			bunnyEarsSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			athleteSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 2)
		{
			kingSkin = true;
			babySkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			clownSkin = false;
			robotSkin = false;
			noSkin = false;
			wizardSkin = false;
			bunnyEarsSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			athleteSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 3)
		{
			ninjaSkin = true;
			kingSkin = false;
			babySkin = false;
			punkRockSkin = false;
			clownSkin = false;
			robotSkin = false;
			noSkin = false;
			wizardSkin = false;
			bunnyEarsSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			athleteSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 4)
		{
			punkRockSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			babySkin = false;
			clownSkin = false;
			robotSkin = false;
			noSkin = false;
			wizardSkin = false;
			bunnyEarsSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			athleteSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 5)
		{
			clownSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			robotSkin = false;
			noSkin = false;
			wizardSkin = false;
			bunnyEarsSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			athleteSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 6)
		{
			robotSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			wizardSkin = false;
			bunnyEarsSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			athleteSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 7)
		{
			wizardSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			bunnyEarsSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			athleteSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 8)
		{
			bunnyEarsSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			athleteSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 9)
		{
			catSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			bunnyEarsSkin = false;
			fuzzyBirdSkin = false;
			athleteSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 10)
		{
			fuzzyBirdSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			bunnyEarsSkin = false;
			athleteSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 11)
		{
			athleteSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 12)
		{
			angelSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			athleteSkin = false;
			knightSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 13)
		{
			knightSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			athleteSkin = false;
			queenSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 14)
		{
			queenSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 15)
		{
			ghostSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			queenSkin = false;
			scotsmanSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 16)
		{
			scotsmanSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			queenSkin = false;
			superheroSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 17)
		{
			superheroSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 18)
		{
			dinosaurSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			superheroSkin = false;
			pirateSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 19)
		{
			pirateSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			superheroSkin = false;
			vikingSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		// A stored 20 selects vikingSkin. The clears in this branch and the later ones list the
		// other flags in a shuffled order; the order of assignments does not matter, because only
		// this one branch runs.
		if(PlayerPrefs.GetFloat ("Skins", 0) == 20)
		{
			vikingSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 21)
		{
			bumSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			vikingSkin = false;
			chefSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 22)
		{
			chefSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			vikingSkin = false;
			unicornSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 23)
		{
			unicornSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 24)
		{
			coolKidSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			unicornSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 25)
		{
			nerdSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			unicornSkin = false;
			penguinSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 26)
		{
			penguinSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			unicornSkin = false;
			thiefSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 27)
		{
			thiefSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 28)
		{
			grandmaSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			thiefSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 29)
		{
			octopusSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			thiefSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 30)
		{
			pokerVisorSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			thiefSkin = false;
			sharkSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 31)
		{
			sharkSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			thiefSkin = false;
			zombieSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 32)
		{
			zombieSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			thiefSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 33)
		{
			astronautSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			thiefSkin = false;
			zombieSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 34)
		{
			hulaDancerSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			thiefSkin = false;
			astronautSkin = false;
			zombieSkin = false;
			swimmerSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 35)
		{
			swimmerSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			thiefSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			zombieSkin = false;
			tikiMaskSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 36)
		{
			tikiMaskSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			thiefSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			zombieSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 37)
		{
			pizzaSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			thiefSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			zombieSkin = false;
			tikiMaskSkin = false;
			royalSoldierSkin = false;
			sombreroSkin = false;
			
		}
		if(PlayerPrefs.GetFloat ("Skins", 0) == 38)
		{
			royalSoldierSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			thiefSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			zombieSkin = false;
			pizzaSkin = false;
			tikiMaskSkin = false;
			sombreroSkin = false;
			
		}
		// 39 is the highest number handled, so a stored 40 or more selects no skin and keeps the
		// flags set earlier or in the Inspector.
		if(PlayerPrefs.GetFloat ("Skins", 0) == 39)
		{
			sombreroSkin = true;
			kingSkin = false;
			ninjaSkin = false;
			punkRockSkin = false;
			babySkin = false;
			clownSkin = false;
			noSkin = false;
			robotSkin = false;
			wizardSkin = false;
			catSkin = false;
			fuzzyBirdSkin = false;
			bunnyEarsSkin = false;
			angelSkin = false;
			knightSkin = false;
			athleteSkin = false;
			ghostSkin = false;
			scotsmanSkin = false;
			queenSkin = false;
			dinosaurSkin = false;
			pirateSkin = false;
			superheroSkin = false;
			bumSkin = false;
			chefSkin = false;
			vikingSkin = false;
			coolKidSkin = false;
			nerdSkin = false;
			penguinSkin = false;
			unicornSkin = false;
			grandmaSkin = false;
			octopusSkin = false;
			pokerVisorSkin = false;
			sharkSkin = false;
			thiefSkin = false;
			astronautSkin = false;
			hulaDancerSkin = false;
			swimmerSkin = false;
			zombieSkin = false;
			pizzaSkin = false;
			royalSoldierSkin = false;
			tikiMaskSkin = false;
			
		}
	}
	
	/// <summary>
	/// Copies a whole-number float under "Sound" into soundEffectNum. Each branch assigns exactly
	/// the number it tested, so any stored value from 0 to 18 is copied straight across. For
	/// example, 7.0 becomes 7, while 19 or 7.5 leaves soundEffectNum at its current value.
	/// </summary>
	void LoadLastUsedSound()
	{
		// A missing key reads as 0, so this first branch sets soundEffectNum to 0 even when no
		// sound was ever saved.
		if(PlayerPrefs.GetFloat ("Sound", 0) == 0)
		{
			soundEffectNum = 0;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 1)
		{
			soundEffectNum = 1;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 2)
		{
			soundEffectNum = 2;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 3)
		{
			soundEffectNum = 3;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 4)
		{
			soundEffectNum = 4;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 5)
		{
			soundEffectNum = 5;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 6)
		{
			soundEffectNum = 6;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 7)
		{
			soundEffectNum = 7;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 8)
		{
			soundEffectNum = 8;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 9)
		{
			soundEffectNum = 9;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 10)
		{
			soundEffectNum = 10;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 11)
		{
			soundEffectNum = 11;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 12)
		{
			soundEffectNum = 12;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 13)
		{
			soundEffectNum = 13;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 14)
		{
			soundEffectNum = 14;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 15)
		{
			soundEffectNum = 15;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 16)
		{
			soundEffectNum = 16;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 17)
		{
			soundEffectNum = 17;
		}
		if(PlayerPrefs.GetFloat ("Sound", 0) == 18)
		{
			soundEffectNum = 18;
		}
	}
	
	/// <summary>
	/// Restores muteGame from the int key "Mute", the same key that IsGameMuted writes. Only 0 and
	/// 1 are recognised. A missing key reads as 0, giving false.
	/// </summary>
	void LoadIsGameMuted()
	{
		if(PlayerPrefs.GetInt("Mute", 0) == 1)
		{
			muteGame = true;
		}
		// Any stored value other than 0 or 1 matches neither branch and keeps the Inspector value
		// of muteGame. The first Update then rewrites "Mute" only if it holds 0 or 1, so such a
		// value stays in the key.
		if(PlayerPrefs.GetInt("Mute", 0) == 0)
		{
			muteGame = false;
		}

	}
	
	/// <summary>
	/// Runs every frame to apply muteGame to the global audio listener and keep the saved "Mute"
	/// key in step with it. The two branches test opposite values, so exactly one runs each frame.
	/// </summary>
	void IsGameMuted()
	{
		if(muteGame == true)
		{
			// AudioListener.pause is global, so this silences every audio source in the running
			// game, not only those in the current scene.
			AudioListener.pause = true;
			// The key is written only when it disagrees with the flag. A save therefore happens on
			// the frame muteGame changes, not on every frame.
			if(PlayerPrefs.GetInt("Mute", 0) == 0)
			{
				PlayerPrefs.SetInt ("Mute", 1);
			}
		}
		
		if(muteGame == false)
		{
			AudioListener.pause = false;
			if(PlayerPrefs.GetInt("Mute", 0) == 1)
			{
				PlayerPrefs.SetInt ("Mute", 0);
			}
		}
	}

	/// <summary>
	/// Applies pending plus requests to jarStatus, caps it at 180, and then saves the fill under
	/// "JarFiller". The save is written twice each frame: first as a step number from 0 to 10, then
	/// usually overwritten by the whole-number fill from the start of the frame. Because the fill
	/// is read again at load, the second write is what lets progress resume.
	/// </summary>
	void JarFiller()
	{
		
		//W: CONVERT FLOAT JARSTATUS INTO AN INT VALUE. THIS IS SO THAT
		//THE MAX THE JAR FILLER WILL EVER BE IS 180, NOT LIKE 179.0001f.
		jarStatusI = (int)jarStatus;
		
		// A raised flag adds its amount once and is cleared at once, so it cannot add again on the
		// next frame. The four flags are checked independently, and several raised in one frame
		// are all applied.
		if(plus1)
		{
			jarStatus += 1;
			plus1 = false;
			
			// GameObject.Find searches the scene by name and is called once for the test and again
			// to fetch the object. When no object named "PurpleArrowManager" is present in the
			// loaded scenes, the jar still grows and no animation is requested.
			if(GameObject.Find ("PurpleArrowManager"))
			{
				PurpleArrowsIngameScript purpleArrowsIngameScript = GameObject.Find ("PurpleArrowManager").
					GetComponent<PurpleArrowsIngameScript>();
				
				// Only raises the flag on PurpleArrowsIngameScript; what plays and when it is
				// cleared is decided in that script.
				purpleArrowsIngameScript.playAnim = true;
			}
		}
		if(plus2)
		{
			jarStatus += 2;
			plus2 = false;
			
			if(GameObject.Find ("PurpleArrowManager"))
			{
				PurpleArrowsIngameScript purpleArrowsIngameScript = GameObject.Find ("PurpleArrowManager").
					GetComponent<PurpleArrowsIngameScript>();
				
				purpleArrowsIngameScript.playAnim = true;
			}
		}
		if(plus3)
		{
			jarStatus += 3;
			plus3 = false;
			
			if(GameObject.Find ("PurpleArrowManager"))
			{
				PurpleArrowsIngameScript purpleArrowsIngameScript = GameObject.Find ("PurpleArrowManager").
					GetComponent<PurpleArrowsIngameScript>();
				
				purpleArrowsIngameScript.playAnim = true;
			}
		}
		// The largest step. Near the top, for example at 175, it takes the jar to 185, and the cap
		// below then brings it back to 180.
		if(plus10)
		{
			jarStatus += 10;
			plus10 = false;
			
			if(GameObject.Find ("PurpleArrowManager"))
			{
				PurpleArrowsIngameScript purpleArrowsIngameScript = GameObject.Find ("PurpleArrowManager").
					GetComponent<PurpleArrowsIngameScript>();
				
				purpleArrowsIngameScript.playAnim = true;
			}
			
		}
		
		
		// The cap comes after all four increments, so a total that overshoots in one frame still
		// settles at exactly 180. No lower limit is applied here.
		if(jarStatus >= 180)
		{
			jarStatus = 180;
		}
			
		
		// Each band of 20 gives a step from 0 to 10. For example, 0.5 gives 0, 1 gives 1, 19.9
		// gives 1, 20 gives 2, 45 gives 3, 179 gives 9, and 180 gives 10. The bands do not
		// overlap, so one value is written. After the cap, the 180 test can only match exactly
		// 180.
		if(jarStatus < 1)
		{
			PlayerPrefs.SetInt ("JarFiller", 0);
		}
		if(jarStatus >= 1 && jarStatus < 20)
		{
			PlayerPrefs.SetInt ("JarFiller", 1);
		}
		if(jarStatus >= 20 && jarStatus < 40)
		{
			PlayerPrefs.SetInt ("JarFiller", 2);
		}
		if(jarStatus >= 40 && jarStatus < 60)
		{
			PlayerPrefs.SetInt ("JarFiller", 3);
		}		
		if(jarStatus >= 60 && jarStatus < 80)
		{
			PlayerPrefs.SetInt ("JarFiller", 4);
		}
		if(jarStatus >= 80 && jarStatus < 100)
		{
			PlayerPrefs.SetInt ("JarFiller", 5);
		}
		if(jarStatus >= 100 && jarStatus < 120)
		{
			PlayerPrefs.SetInt ("JarFiller", 6);
		}
		if(jarStatus >= 120 && jarStatus < 140)
		{
			PlayerPrefs.SetInt ("JarFiller", 7);
		}
		if(jarStatus >= 140 && jarStatus < 160)
		{
			PlayerPrefs.SetInt ("JarFiller", 8);
		}
		if(jarStatus >= 160 && jarStatus < 180)
		{
			PlayerPrefs.SetInt ("JarFiller", 9);
		}
		if(jarStatus >= 180)
		{
			PlayerPrefs.SetInt ("JarFiller", 10);
		}
		
		
		
		// The step just written is compared with jarStatus and replaced by jarStatusI when it is
		// smaller. For 45, step 3 is written, then 45 > 3 and 45 is saved. For 0 and exactly 1 the
		// step already equals the fill, so nothing changes. A negative fill such as -5 is not
		// greater than step 0, so 0 stays saved.
		if(jarStatus > PlayerPrefs.GetInt ("JarFiller", 0))
		{
			PlayerPrefs.SetInt ("JarFiller", jarStatusI);
		}

	}

	/// <summary>
	/// Reloads the fill from "JarFiller", which JarFiller leaves holding the whole-number fill as
	/// of the start of the last update. The float starts as a whole number, so a fill of 45.7
	/// resumes as 45. A missing key starts the jar empty.
	/// </summary>
	void LoadJarStatus()
	{
		jarStatusI = PlayerPrefs.GetInt ("JarFiller", 0);
		jarStatus = jarStatusI;
	}

	/// <summary>
	/// Raises playJarFillAnim once each time the jar becomes full, using playJarFillAnimUsed as a
	/// latch, and saves the latch under "JarFilledAnim". Dropping below 180 clears both flags. The
	/// jar can then fill again and raise the signal again.
	/// </summary>
	void JarFilledTextAppearance()
	{
		if(jarStatus >= 180)
		{
			// Only the first frame at 180 gets through. Later frames find the latch set and leave
			// playJarFillAnim as it is, so this method does not clear the signal while the jar
			// stays full.
			if(playJarFillAnimUsed == false)
			{
				playJarFillAnimUsed = true;
				playJarFillAnim = true;
				PlayerPrefs.SetInt ("JarFilledAnim",1);
			}

		}
		else 
		{
			// This branch runs on every frame the jar is below 180 and writes 0 to "JarFilledAnim"
			// each time. It also drops any raised signal that nothing else has cleared.
			playJarFillAnimUsed = false;
			playJarFillAnim = false;
			PlayerPrefs.SetInt ("JarFilledAnim",0);
		}
	}

	/// <summary>
	/// Restores the latch from "JarFilledAnim" but never raises playJarFillAnim. If the jar was
	/// full when the key was saved, reaching 180 again on the first Update does nothing. The signal
	/// fires only for a jar that becomes full during the current run.
	/// </summary>
	void LoadJarFilledAnimSave()
	{
		if(PlayerPrefs.GetInt ("JarFilledAnim",0) == 1)
		{
			playJarFillAnimUsed = true;
			playJarFillAnim = false;
		}
		else
		{
			// A missing key, or any value other than 1, is normalised to 0 in storage, and both
			// flags start false.
			PlayerPrefs.SetInt ("JarFilledAnim",0);
			playJarFillAnimUsed = false;
			playJarFillAnim = false;
		}
	}

	/// <summary>
	/// Copies the int "BreadUnlocked" into breadUnlocked when it is from 1 to 15. Each branch
	/// assigns the number it tested, so the result equals the stored value. For example, 6 gives 6.
	/// A missing key or 0 matches nothing, and 16 or above is ignored.
	/// </summary>
	void LoadBreadUnlocked()
	{
		// This reads with GetInt, while the selected bread is read with GetFloat from a different
		// key. The two kinds of key must be written with matching types for these reads to find
		// them.
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 1)
		{
			breadUnlocked = 1;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 2)
		{
			breadUnlocked = 2;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 3)
		{
			breadUnlocked = 3;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 4)
		{
			breadUnlocked = 4;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 5)
		{
			breadUnlocked = 5;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 6)
		{
			breadUnlocked = 6;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 7)
		{
			breadUnlocked = 7;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 8)
		{
			breadUnlocked = 8;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 9)
		{
			breadUnlocked = 9;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 10)
		{
			breadUnlocked = 10;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 11)
		{
			breadUnlocked = 11;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 12)
		{
			breadUnlocked = 12;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 13)
		{
			breadUnlocked = 13;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 14)
		{
			breadUnlocked = 14;
		}
		if(PlayerPrefs.GetInt ("BreadUnlocked", 0) == 15)
		{
			breadUnlocked = 15;
		}
		
	}

	/// <summary>
	/// Copies the int "SkinUnlocked" into skinsUnlocked when it is from 1 to 39. For example, a
	/// stored 12 gives 12. Zero, a missing key, negatives and 40 or more leave the field unchanged.
	/// </summary>
	void LoadSkinUnlocked()
	{
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 1)
		{
			skinsUnlocked = 1;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 2)
		{
			skinsUnlocked = 2;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 3)
		{
			skinsUnlocked = 3;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 4)
		{
			skinsUnlocked = 4;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 5)
		{
			skinsUnlocked = 5;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 6)
		{
			skinsUnlocked = 6;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 7)
		{
			skinsUnlocked = 7;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 8)
		{
			skinsUnlocked = 8;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 9)
		{
			skinsUnlocked = 9;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 10)
		{
			skinsUnlocked = 10;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 11)
		{
			skinsUnlocked = 11;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 12)
		{
			skinsUnlocked = 12;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 13)
		{
			skinsUnlocked = 13;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 14)
		{
			skinsUnlocked = 14;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 15)
		{
			skinsUnlocked = 15;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 16)
		{
			skinsUnlocked = 16;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 17)
		{
			skinsUnlocked = 17;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 18)
		{
			skinsUnlocked = 18;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 19)
		{
			skinsUnlocked = 19;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 20)
		{
			skinsUnlocked = 20;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 21)
		{
			skinsUnlocked = 21;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 22)
		{
			skinsUnlocked = 22;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 23)
		{
			skinsUnlocked = 23;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 24)
		{
			skinsUnlocked = 24;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 25)
		{
			skinsUnlocked = 25;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 26)
		{
			skinsUnlocked = 26;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 27)
		{
			skinsUnlocked = 27;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 28)
		{
			skinsUnlocked = 28;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 29)
		{
			skinsUnlocked = 29;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 30)
		{
			skinsUnlocked = 30;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 31)
		{
			skinsUnlocked = 31;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 32)
		{
			skinsUnlocked = 32;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 33)
		{
			skinsUnlocked = 33;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 34)
		{
			skinsUnlocked = 34;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 35)
		{
			skinsUnlocked = 35;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 36)
		{
			skinsUnlocked = 36;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 37)
		{
			skinsUnlocked = 37;
		}
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 38)
		{
			skinsUnlocked = 38;
		}
		// 39 is the highest count this method accepts, matching the highest skin number in
		// LoadLastUsedSkin.
		if(PlayerPrefs.GetInt ("SkinUnlocked", 0) == 39)
		{
			skinsUnlocked = 39;
		}
	}

	/// <summary>
	/// Runs every frame. It saves percent100, marks launch and collection achievements once their
	/// thresholds are met, and raises the saved counters whenever the live totals exceed them.
	/// </summary>
	void Achievements()
	{
		// Written every frame, even when it has not changed, so the key always matches the field
		// as of the last Update.
		PlayerPrefs.SetInt("Percent100", percent100);
		
		// The Save copies are refreshed here so that the counter writes below store this frame's
		// totals and not the values from load.
		totalLaunchesSave = totalLaunches;
		totalCollectedSave = totalCollected;
		
		
		// GetInt without a default returns 0 for a missing key, so an unsaved achievement counts
		// as not yet earned. Once set to 1 it is never reset here. For example, reaching 10
		// launches sets "AchieveLaunch10Times" on that frame, and it stays set after the total
		// later passes 100.
		if(totalLaunches >= 10 && PlayerPrefs.GetInt ("AchieveLaunch10Times") == 0)
		{
			PlayerPrefs.SetInt ("AchieveLaunch10Times",1);
		}
		if(totalLaunches >= 100 && PlayerPrefs.GetInt ("AchieveLaunch100Times") == 0)
		{
			PlayerPrefs.SetInt ("AchieveLaunch100Times",1);
		}
		
		// The saved counter only ever rises. If totalLaunches is lowered to 5 while
		// "LaunchCounter" holds 12, nothing is written, and the next load restores 12.
		if(totalLaunches > PlayerPrefs.GetInt ("LaunchCounter"))
		{
			PlayerPrefs.SetInt ("LaunchCounter", totalLaunchesSave);
		}
		
		
		// Same pattern as the launch achievements, keyed to totalCollected at 10 and at 100. Each
		// key is written once, on the first frame its threshold is reached.
		if(totalCollected >= 10 && PlayerPrefs.GetInt ("AchieveCollect10Jars") == 0)
		{
			PlayerPrefs.SetInt ("AchieveCollect10Jars",1);
		}
		if(totalCollected >= 100 && PlayerPrefs.GetInt ("AchieveCollect100Jars") == 0)
		{
			PlayerPrefs.SetInt ("AchieveCollect100Jars",1);
		}
		
		// Like LaunchCounter, "CollectCounter" only grows. A higher total is saved on the frame it
		// appears, and a lower one is ignored.
		if(totalCollected > PlayerPrefs.GetInt ("CollectCounter"))
		{
			PlayerPrefs.SetInt ("CollectCounter", totalCollectedSave);
		}
		
	}

	/// <summary>
	/// Restores the running totals from the counters that Achievements saves, along with the three
	/// score values and percent100. Every key is read with a default of 0, so a fresh install
	/// starts every total at zero.
	/// </summary>
	void LoadAchievementStatus()
	{
		totalLaunchesSave = PlayerPrefs.GetInt ("LaunchCounter", 0);
		// Both the live total and its Save copy start from the stored counter. The first
		// Achievements call then sees no increase and writes nothing until a total grows.
		totalLaunches = totalLaunchesSave;
		totalCollectedSave = PlayerPrefs.GetInt ("CollectCounter", 0);
		totalCollected = totalCollectedSave;
		
		score100 = PlayerPrefs.GetInt ("AllModesGet100", 0);
		score250 = PlayerPrefs.GetInt ("AllModesGet250", 0);
		score500 = PlayerPrefs.GetInt ("AllModesGet500", 0);
		
		// This reads back the value that Achievements writes every frame, so percent100 carries
		// over between runs even though this class never changes it.
		percent100 = PlayerPrefs.GetInt ("Percent100", 0);
	}		
}
