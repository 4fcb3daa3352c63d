/*
 * Picks a random skin from those the player has unlocked and records it as the current skin, both
 * as flags on the OverLordScript found in the scene and as the PlayerPrefs float "Skins". A press
 * of the randomizer button plays a sound, locks the button for half a second and runs a fixed
 * chain in one call. Randomizer reads one saved int per skin into the bool fields, SpawnTrue
 * clones one inactive prefab per raised bool into unlockedSkins, ActivateChosenOne activates one
 * clone at random, and SearchForActive finds that active clone by name. Update keeps the button
 * usable only while at least two skins are unlocked and no press is being cooled down.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Expects an AudioSource on its own GameObject and an active scene object named "OverLord" with an
/// OverLordScript, both fetched in Awake. In the Inspector, allSkins must list the prefabs in the
/// order SpawnTrue indexes them, 0 to 39. unlockedSkins needs a slot for every clone one press can
/// spawn, which is at most 40 because SpawnTrue has 40 checks.
/// </summary>
public class RandomizerSkins : MonoBehaviour {
	// the OverLord Script
	private OverLordScript lord;
	/// <summary>
	/// Only its interactable property is used here, and Update rewrites that on every frame, so
	/// enabling or disabling the button from other code lasts only until the next Update.
	/// </summary>
	public Button randomizerButton;
	/// <summary>
	/// True while a press is being cooled down: RandomizerButton sets it and the ResetButton
	/// coroutine clears it 0.5 s later. True means the button is disabled, because Update makes the
	/// button interactable only when this is false.
	/// </summary>
	public bool isButtonActive;
	/// <summary>
	/// Recomputed at the start of every Update from lord.skinsUnlocked, so a value set in the
	/// Inspector or by other code is overwritten on the next frame.
	/// </summary>
	public bool isEnoughSkins;

	// Skin images unlocked
	public bool noSkinTrue;
	/// <summary>
	/// Randomizer only ever sets these to true, never to false, so a flag already raised before a
	/// press, for example ticked in the Inspector, is spawned whether or not its saved key is 1.
	/// </summary>
	public bool babySkinTrue;
	public bool kingSkinTrue;
	/// <summary>
	/// Its saved key is "NinjaSkin", its prefab is allSkins[3] and SearchForActive looks for
	/// "NinjaR(Clone)", whereas baby and king use clone names ending in "SkinR(Clone)". Each skin's
	/// strings have to be checked against its own prefab rather than derived from a pattern.
	/// </summary>
	public bool ninjaSkinTrue;
	/// <summary>
	/// Four things must stay in step by hand for this skin: the saved key "PunkSkin" read in
	/// Randomizer, allSkins[4] in SpawnTrue, and the clone name "PunkR(Clone)" and the value 4.0f
	/// in SearchForActive.
	/// </summary>
	public bool punkRockSkinTrue;
	public bool clownSkinTrue;
	public bool robotSkinTrue;
	public bool wizardSkinTrue;
	/// <summary>
	/// Read from the saved key "BunnySkin" and spawned from allSkins[8]. SearchForActive recognises
	/// it as "BunnyR(Clone)", which there raises lord.bunnyEarsSkin and stores 8.0f.
	/// </summary>
	public bool bunnyEarsSkinTrue;
	public bool catSkinTrue;
	/// <summary>
	/// Its saved key is "FuzzySkin" and its clone name "FuzzyR(Clone)"; the prefab is allSkins[10]
	/// and the stored "Skins" value 10.0f.
	/// </summary>
	public bool fuzzyBirdSkinTrue;
	public bool athleteSkinTrue;
	public bool angelSkinTrue;
	public bool knightSkinTrue;
	public bool queenSkinTrue;
	public bool ghostSkinTrue;
	public bool scotsmanSkinTrue;
	public bool superheroSkinTrue;
	public bool dinosaurSkinTrue;
	public bool pirateSkinTrue;
	public bool vikingSkinTrue;
	public bool bumSkinTrue;
	public bool chefSkinTrue;
	public bool unicornSkinTrue;
	public bool coolKidSkinTrue;
	public bool nerdSkinTrue;
	public bool penguinSkinTrue;
	public bool thiefSkinTrue;
	public bool grandmaSkinTrue;
	public bool octopusSkinTrue;
	/// <summary>
	/// Read from the shorter key "PokerSkin" but matched in SearchForActive as
	/// "PokerVisorR(Clone)"; spawned from allSkins[30].
	/// </summary>
	public bool pokerVisorSkinTrue;
	public bool sharkSkinTrue;
	public bool zombieSkinTrue;
	/// <summary>
	/// Read from the key "AstroSkin", while its clone is looked up as "AstronautR(Clone)"; the
	/// prefab is allSkins[33] and the stored value 33.0f.
	/// </summary>
	public bool astronautSkinTrue;
	public bool hulaDancerSkinTrue;
	public bool swimmerSkinTrue;
	public bool tikiMaskSkinTrue;
	/// <summary>
	/// Read from "PizzaSkin", spawned from allSkins[37] and found as "PizzaGuyR(Clone)". On the
	/// OverLord side the matching flag is named lord.pizzaSkin, not pizzaGuySkin.
	/// </summary>
	public bool pizzaGuySkinTrue;
	/// <summary>
	/// Read from "SoldierSkin" and found as "SoldierR(Clone)"; the prefab is allSkins[38] and the
	/// OverLord flag is lord.royalSoldierSkin.
	/// </summary>
	public bool royalSoldierSkinTrue;
	/// <summary>
	/// The last skin in every sequence here: key "SombreroSkin", prefab allSkins[39], clone
	/// "SombreroR(Clone)", stored value 39.0f. A skin added after it would take index 40 and need
	/// both an extra allSkins entry and an extra unlockedSkins slot.
	/// </summary>
	public bool sombreroSkinTrue;

	// Array of all Skins
	public GameObject [] allSkins;

	// Cube Spawn point
	public Transform spawnPos;

	// Array of skins unlocked this CHANCE
	public GameObject [] unlockedSkins;

	// the array placement
	public int unlockedArrayPlacement;

	// Sound effect of button
	public AudioClip [] myClip;

	/// <summary>
	/// Cached once in Awake and used only by SoundEffects, which does not check it for null.
	/// </summary>
	AudioSource myAudio;

	/// <summary>
	/// Runs once, before the first Update, so lord is already set when Update first reads
	/// lord.skinsUnlocked.
	/// </summary>
	void Awake () {
		// GameObject.Find matches the name exactly and returns only an active object. If nothing
		// matches it returns null and this GetComponent call throws. If the object has no
		// OverLordScript, lord stays null and Update throws on its first read of skinsUnlocked.
		lord = GameObject.Find ("OverLord").GetComponent<OverLordScript> ();
		// If no AudioSource is attached this stays null. The first press then throws inside
		// SoundEffects before isButtonActive is set or Randomizer runs, so that press changes
		// nothing.
		myAudio = GetComponent<AudioSource> ();
	}
	/// <summary>
	/// The one caller here passes 0, so myClip needs at least one entry. An index outside the array
	/// throws before the clip is assigned, and the rest of RandomizerButton does not run.
	/// </summary>
	void SoundEffects (int clip){
		// plays my sound effect
		myAudio.clip = myClip [clip];
		// Plays through myAudio, the AudioSource on this GameObject, so that source must exist, and
		// clip must be a valid index into myClip. Assigning a clip and
		// calling Play restarts the source, which cuts off any sound still playing on it.
		myAudio.Play ();

	}
	/// <summary>
	/// The only writer of randomizerButton.interactable in this class, run every frame. Example:
	/// with lord.skinsUnlocked at 1 the button stays disabled. At 3 it is enabled, turns disabled
	/// on the next Update after a press because isButtonActive is then true, and comes back once
	/// ResetButton clears that flag 0.5 s later.
	/// </summary>
	void Update () {
		// if the skin # is atleast 2 they can use the randomizer
		if (lord.skinsUnlocked >= 2) {
			// The test is >= 2, so a count of exactly 2 qualifies, while 1 or 0 keeps the button
			// disabled.
			isEnoughSkins = true;
		} else {
			// Set back to false as soon as the count drops below 2, so the button also disables if
			// the count goes down while this component is running.
			isEnoughSkins = false;
		}
		// if enough skins are unlocked and it's not already been hit
		if (!isButtonActive && isEnoughSkins) {
			// button becomes active
			randomizerButton.interactable = true;
		} else {
			// button becomes in active
			randomizerButton.interactable = false;
		}
	}
	// called from Randomizer Button
	public void RandomizerButton () {
		// PLAYS RANDOMIZER SOUND
		SoundEffects (0);
		// button becomes in active
		isButtonActive = true;
		// wait .5 seconds than reset the button
		StartCoroutine (ResetButton (0.5f));
		// Starts the Randomizer
		Randomizer ();
	}
	/// <summary>
	/// Coroutine started by RandomizerButton. WaitForSeconds counts scaled time, so with
	/// Time.timeScale at 0 the wait does not finish until time runs again. The 0.5 s passed in is
	/// longer than the 0.25 s Destroy delay in SpawnTrue, so every clone from one press is gone
	/// before Update can re-enable the button. If this GameObject is deactivated during the wait,
	/// Unity stops the coroutine and isButtonActive stays true.
	/// </summary>
	IEnumerator ResetButton (float waitTime){
		// yield return suspends the coroutine here and resumes it on a later frame once the wait
		// is over, so isButtonActive stays true for at least 0.5 s of game time.
		yield return new WaitForSeconds (waitTime);
		// button becomes active again
		isButtonActive = false;
	}
	/// <summary>
	/// Turns saved unlock state into the bool fields, then hands off to SpawnTrue in the same call.
	/// Each key is read with a default of 0, so a key never written counts as locked. Only the
	/// exact value 1 counts as unlocked; a stored 2 or -1 is treated as locked too. Example: with
	/// only BabySkin and KingSkin saved as 1, the raised flags are noSkinTrue, babySkinTrue and
	/// kingSkinTrue.
	/// </summary>
	void Randomizer () {
		// Raised without any check, so the no-skin option is always in the draw and SpawnTrue
		// always stores at least one clone. That keeps unlockedArrayPlacement at 1 or more when
		// ActivateChosenOne picks a slot.
		noSkinTrue = true;
		// if the skin has been unlocked
		if (PlayerPrefs.GetInt ("BabySkin", 0) == 1) {
			// PlayerPrefs reads come from the in-memory preferences, so a key set to 1 with SetInt
			// earlier in the session counts here even if PlayerPrefs.Save has not been called.
			babySkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("KingSkin",0) == 1) {
			kingSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("NinjaSkin",0) == 1) {
			ninjaSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("PunkSkin",0) == 1) {
			punkRockSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("ClownSkin",0) == 1) {
			clownSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("RobotSkin",0) == 1) {
			robotSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("WizardSkin",0) == 1) {
			wizardSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("BunnySkin", 0) == 1) {
			bunnyEarsSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("CatSkin",0) == 1) {
			catSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("FuzzySkin",0) == 1) {
			fuzzyBirdSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("AthleteSkin", 0) == 1) {
			athleteSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("AngelSkin", 0) == 1) {
			angelSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("KnightSkin",0) == 1) {
			knightSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("QueenSkin", 0) == 1) {
			queenSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("GhostSkin",0) == 1) {
			ghostSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("ScotsmanSkin", 0) == 1) {
			scotsmanSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("SuperheroSkin",0) == 1) {
			superheroSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("DinosaurSkin",0) == 1) {
			dinosaurSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("PirateSkin",0) == 1) {
			pirateSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("VikingSkin",0) == 1) {
			vikingSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("BumSkin",0) == 1) {
			bumSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("ChefSkin",0) == 1) {
			chefSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("UnicornSkin",0) == 1) {
			unicornSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("CoolKidSkin",0) == 1) {
			coolKidSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("NerdSkin",0) == 1) {
			nerdSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("PenguinSkin",0) == 1) {
			penguinSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("ThiefSkin",0) == 1) {
			thiefSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("GrandmaSkin",0) == 1) {
			grandmaSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("OctopusSkin",0) == 1) {
			octopusSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("PokerSkin",0) == 1) {
			pokerVisorSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("SharkSkin",0) == 1) {
			sharkSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("ZombieSkin",0) == 1) {
			zombieSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("AstroSkin",0) == 1) {
			astronautSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("HulaSkin",0) == 1) {
			hulaDancerSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("SwimmerSkin",0) == 1) {
			swimmerSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("TikiSkin",0) == 1) {
			tikiMaskSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("PizzaSkin",0) == 1) {
			pizzaGuySkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("SoldierSkin",0) == 1) {
			royalSoldierSkinTrue = true;
		}
		if (PlayerPrefs.GetInt ("SombreroSkin",0) == 1) {
			// The order of these checks does not change the result, because each one raises only
			// its own flag. The order that matters is the fixed index order in SpawnTrue and
			// SearchForActive.
			sombreroSkinTrue = true;
		}
	// Call to spawn the cubes that have the bool as a true
		SpawnTrue ();
	}
	/// <summary>
	/// Walks the flags in a fixed order that matches allSkins indices 0 to 39. For each raised flag
	/// it clones that prefab at spawnPos, stores the clone in the next free slot of unlockedSkins,
	/// deactivates it and schedules its destruction. unlockedArrayPlacement is both the count
	/// stored so far and the next slot to write. SearchForActive resets it to 0 after each press.
	/// Example: noSkin, baby and wizard raised give slots 0, 1 and 2 holding clones of allSkins[0],
	/// [1] and [7], and a count of 3.
	/// </summary>
	void SpawnTrue () {
		if (noSkinTrue) {
			// Instantiate names the clone after its prefab with "(Clone)" appended, and
			// SearchForActive finds the chosen clone by exactly that name. Renaming a prefab in
			// allSkins therefore means changing its Find string too.
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [0], spawnPos.position, spawnPos.rotation) as GameObject;
			// Deactivated at once so it is not shown, and so GameObject.Find, which returns only
			// active objects, cannot find it unless ActivateChosenOne turns it back on.
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			// The delay lets every clone live until SearchForActive has finished in this same
			// call, then removes all of them, chosen or not, 0.25 s later. After that the slot
			// still holds the destroyed object, which Unity's == treats as null, until a later
			// press overwrites it.
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			// Advancing after the store keeps the count equal to the number of clones written. If
			// more flags are raised than unlockedSkins has slots, the next store throws
			// IndexOutOfRangeException and ActivateChosenOne and SearchForActive do not run for
			// that press. The button lock was already started, so it still clears after 0.5 s.
			unlockedArrayPlacement += 1;
			// Clearing the flag here is what resets it for the next press, since Randomizer never
			// lowers a flag.
			noSkinTrue = false;
		}
		// Checked straight after noSkin, which Randomizer always raises, so when baby is unlocked
		// its clone always lands in slot 1.
		if (babySkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [1], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			babySkinTrue = false;
		}
		// King takes the next free slot: slot 2 when baby is also raised, slot 1 when it is not.
		// Every later skin follows the same rule, its slot being the number of raised flags
		// checked before it.
		if (kingSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [2], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			kingSkinTrue = false;
		}
		// Example: with noSkin, king and ninja raised but baby not, the clones sit in slots 0, 1
		// and 2. The count ends at 3, and ActivateChosenOne draws among exactly those three.
		if (ninjaSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [3], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			ninjaSkinTrue = false;
		}
		if (punkRockSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [4], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			punkRockSkinTrue = false;
		}
		if (clownSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [5], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			clownSkinTrue = false;
		}
		// With every flag from noSkin to robot raised, the robot clone lands in slot 6, the same
		// number as its allSkins index. Once any earlier skin is locked, slot and index differ, so
		// the slot number alone does not say which skin was picked; SearchForActive recovers it
		// from the clone's name.
		if (robotSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [6], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			robotSkinTrue = false;
		}
		if (wizardSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [7], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			wizardSkinTrue = false;
		}
		if (bunnyEarsSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [8], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			bunnyEarsSkinTrue = false;
		}
		if (catSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [9], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			catSkinTrue = false;
		}
		// The allSkins indices are literals, so inserting a prefab in the middle of allSkins
		// shifts every later skin onto the wrong prefab here. The numbers stored under "Skins" in
		// SearchForActive follow the same order and would need the same shift.
		if (fuzzyBirdSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [10], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			fuzzyBirdSkinTrue = false;
		}
		if (athleteSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [11], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			athleteSkinTrue = false;
		}
		if (angelSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [12], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			angelSkinTrue = false;
		}
		if (knightSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [13], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			knightSkinTrue = false;
		}
		if (queenSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [14], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			queenSkinTrue = false;
		}
		// Example: if only noSkin, ghost and zombie are raised, ghost fills slot 1 and zombie slot
		// 2, and each of the three has a one-in-three chance of being picked.
		if (ghostSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [15], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			ghostSkinTrue = false;
		}
		if (scotsmanSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [16], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			scotsmanSkinTrue = false;
		}
		if (superheroSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [17], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			superheroSkinTrue = false;
		}
		if (dinosaurSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [18], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			dinosaurSkinTrue = false;
		}
		if (pirateSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [19], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			pirateSkinTrue = false;
		}
		if (vikingSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [20], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			vikingSkinTrue = false;
		}
		if (bumSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [21], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			bumSkinTrue = false;
		}
		if (chefSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [22], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			chefSkinTrue = false;
		}
		// Slots are packed with no gaps, whatever indices are skipped. With noSkin, angel and
		// unicorn raised, unicorn goes to slot 2 even though its prefab index is 23.
		if (unicornSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [23], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			unicornSkinTrue = false;
		}
		if (coolKidSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [24], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			coolKidSkinTrue = false;
		}
		if (nerdSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [25], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			nerdSkinTrue = false;
		}
		if (penguinSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [26], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			penguinSkinTrue = false;
		}
		// Each stored clone has the same chance of being chosen, so with 10 clones stored the
		// thief clone, like each of the others, is picked one time in ten.
		if (thiefSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [27], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			thiefSkinTrue = false;
		}
		if (grandmaSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [28], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			grandmaSkinTrue = false;
		}
		if (octopusSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [29], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			octopusSkinTrue = false;
		}
		if (pokerVisorSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [30], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			pokerVisorSkinTrue = false;
		}
		if (sharkSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [31], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			sharkSkinTrue = false;
		}
		if (zombieSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [32], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			zombieSkinTrue = false;
		}
		if (astronautSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [33], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			astronautSkinTrue = false;
		}
		// With every skin unlocked, the hula clone lands in slot 34, and the five checks after it
		// bring the count to 40.
		if (hulaDancerSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [34], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			hulaDancerSkinTrue = false;
		}
		if (swimmerSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [35], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			swimmerSkinTrue = false;
		}
		if (tikiMaskSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [36], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			tikiMaskSkinTrue = false;
		}
		if (pizzaGuySkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [37], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			pizzaGuySkinTrue = false;
		}
		if (royalSoldierSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [38], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			royalSoldierSkinTrue = false;
		}
		// Checked last and using allSkins[39], so allSkins needs at least 40 entries whenever
		// sombrero is unlocked. Otherwise this line throws IndexOutOfRangeException before any
		// clone is activated.
		if (sombreroSkinTrue) {
			unlockedSkins [unlockedArrayPlacement] = Instantiate (allSkins [39], spawnPos.position, spawnPos.rotation) as GameObject;
			unlockedSkins [unlockedArrayPlacement].SetActive (false);
			Destroy (unlockedSkins [unlockedArrayPlacement], 0.25f);
			unlockedArrayPlacement += 1;
			sombreroSkinTrue = false;
		}

		// Runs only after every check above, so the draw sees the full count of clones stored for
		// this press.
		ActivateChosenOne ();
	}
	// after the skins have been spawned it randomizers the active skin
	void ActivateChosenOne () {
		// Random.Range with int arguments leaves out the upper bound, so the pick is a slot from 0
		// to unlockedArrayPlacement - 1, each equally likely, and never the still-empty slot at
		// the count itself. Example: with 3 clones stored, randomSkin is 0, 1 or 2, each with
		// chance one third. With only noSkin stored, it is always 0.
		var randomSkin = Random.Range (0, unlockedArrayPlacement);
		// Only this clone of the press becomes active, so it is the only one of them
		// GameObject.Find can return. It still carries the 0.25 s Destroy from SpawnTrue, so it
		// stays in the scene only that long.
		unlockedSkins [randomSkin].SetActive (true);
		SearchForActive ();
	}
	// search for active to set the new current skin
	void SearchForActive () {
		// resets the placement value
		unlockedArrayPlacement = 0;
		// if there is a NO SKIN in the game
		if (GameObject.Find ("NoSkinR(Clone)")) {
			// current image to noSkin
			lord.noSkin = true;
			// all other images are false
			lord.babySkin = false;
			// The counter was set back to 0 just above, so the next press writes unlockedSkins
			// from slot 0 again. Each block below runs one Find. A block whose clone is active
			// raises its own OverLord flag, lowers the others it lists and stores its number under
			// the PlayerPrefs float "Skins". After ActivateChosenOne one clone of this press is
			// active, so in the normal case one block fires. Example: a chosen NoSkinR clone makes
			// this block raise lord.noSkin and store 0.0f.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 0.0f);
		}
		// if there is a baby skin data in the hierachy
		if (GameObject.Find ("BabySkinR(Clone)")) {
			// current image to baby
			lord.babySkin = true;
			// all other images are false
			lord.kingSkin = false;
			// The stored 1.0f equals the allSkins index SpawnTrue used for babySkinTrue, and the
			// same holds for each block. The number written is the prefab's index, so casting the
			// stored float to int gives back the allSkins slot.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 1.0f);
		}
		// if there is a king skin data in hierarchy
		if (GameObject.Find ("KingSkinR(Clone)")) {
			// current image to king
			lord.kingSkin = true;
			// all other images are false
			lord.babySkin = false;
			// Blocks whose Find returns null change nothing, so the flags and "Skins" value
			// written by the matching block survive the rest of the scan. Example: if the king
			// clone was chosen, this block raises lord.kingSkin and stores 2.0f, and the 37 blocks
			// after it find nothing.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 2.0f);
		}
		// if there is a ninja skin data in hierarchy
		if (GameObject.Find ("NinjaR(Clone)")) {
			// current image to ninja
			lord.ninjaSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// The search string "NinjaR(Clone)" must equal the name of allSkins[3] plus "(Clone)".
			// If it does not, picking ninja raises no OverLord flag and leaves "Skins" at its
			// previous value.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 3.0f);
		}
		// if there is a punk skin data in hierarchy
		if (GameObject.Find ("PunkR(Clone)")) {
			// current image to punk rock
			lord.punkRockSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 4.0f);
		}
		// if there is a clown skin data in hierarchy
		if (GameObject.Find ("ClownR(Clone)")) {
			// current image to clown
			lord.clownSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// PlayerPrefs.SetFloat changes the in-memory preferences, which reach disk when
			// PlayerPrefs.Save is called or the application quits normally. A crash right after a
			// pick can therefore lose the stored "Skins" value.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 5.0f);
		}
		// if there is a robot skin data in hierarchy
		if (GameObject.Find ("RobotR(Clone)")) {
			// current image to robot
			lord.robotSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 6.0f);
		}
		// if there is a wizard skin data in hierarchy
		if (GameObject.Find ("WizardR(Clone)")) {
			// current image to wizard
			lord.wizardSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// Example: picking wizard stores 7.0f. Reading it back with PlayerPrefs.GetFloat and
			// casting to int gives 7, which is wizard's index in allSkins and in SpawnTrue's
			// order.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 7.0f);
		}
		// if there is a bunny skin data in hierarchy
		if (GameObject.Find ("BunnyR(Clone)")) {
			// current image to bunny
			lord.bunnyEarsSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 8.0f);
		}
		// if there is a cat skin data in hierarchy
		if (GameObject.Find ("CatR(Clone)")) {
			// current image to cat
			lord.catSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// Find searches the whole scene, not just this press's clones, so any other active
			// object named "CatR(Clone)" also makes this block fire. When two blocks fire, the
			// later one in this order decides the OverLord flags and the "Skins" value.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 9.0f);
		}
		// if there is a fuzzy skin data in hierarchy
		if (GameObject.Find ("FuzzyR(Clone)")) {
			// current image to fuzzy
			lord.fuzzyBirdSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 10.0f);
		}
		// if there is a athlete skin data in hierarchy
		if (GameObject.Find ("AthleteR(Clone)")) {
			// current image to athlete
			lord.athleteSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 11.0f);
		}
		// if there is a angel skin data in hierarchy
		if (GameObject.Find ("AngelR(Clone)")) {
			// current image to Angel
			lord.angelSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 12.0f);
		}
		// if there is a Knight skin data in hierarchy
		if (GameObject.Find ("KnightR(Clone)")) {
			// current image to Knight
			lord.knightSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// If the chosen clone's name matches none of the forty search strings, no block fires:
			// the OverLord flags keep their previous values and "Skins" is not written.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 13.0f);
		}
		// if there is a queen skin data in hierarchy
		if (GameObject.Find ("QueenR(Clone)")) {
			// current image to Queen
			lord.queenSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 14.0f);
		}
		// if there is a ghost skin data in hierarchy
		if (GameObject.Find ("GhostR(Clone)")) {
			// current image to ghost
			lord.ghostSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// Each Find walks the scene's active objects, so one press performs forty such
			// searches here, one per block, whether or not an earlier block already matched.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 15.0f);
		}
		// if there is a Scotsman skin data in hierarchy
		if (GameObject.Find ("ScotsmanR(Clone)")) {
			// current image to Scotsman
			lord.scotsmanSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 16.0f);
		}
		// if there is a Superhero skin data in hierarchy
		if (GameObject.Find ("SuperheroR(Clone)")) {
			// current image to Superhero
			lord.superheroSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 17.0f);
		}
		// if there is a Dinosaur skin data in hierarchy
		if (GameObject.Find ("DinosaurR(Clone)")) {
			// current image to Dinosaur
			lord.dinosaurSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// The OverLord flags and the stored "Skins" value are written together in each block,
			// so after a press they name the same skin, as long as only one block fired.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 18.0f);
		}
		// if there is a Pirate skin data in hierarchy
		if (GameObject.Find ("PirateR(Clone)")) {
			// current image to Pirate
			lord.pirateSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 19.0f);
		}
		// if there is a Viking skin data in hierarchy
		if (GameObject.Find ("VikingR(Clone)")) {
			// current image to Viking
			lord.vikingSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 20.0f);
		}
		// if there is a Bum skin data in hierarchy
		if (GameObject.Find ("BumR(Clone)")) {
			// current image to Bum
			lord.bumSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// Example: with 22 skins stored including bum, the chance that this block is the one
			// that fires is one in 22, the same as for any other stored skin.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 21.0f);
		}
		// if there is a Chef skin data in hierarchy
		if (GameObject.Find ("ChefR(Clone)")) {
			// current image to Chef
			lord.chefSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 22.0f);
		}
		// if there is a Unicorn skin data in hierarchy
		if (GameObject.Find ("UnicornR(Clone)")) {
			// current image to Unicorn
			lord.unicornSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 23.0f);
		}
		// if there is a Cool Kid skin data in hierarchy
		if (GameObject.Find ("CoolKidR(Clone)")) {
			// current image to Cool Kid
			lord.coolKidSkin = true;
			// all other images are false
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
			lord.unicornSkin = false;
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 24.0f);
		}
		// if there is a Nerd skin data in hierarchy
		if (GameObject.Find ("NerdR(Clone)")) {
			// current image to Nerd
			lord.nerdSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 25.0f);
		}
		// if there is a Penguin skin data in hierarchy
		if (GameObject.Find ("PenguinR(Clone)")) {
			// current image to Penguin
			lord.penguinSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 26.0f);
		}
		// if there is a Thief skin data in hierarchy
		if (GameObject.Find ("ThiefR(Clone)")) {
			// current image to Thief
			lord.thiefSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 27.0f);
		}
		// if there is a Grandma skin data in hierarchy
		if (GameObject.Find ("GrandmaR(Clone)")) {
			// current image to Grandma
			lord.grandmaSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 28.0f);
		}
		// if there is a Octopus skin data in hierarchy
		if (GameObject.Find ("OctopusR(Clone)")) {
			// current image to Octopus
			lord.octopusSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 29.0f);
		}
		// if there is a Poker Visor skin data in hierarchy
		if (GameObject.Find ("PokerVisorR(Clone)")) {
			// current image to Poker Visor
			lord.pokerVisorSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 30.0f);
		}
		// if there is a Shark skin data in hierarchy
		if (GameObject.Find ("SharkR(Clone)")) {
			// current image to Shark
			lord.sharkSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 31.0f);
		}
		// if there is a Zombie skin data in hierarchy
		if (GameObject.Find ("ZombieR(Clone)")) {
			// current image to Zombie
			lord.zombieSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// Zombie maps to 32.0f and allSkins[32]. With noSkin, ghost and zombie the only skins
			// stored, zombie sat in slot 2 yet still stores 32.0f, since the value follows the
			// prefab index, not the slot.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 32.0f);
		}
		// if there is a Astronaut skin data in hierarchy
		if (GameObject.Find ("AstronautR(Clone)")) {
			// current image to Astronaut
			lord.astronautSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 33.0f);
		}
		// if there is a Hula Dancer skin data in hierarchy
		if (GameObject.Find ("HulaDancerR(Clone)")) {
			// current image to Hula Dancer
			lord.hulaDancerSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 34.0f);
		}
		// if there is a Swimmer skin data in hierarchy
		if (GameObject.Find ("SwimmerR(Clone)")) {
			// current image to Swimmer
			lord.swimmerSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 35.0f);
		}
		// if there is a Tiki Mask skin data in hierarchy
		if (GameObject.Find ("TikiMaskR(Clone)")) {
			// current image to Tiki Mask
			lord.tikiMaskSkin = true;
			// all other images are false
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 36.0f);
		}
		// if there is a Pizza Guy skin data in hierarchy
		if (GameObject.Find ("PizzaGuyR(Clone)")) {
			// current image to Pizza Guy
			lord.pizzaSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// This block raises lord.pizzaSkin, the OverLord's name for the skin whose flag here
			// is pizzaGuySkinTrue, and stores 37.0f.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 37.0f);
		}
		// if there is a Royal Soldier skin data in hierarchy
		if (GameObject.Find ("SoldierR(Clone)")) {
			// current image to Royal Soldier
			lord.royalSoldierSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// Matched as "SoldierR(Clone)", a shorter name than the royalSoldierSkin flag it
			// raises; the stored value is 38.0f.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 38.0f);
		}
		// if there is a Sombrero skin data in hierarchy
		if (GameObject.Find ("SombreroR(Clone)")) {
			// current image to Sombrero
			lord.sombreroSkin = true;
			// all other images are false
			lord.kingSkin = false;
			// Last block in the scan, so if its clone is active together with another match, this
			// block's flags and 39.0f are what remain after the method returns.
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
			// sets the player float to the skin value
			PlayerPrefs.SetFloat ("Skins", 39.0f);
		}
		}
}
