/*
 * Drives a bread-selection screen. Every frame it copies the selection flags held on the scene's
 * OverLordScript into one displayed bread sprite and at most one visible skin object. It also
 * turns the per-bread ownership ints in PlayerPrefs into button and label state. Awake looks up
 * the display renderer, the OverLordScript and fifteen named buttons once, so those objects must
 * be present and active when this component wakes. The public bread methods are button handlers:
 * an unowned bread starts a Soomla store purchase, and an owned one becomes the only set bread
 * flag and is saved under "Bread" as a number from 1 to 15. A click redraws nothing itself; the
 * next Update picks up the changed flags and prefs.
 */
using UnityEngine;
using Soomla.Store;
using Soomla;
using UnityEngine.UI;

/// <summary>
/// Holds no selection state of its own. The OverLordScript reached through lord holds every bread
/// and skin flag, and PlayerPrefs holds ownership, so each Update can rebuild the whole screen from
/// those two sources.
/// </summary>
public class BreadSelectionScript : MonoBehaviour {

	/// <summary>
	/// Set in Awake from the object named "OverLord". ActiveBreadSetup reads its fifteen bread
	/// flags and the selection handlers write them. ActiveSkinSetup reads its skin flags and
	/// DisplayXX reads its breadUnlocked value every frame.
	/// </summary>
	private OverLordScript lord;
	/// <summary>
	/// ActiveButtons reads indices 1 to 14, in the same order as breads (Toasty at 1, Ray at 14).
	/// Index 0 is not read in this class. The array still needs at least 15 entries, or the Ray
	/// branch throws IndexOutOfRangeException once "Ray" is owned.
	/// </summary>
	public Sprite[] unlockedButtons;
	/// <summary>
	/// The renderer on the "DisplayBread" object. ActiveBreadSetup replaces its sprite every frame
	/// in which some bread flag is true, and leaves it as it was when none is.
	/// </summary>
	private SpriteRenderer curSetup;
	/// <summary>
	/// One sprite per bread in flag order, White Bread at 0 through Ray at 14, so at least 15
	/// entries are needed. Its Length is also the total shown by DisplayXX, so any extra entry
	/// would raise that total.
	/// </summary>
	public Sprite[] breads;
	/// <summary>
	/// Indices 0 to 38 are used, one object per skin flag on the OverLordScript, so at least 39
	/// entries must be assigned. Index 0 belongs to babySkin; noSkin has no object of its own and
	/// only hides all of them.
	/// </summary>
	public GameObject[] skins;
	/// <summary>
	/// Fetched by scene object name in Awake. ActiveButtons changes interactable and sprite on the
	/// fourteen purchasable ones; the whiteBread button is looked up but nothing in this class
	/// changes it.
	/// </summary>
	Button whiteBread, toasty, uncrustable, wheaty, corny, fruity, jelly, moldy, bit, burnt, buttered, soggy, nutty, cinny, ray;
	/// <summary>
	/// One label per purchasable bread, Toasty at 0 to Ray at 13. LoadFontColor sets their color.
	/// </summary>
	public Text[] textHolder;
	/// <summary>
	/// Shows the owned count over the total as a slash-separated pair, rewritten every frame by
	/// DisplayXX.
	/// </summary>
	public Text xx;

	/// <summary>
	/// Runs once when the component wakes. GameObject.Find only finds active objects and returns
	/// null for a name it cannot find, and calling GetComponent on that null throws. A renamed or
	/// initially inactive object therefore stops Awake at that line and leaves every later field,
	/// and the first LoadFontColor call, unset or skipped.
	/// </summary>
	void Awake()
	{
		// Each Find searches the scene by name. The results are cached in fields, so Update never
		// searches and only reads flags and prefs.
		curSetup = GameObject.Find("DisplayBread").GetComponent<SpriteRenderer>();
		// If the "OverLord" object carries no OverLordScript, lord stays null and each Update
		// throws NullReferenceException at its first flag read in ActiveBreadSetup.
		lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
		// The button objects must carry exactly these names. Apart from "WhiteBread", the same
		// strings are the PlayerPrefs ownership keys that LoadFontColor, ActiveButtons and the
		// handlers read, so a rename must be made in both places.
		whiteBread = GameObject.Find("WhiteBread").GetComponent<Button>();
		toasty = GameObject.Find("Toasty").GetComponent<Button>();
		uncrustable = GameObject.Find("Uncrustable").GetComponent<Button>();
		wheaty = GameObject.Find("Wheaty").GetComponent<Button>();
		corny = GameObject.Find("Corny").GetComponent<Button>();
		fruity = GameObject.Find("Fruity").GetComponent<Button>();
		jelly = GameObject.Find("Jelly").GetComponent<Button>();
		moldy = GameObject.Find("Moldy").GetComponent<Button>();
		bit = GameObject.Find("Bit").GetComponent<Button>();
		burnt = GameObject.Find("Burnt").GetComponent<Button>();
		buttered = GameObject.Find("Buttered").GetComponent<Button>();
		soggy = GameObject.Find("Soggy").GetComponent<Button>();
		nutty = GameObject.Find("Nutty").GetComponent<Button>();
		cinny = GameObject.Find("Cinny").GetComponent<Button>();
		ray = GameObject.Find("Ray").GetComponent<Button>();

		// Label colors are set here, from the prefs as they stand when the screen wakes, and again
		// every frame in Update.
		LoadFontColor();
	}

	/// <summary>
	/// Rebuilds the screen every frame from the OverLordScript flags and the prefs. None of the
	/// five steps reads what another one writes (sprite, skin objects, buttons, counter text, label
	/// colors), so their order does not change a frame's result.
	/// </summary>
	void Update ()
	{
		// Runs every frame, so a bread flag changed by a handler below, or by any other code
		// holding the same OverLordScript, shows on the display by the next frame.
		ActiveBreadSetup();
		// Runs even when nothing has changed. Each true skin flag costs 39 SetActive calls per
		// frame, and noSkin costs 39 as well.
		ActiveSkinSetup();
		// Button state comes only from prefs. Anything that writes a bread's pref to 1 while this
		// screen is open therefore unlocks that button on the next frame.
		ActiveButtons();
		// This class never changes lord.breadUnlocked, so the counter moves only when other code
		// changes that value.
		DisplayXX();
		LoadFontColor();
	}

	/// <summary>
	/// Builds the owned-over-total text. The total is the length of the breads array, not the count
	/// of purchasable buttons, so it includes White Bread.
	/// </summary>
	void DisplayXX()
	{
		// Example: breadUnlocked at 4 with 15 bread sprites gives the text "4/15".
		xx.text = lord.breadUnlocked + "/" + breads.Length;
	}
	
	/// <summary>
	/// Runs from Awake and then every frame, like ActiveButtons. A bread that becomes owned while
	/// the screen is open therefore gets its active button and its white label on the next frame.
	/// A label for an unowned bread keeps whatever color it already has.
	/// </summary>
	void LoadFontColor()
	{
		// Each check counts only a stored value of exactly 1 as owned. A missing key reads as the
		// default 0, and any other value also leaves the label alone. Each label index is one less
		// than that bread's index in breads and unlockedButtons, because White Bread has no label
		// in textHolder.
		if(PlayerPrefs.GetInt("Toasty", 0) == 1)
		{
			// No other color is ever assigned here, so a label that has turned white stays white
			// even if its pref later goes back to 0.
			textHolder[0].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Uncrustable", 0) == 1)
		{
			textHolder[1].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Wheaty", 0) == 1)
		{
			textHolder[2].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Corny", 0) == 1)
		{
			textHolder[3].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Fruity", 0) == 1)
		{
			textHolder[4].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Jelly", 0) == 1)
		{
			textHolder[5].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Moldy", 0) == 1)
		{
			textHolder[6].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Bit", 0) == 1)
		{
			textHolder[7].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Burnt", 0) == 1)
		{
			textHolder[8].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Buttered", 0) == 1)
		{
			textHolder[9].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Soggy", 0) == 1)
		{
			textHolder[10].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Nutty", 0) == 1)
		{
			textHolder[11].color = Color.white;
		}
		
		if(PlayerPrefs.GetInt("Cinny", 0) == 1)
		{
			textHolder[12].color = Color.white;
		}
		
		// Ray uses textHolder[13], the highest label index read, so textHolder needs at least 14
		// entries or this line throws once "Ray" is owned.
		if(PlayerPrefs.GetInt("Ray", 0) == 1)
		{
			textHolder[13].color = Color.white;
		}
	}

	/// <summary>
	/// Picks the display sprite from the bread flags. The ifs are independent rather than else-if,
	/// so every true flag assigns in turn and the last one in source order wins. With toasty and
	/// jelly both true, the sprite becomes breads[1] and then breads[6], ending on jelly. With no
	/// flag true, the sprite keeps its previous value, which on the first frame is whatever the
	/// DisplayBread renderer started with. The handlers below always leave exactly one flag true,
	/// so the order matters only if other code sets several.
	/// </summary>
	void ActiveBreadSetup()
	{
		if(lord.whiteBread == true)
		{
			// The number a handler saves under "Bread" is this sprite index plus one: White Bread
			// saves 1 and maps to breads[0].
			curSetup.sprite = breads[0];
		}
		if(lord.toasty == true)
		{
			// Toasty is breads[1] and unlockedButtons[1] but textHolder[0]. Of the three arrays,
			// only the label array is shifted by one.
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
		if(lord.ray == true)
		{
			// Ray is tested last, so when its flag is true it overrides every other bread.
			// breads[14] is the highest index read, which is why breads needs 15 entries.
			curSetup.sprite = breads[14];
		}
	}
	
	/// <summary>
	/// Leaves exactly one skin object visible, or none. Each block whose flag is true activates its
	/// own index and deactivates the other 38, so the visible skin is the one for the last true
	/// flag in source order. noSkin is tested first, so any skin flag that is also true overrides
	/// it. If no flag is true at all, no SetActive call happens and every object keeps whatever
	/// state it had before, including from earlier frames.
	/// </summary>
	void ActiveSkinSetup()
	{
		// noSkin is the only block that activates nothing; it hides all 39 objects, indices 0
		// through 38.
		if(lord.noSkin == true)
		{
			skins[0].gameObject.SetActive (false);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		// Counting the skin blocks after noSkin from 1, the n-th block shows skins[n-1]. babySkin
		// is block 1 and shows skins[0]; sombreroSkin is block 39 and shows skins[38].
		if(lord.babySkin == true)
		{
			// The chosen object is switched on before the others are switched off. All of these
			// calls happen within one Update, so no in-between state is ever drawn.
			skins[0].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		// Override example: with babySkin and kingSkin both true, the baby block shows 0 and hides
		// 1. This block then shows 1 and hides 0, so only the king skin stays visible.
		if(lord.kingSkin == true)
		{
			skins[1].gameObject.SetActive (true);
			skins[0].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.ninjaSkin == true)
		{
			skins[2].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.punkRockSkin == true)
		{
			skins[3].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.clownSkin == true)
		{
			skins[4].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.robotSkin == true)
		{
			skins[5].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		// From this block on, the false calls list the lower indices out of numeric order, but
		// each block still reaches every index except its own. Adding a skin means adding its
		// false call to every block as well as appending a new block.
		if(lord.wizardSkin == true)
		{
			skins[6].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.bunnyEarsSkin == true)
		{
			skins[7].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.catSkin == true)
		{
			skins[8].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.fuzzyBirdSkin == true)
		{
			skins[9].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.athleteSkin == true)
		{
			skins[10].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.angelSkin == true)
		{
			skins[11].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.knightSkin == true)
		{
			skins[12].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.queenSkin == true)
		{
			skins[13].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.ghostSkin == true)
		{
			skins[14].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.scotsmanSkin == true)
		{
			skins[15].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.superheroSkin == true)
		{
			skins[16].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.dinosaurSkin == true)
		{
			skins[17].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		// pirateSkin is the 19th skin block, so it shows skins[18] and is overridden by any true
		// flag from vikingSkin down to sombreroSkin.
		if(lord.pirateSkin == true)
		{
			skins[18].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.vikingSkin == true)
		{
			skins[19].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.bumSkin == true)
		{
			skins[20].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.chefSkin == true)
		{
			skins[21].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.unicornSkin == true)
		{
			skins[22].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.coolKidSkin == true)
		{
			skins[23].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.nerdSkin == true)
		{
			skins[24].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.penguinSkin == true)
		{
			skins[25].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.thiefSkin == true)
		{
			skins[26].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.grandmaSkin == true)
		{
			skins[27].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.octopusSkin == true)
		{
			skins[28].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.pokerVisorSkin == true)
		{
			skins[29].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.sharkSkin == true)
		{
			skins[30].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.zombieSkin == true)
		{
			skins[31].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.astronautSkin == true)
		{
			skins[32].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.hulaDancerSkin == true)
		{
			skins[33].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.swimmerSkin == true)
		{
			skins[34].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.tikiMaskSkin == true)
		{
			skins[35].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.pizzaSkin == true)
		{
			skins[36].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		if(lord.royalSoldierSkin == true)
		{
			skins[37].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
			skins[38].gameObject.SetActive (false);
		}
		// sombreroSkin is the last block, so when its flag is true it wins over every other skin
		// flag and over noSkin.
		if(lord.sombreroSkin == true)
		{
			// skins[38] is the highest index touched, which is where the 39-entry minimum for
			// skins comes from.
			skins[38].gameObject.SetActive (true);
			skins[1].gameObject.SetActive (false);
			skins[2].gameObject.SetActive (false);
			skins[3].gameObject.SetActive (false);
			skins[4].gameObject.SetActive (false);
			skins[0].gameObject.SetActive (false);
			skins[6].gameObject.SetActive (false);
			skins[5].gameObject.SetActive (false);
			skins[8].gameObject.SetActive (false);
			skins[9].gameObject.SetActive (false);
			skins[7].gameObject.SetActive (false);
			skins[11].gameObject.SetActive (false);
			skins[12].gameObject.SetActive (false);
			skins[10].gameObject.SetActive (false);
			skins[14].gameObject.SetActive (false);
			skins[15].gameObject.SetActive (false);
			skins[13].gameObject.SetActive (false);
			skins[17].gameObject.SetActive (false);
			skins[18].gameObject.SetActive (false);
			skins[16].gameObject.SetActive (false);
			skins[20].gameObject.SetActive (false);
			skins[21].gameObject.SetActive (false);
			skins[19].gameObject.SetActive (false);
			skins[23].gameObject.SetActive (false);
			skins[24].gameObject.SetActive (false);
			skins[25].gameObject.SetActive (false);
			skins[22].gameObject.SetActive (false);
			skins[27].gameObject.SetActive (false);
			skins[28].gameObject.SetActive (false);
			skins[29].gameObject.SetActive (false);
			skins[30].gameObject.SetActive (false);
			skins[26].gameObject.SetActive (false);
			skins[32].gameObject.SetActive (false);
			skins[33].gameObject.SetActive (false);
			skins[34].gameObject.SetActive (false);
			skins[31].gameObject.SetActive (false);
			skins[36].gameObject.SetActive (false);
			skins[37].gameObject.SetActive (false);
			skins[35].gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Unlocks purchasable bread buttons from their prefs. Only a stored value of exactly 1
	/// unlocks: the button becomes interactable and its image takes the unlocked sprite at the
	/// bread's own breads index. Nothing here disables a button or puts back an earlier sprite, so
	/// a pref that drops back to 0 leaves the button as it was.
	/// </summary>
	void ActiveButtons()
	{
		// GetInt with a default of 0 means a bread whose key was never written stays in its
		// starting button state.
		if(PlayerPrefs.GetInt("Toasty", 0) == 1)
		{
			// Reassigned every frame while owned, so if other code turns the button's interactable
			// off, it is on again by the next frame.
			toasty.interactable = true;
			// unlockedButtons[1] lines up with breads[1]; both are Toasty. The same index pairing
			// holds through Ray at 14.
			toasty.image.sprite = unlockedButtons[1];
		}
		
		if(PlayerPrefs.GetInt("Uncrustable", 0) == 1)
		{
			uncrustable.interactable = true;
			uncrustable.image.sprite = unlockedButtons[2];
		}
		
		if(PlayerPrefs.GetInt("Wheaty", 0) == 1)
		{
			wheaty.interactable = true;
			wheaty.image.sprite = unlockedButtons[3];
		}
		
		if(PlayerPrefs.GetInt("Corny", 0) == 1)
		{
			corny.interactable = true;
			corny.image.sprite = unlockedButtons[4];
		}
		
		if(PlayerPrefs.GetInt("Fruity", 0) == 1)
		{
			fruity.interactable = true;
			fruity.image.sprite = unlockedButtons[5];
		}
		
		if(PlayerPrefs.GetInt("Jelly", 0) == 1)
		{
			jelly.interactable = true;
			jelly.image.sprite = unlockedButtons[6];
		}
		
		if(PlayerPrefs.GetInt("Moldy", 0) == 1)
		{
			moldy.interactable = true;
			moldy.image.sprite = unlockedButtons[7];
		}
		
		if(PlayerPrefs.GetInt("Bit", 0) == 1)
		{
			bit.interactable = true;
			bit.image.sprite = unlockedButtons[8];
		}
		
		if(PlayerPrefs.GetInt("Burnt", 0) == 1)
		{
			burnt.interactable = true;
			burnt.image.sprite = unlockedButtons[9];
		}
		
		if(PlayerPrefs.GetInt("Buttered", 0) == 1)
		{
			buttered.interactable = true;
			buttered.image.sprite = unlockedButtons[10];
		}
		
		if(PlayerPrefs.GetInt("Soggy", 0) == 1)
		{
			soggy.interactable = true;
			soggy.image.sprite = unlockedButtons[11];
		}
		
		if(PlayerPrefs.GetInt("Nutty", 0) == 1)
		{
			nutty.interactable = true;
			nutty.image.sprite = unlockedButtons[12];
		}
		
		if(PlayerPrefs.GetInt("Cinny", 0) == 1)
		{
			cinny.interactable = true;
			cinny.image.sprite = unlockedButtons[13];
		}
		
		// Ray reads unlockedButtons[14], the highest index this method reads.
		if(PlayerPrefs.GetInt("Ray", 0) == 1)
		{
			ray.interactable = true;
			ray.image.sprite = unlockedButtons[14];
		}
	}
	
	//Bread Selection Scripts
	
	public void WhiteBread()
	{
		// White Bread has no ownership check and no purchase path, so it can always be selected.
		// It sets its own flag and clears the other fourteen, and ActiveBreadSetup then sees one
		// flag and shows breads[0] on the next frame.
		lord.whiteBread = true;
		lord.toasty = false;
		lord.uncrustable = false;
		lord.wheaty = false;
		lord.corny = false;
		lord.fruity = false;
		lord.jelly = false;
		lord.moldy = false;
		lord.bit = false;
		lord.burnt = false;
		lord.buttered = false;
		lord.soggy = false;
		lord.nutty = false;
		lord.cinny = false;
		lord.ray = false;
		// Saves the choice as the float 1, White Bread's breads index plus one. Because it is
		// written with SetFloat, the key holds a float, not an int.
		PlayerPrefs.SetFloat("Bread", 1);
	}
	
	/// <summary>
	/// Handles the Toasty button in two independent steps. First, if the "Toasty" pref reads 0
	/// (missing or stored as 0), it asks Soomla's StoreInventory to buy the Toasty item. Then it
	/// reads the pref again, and only if it is now 1 does it select Toasty: it sets its flag,
	/// clears the other fourteen and saves 2 under "Bread". A purchase that records ownership
	/// before BuyItem returns therefore selects Toasty on the same click; otherwise a later click
	/// selects it. A stored value other than 0 or 1 triggers neither step.
	/// </summary>
	public void Toasty()
	{
		// A missing key counts as unowned because the default passed to GetInt is 0.
		if(PlayerPrefs.GetInt("Toasty",0) == 0)
		{
			// The item ID comes from Microtransactions_Bread.BreadToastyItem. Nothing in this
			// method writes the "Toasty" pref, so ownership must be recorded elsewhere before the
			// select step below can pass.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadToastyItem.ItemId);
		}
		// This is a separate if, not an else. The pref is read again after BuyItem, so ownership
		// recorded during that call is seen right away.
		if(PlayerPrefs.GetInt("Toasty", 0) == 1)
		{
			// The new flag is set before the others are cleared. Within this class the flags are
			// read only by the next Update's ActiveBreadSetup, so nothing sees the moment when two
			// flags are true.
			lord.toasty = true;
			lord.whiteBread = false;
			lord.uncrustable = false;
			lord.wheaty = false;
			lord.corny = false;
			lord.fruity = false;
			lord.jelly = false;
			lord.moldy = false;
			lord.bit = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.soggy = false;
			lord.nutty = false;
			lord.cinny = false;
			lord.ray = false;
			// 2 is Toasty's breads index plus one. The handlers save 1 through 15 in breads order.
			PlayerPrefs.SetFloat("Bread", 2);
		}
	}
	
	/// <summary>
	/// Uses the "Uncrustable" pref. Once selected, it is drawn from breads[2], its button uses
	/// unlockedButtons[2], its label is textHolder[1], and "Bread" holds 3. Like the other
	/// purchasable breads, a first click while unowned only starts the purchase.
	/// </summary>
	public void Uncrustable()
	{
		if(PlayerPrefs.GetInt("Uncrustable",0) == 0)
		{
			// The store item is named BreadUncrustyItem rather than after the pref key, so
			// renaming one does not rename the other.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadUncrustyItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Uncrustable", 0) == 1)
		{
			lord.uncrustable = true;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.wheaty = false;
			lord.corny = false;
			lord.fruity = false;
			lord.jelly = false;
			lord.moldy = false;
			lord.bit = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.soggy = false;
			lord.nutty = false;
			lord.cinny = false;
			lord.ray = false;
			// 3 is the breads index 2 plus one.
			PlayerPrefs.SetFloat("Bread", 3);
		}
	}
	
	/// <summary>
	/// Uses the "Wheaty" pref. It maps to breads[3], unlockedButtons[3] and textHolder[2], and
	/// saves 4. A click while owned never reaches BuyItem, because the first test needs the pref at
	/// 0.
	/// </summary>
	public void Wheaty()
	{
		if(PlayerPrefs.GetInt("Wheaty",0) == 0)
		{
			// Buys BreadWheatyItem, whose name does match the pref key.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadWheatyItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Wheaty", 0) == 1)
		{
			lord.wheaty = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.corny = false;
			lord.fruity = false;
			lord.jelly = false;
			lord.moldy = false;
			lord.bit = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.soggy = false;
			lord.nutty = false;
			lord.cinny = false;
			lord.ray = false;
			// 4 is the breads index 3 plus one.
			PlayerPrefs.SetFloat("Bread", 4);
		}
	}
	
	/// <summary>
	/// Uses the "Corny" pref. It maps to breads[4], unlockedButtons[4] and textHolder[3], and saves
	/// 5. Clicking Corny while it is already selected rewrites the same flags and the same pref
	/// value, so nothing visibly changes.
	/// </summary>
	public void Corny()
	{
		if(PlayerPrefs.GetInt("Corny",0) == 0)
		{
			// Buys BreadCornyItem through Soomla's StoreInventory.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadCornyItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Corny",0) == 1)
		{
			lord.corny = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.wheaty = false;
			lord.fruity = false;
			lord.jelly = false;
			lord.moldy = false;
			lord.bit = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.soggy = false;
			lord.nutty = false;
			lord.cinny = false;
			lord.ray = false;
			// 5 is the breads index 4 plus one.
			PlayerPrefs.SetFloat("Bread", 5);
		}
	}
	
	/// <summary>
	/// Uses the "Fruity" pref. It maps to breads[5], unlockedButtons[5] and textHolder[4], and
	/// saves 6. Trace with the key missing: the first read gives 0, so BuyItem runs. If the pref is
	/// still 0 afterwards, the second test fails and the earlier bread stays selected.
	/// </summary>
	public void Fruity()
	{
		if(PlayerPrefs.GetInt("Fruity",0) == 0)
		{
			// Buys BreadFruityItem.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadFruityItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Fruity", 0) == 1)
		{
			lord.fruity = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.corny = false;
			lord.wheaty = false;
			lord.jelly = false;
			lord.moldy = false;
			lord.bit = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.soggy = false;
			lord.nutty = false;
			lord.cinny = false;
			lord.ray = false;
			// 6 is the breads index 5 plus one.
			PlayerPrefs.SetFloat("Bread", 6);
		}
	}
	
	/// <summary>
	/// Uses the "Jelly" pref. It maps to breads[6], unlockedButtons[6] and textHolder[5], and saves
	/// 7. The previous selection's flag is cleared in this same call, so on the next frame
	/// ActiveBreadSetup finds only jelly true and shows breads[6].
	/// </summary>
	public void Jelly()
	{
		if(PlayerPrefs.GetInt("Jelly",0) == 0)
		{
			// Buys BreadJellyItem.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadJellyItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Jelly", 0) == 1)
		{
			lord.jelly = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.corny = false;
			lord.wheaty = false;
			lord.fruity = false;
			lord.moldy = false;
			lord.bit = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.soggy = false;
			lord.nutty = false;
			lord.cinny = false;
			lord.ray = false;
			// 7 is the breads index 6 plus one.
			PlayerPrefs.SetFloat("Bread", 7);
		}
	}
	
	/// <summary>
	/// Uses the "Moldy" pref. It maps to breads[7], unlockedButtons[7] and textHolder[6], and saves
	/// 8. "Bread" is written only when selection succeeds, so a purchase attempt on its own leaves
	/// the saved selection unchanged.
	/// </summary>
	public void Moldy()
	{
		if(PlayerPrefs.GetInt("Moldy",0) == 0)
		{
			// Buys BreadMoldyItem.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadMoldyItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Moldy", 0) == 1)
		{
			lord.moldy = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.corny = false;
			lord.wheaty = false;
			lord.jelly = false;
			lord.fruity = false;
			lord.bit = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.soggy = false;
			lord.nutty = false;
			lord.cinny = false;
			lord.ray = false;
			// 8 is the breads index 7 plus one.
			PlayerPrefs.SetFloat("Bread", 8);
		}
	}
	
	/// <summary>
	/// Uses the "Bit" pref. It maps to breads[8], unlockedButtons[8] and textHolder[7], and saves
	/// 9.
	/// </summary>
	public void Bit()
	{
		if(PlayerPrefs.GetInt("Bit",0) == 0)
		{
			// The item is BreadBiteyItem, spelled differently from the "Bit" pref key and the Bit
			// button name.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadBiteyItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Bit", 0) == 1)
		{
			lord.bit = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.corny = false;
			lord.wheaty = false;
			lord.jelly = false;
			lord.fruity = false;
			lord.moldy = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.soggy = false;
			lord.nutty = false;
			lord.cinny = false;
			lord.ray = false;
			// 9 is the breads index 8 plus one.
			PlayerPrefs.SetFloat("Bread", 9);
		}
	}
	
	/// <summary>
	/// Uses the "Burnt" pref. It maps to breads[9], unlockedButtons[9] and textHolder[8], and saves
	/// 10.
	/// </summary>
	public void Burnt()
	{
		if(PlayerPrefs.GetInt("Burnt",0) == 0)
		{
			// The item is BreadBurnyItem, spelled differently from the "Burnt" pref key.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadBurnyItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Burnt", 0) == 1)
		{
			lord.burnt = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.corny = false;
			lord.wheaty = false;
			lord.jelly = false;
			lord.fruity = false;
			lord.bit = false;
			lord.moldy = false;
			lord.buttered = false;
			lord.soggy = false;
			lord.nutty = false;
			lord.cinny = false;
			lord.ray = false;
			// 10 is the breads index 9 plus one.
			PlayerPrefs.SetFloat("Bread", 10);
		}
	}
	
	/// <summary>
	/// Uses the "Buttered" pref. It maps to breads[10], unlockedButtons[10] and textHolder[9], and
	/// saves 11.
	/// </summary>
	public void Buttered()
	{
		if(PlayerPrefs.GetInt("Buttered",0) == 0)
		{
			// The item is BreadButteryItem, spelled differently from the "Buttered" pref key.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadButteryItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Buttered", 0) == 1)
		{
			lord.buttered = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.corny = false;
			lord.wheaty = false;
			lord.jelly = false;
			lord.fruity = false;
			lord.bit = false;
			lord.burnt = false;
			lord.moldy = false;
			lord.soggy = false;
			lord.nutty = false;
			lord.cinny = false;
			lord.ray = false;
			// 11 is the breads index 10 plus one.
			PlayerPrefs.SetFloat("Bread", 11);
		}
	}
	
	/// <summary>
	/// Uses the "Soggy" pref. It maps to breads[11], unlockedButtons[11] and textHolder[10], and
	/// saves 12. As in every handler, a stored value such as 2 matches neither test, so the click
	/// does nothing.
	/// </summary>
	public void Soggy()
	{
		if(PlayerPrefs.GetInt("Soggy",0) == 0)
		{
			// Buys BreadSoggyItem.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadSoggyItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Soggy", 0) == 1)
		{
			lord.soggy = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.corny = false;
			lord.wheaty = false;
			lord.jelly = false;
			lord.fruity = false;
			lord.bit = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.moldy = false;
			lord.nutty = false;
			lord.cinny = false;
			lord.ray = false;
			// 12 is the breads index 11 plus one.
			PlayerPrefs.SetFloat("Bread", 12);
		}
	}
	
	/// <summary>
	/// Uses the "Nutty" pref. It maps to breads[12], unlockedButtons[12] and textHolder[11], and
	/// saves 13.
	/// </summary>
	public void Nutty()
	{
		if(PlayerPrefs.GetInt("Nutty",0) == 0)
		{
			// Buys BreadNuttyItem.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadNuttyItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Nutty", 0) == 1)
		{
			lord.nutty = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.corny = false;
			lord.wheaty = false;
			lord.jelly = false;
			lord.fruity = false;
			lord.bit = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.moldy = false;
			lord.soggy = false;
			lord.cinny = false;
			lord.ray = false;
			// 13 is the breads index 12 plus one.
			PlayerPrefs.SetFloat("Bread", 13);
		}
	}
	
	/// <summary>
	/// Uses the "Cinny" pref. It maps to breads[13], unlockedButtons[13] and textHolder[12], and
	/// saves 14.
	/// </summary>
	public void Cinny()
	{
		if(PlayerPrefs.GetInt("Cinny",0) == 0)
		{
			// Buys BreadCinnyItem.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadCinnyItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Cinny", 0) == 1)
		{
			lord.cinny = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.corny = false;
			lord.wheaty = false;
			lord.jelly = false;
			lord.fruity = false;
			lord.bit = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.moldy = false;
			lord.soggy = false;
			lord.nutty = false;
			lord.ray = false;
			// 14 is the breads index 13 plus one.
			PlayerPrefs.SetFloat("Bread", 14);
		}
	}
	
	/// <summary>
	/// Uses the "Ray" pref. It maps to breads[14], unlockedButtons[14] and textHolder[13], the
	/// highest index in each array, and saves 15, the largest value any handler writes to "Bread".
	/// </summary>
	public void Ray()
	{
		if(PlayerPrefs.GetInt("Ray",0) == 0)
		{
			// Buys BreadRayItem.
			StoreInventory.BuyItem(Microtransactions_Bread.BreadRayItem.ItemId);
		}
		if(PlayerPrefs.GetInt("Ray", 0) == 1)
		{
			lord.ray = true;
			lord.uncrustable = false;
			lord.toasty = false;
			lord.whiteBread = false;
			lord.corny = false;
			lord.wheaty = false;
			lord.jelly = false;
			lord.fruity = false;
			lord.bit = false;
			lord.burnt = false;
			lord.buttered = false;
			lord.moldy = false;
			lord.soggy = false;
			lord.cinny = false;
			lord.nutty = false;
			// 15 is the breads index 14 plus one; the saved values therefore run from 1 for White
			// Bread to 15 for Ray.
			PlayerPrefs.SetFloat("Bread", 15);
		}
	}
}
