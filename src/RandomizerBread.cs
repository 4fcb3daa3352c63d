/*
 * Picks a random bread from the ones the player has unlocked and records it as the current bread.
 * Update enables a UI button only when OverLordScript reports at least two unlocked breads and no
 * 0.5 s cooldown is running, and the button calls RandomizerButton. That runs a fixed chain:
 * Randomizer sets one flag per unlocked bread from PlayerPrefs, SpawnTrue instantiates an inactive
 * clone for each flag into unlockedBreads, and ActivateChosenOne activates one clone at random.
 * SearchForActive then finds the active clone by name and writes the choice to the OverLordScript
 * flags and to the "Bread" PlayerPrefs key. The flags and unlockedArrayPlacement carry state
 * between these steps and are reset along the way, so each press starts from zero.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class RandomizerBread : MonoBehaviour {
	
	/// <summary>
	/// Shared game state, looked up once in Awake; it supplies the unlock count that gates the
	/// button and receives the chosen bread's flags.
	/// </summary>
	private OverLordScript lord;
	
	public Button randomizerButton;
	
	/// <summary>
	/// Set by RandomizerButton and cleared by ResetButton 0.5 s later; while true, Update keeps the
	/// button non-interactable, so a press cannot start a second spin during the cooldown.
	/// </summary>
	public bool isButtonActive = false;
	public bool isEnoughBreads = false;
	
	/// <summary>
	/// Per-press candidate flags, set by Randomizer and each cleared by SpawnTrue once its clone is
	/// made; they only hold values between those two calls.
	/// </summary>
	public bool whiteBreadTrue;
	public bool toastyTrue;
	public bool uncrustableTrue;
	public bool wheatyTrue;
	public bool cornyTrue;
	public bool fruityTrue;
	public bool jellyTrue;
	public bool moldyTrue;
	public bool bitTrue;
	public bool burntTrue;
	public bool butteredTrue;
	public bool soggyTrue;
	public bool nuttyTrue;
	public bool cinnyTrue;
	public bool rayTrue;
	
	/// <summary>
	/// Prefabs in a fixed order: SpawnTrue uses index 0 for white bread through index 14 for ray.
	/// SearchForActive finds clones by "&lt;prefab name&gt;(Clone)", the name Unity gives
	/// instantiated copies, so the prefabs must be named WhiteBreadR, ToastyR and so on.
	/// </summary>
	public GameObject[] allBreads;
	public Transform spawnPos;
	
	/// <summary>
	/// Must be sized in the Inspector to hold one entry per set flag, up to 15; SpawnTrue writes
	/// into it without growing it.
	/// </summary>
	public GameObject[] unlockedBreads;
	/// <summary>
	/// Count of clones written this press and the next write index; SearchForActive sets it back to
	/// 0 after the pick.
	/// </summary>
	public int unlockedArrayPlacement;

	/// <summary>
	/// Index 0 is the clip played for a button press.
	/// </summary>
	public AudioClip[] myClip;
	private AudioSource myAudio;
	
	void Awake() 
	{
		// GameObject.Find only returns active objects, so an active object named "OverLord"
		// carrying OverLordScript must exist when this component wakes; the AudioSource must sit
		// on this same GameObject.
		lord = GameObject.Find ("OverLord").GetComponent<OverLordScript>();
		myAudio = GetComponent<AudioSource>();
	}
	
	/// <summary>
	/// Swaps the AudioSource clip and plays it, cutting off whatever that source was playing; clip
	/// must be a valid index into myClip.
	/// </summary>
	void SoundEffects (int clip) 
	{
		myAudio.clip = myClip[clip];
		myAudio.Play();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Recomputed every frame from the OverLordScript count, so the button reacts as soon as a
		// second bread is unlocked. For example, breadUnlocked 1 gives false and breadUnlocked 2
		// gives true.
		if (lord.breadUnlocked >= 2)
		{
			isEnoughBreads = true;
		}
		else
		{
			isEnoughBreads = false;
		}
		// Both conditions must hold: at least two breads and no cooldown running.
		if (isButtonActive == false && isEnoughBreads == true) 
		{
			randomizerButton.interactable = true;
		}
		else
		{
			randomizerButton.interactable = false;
		}
	}
	
	/// <summary>
	/// Intended as the button's click handler; it plays the sound, starts the cooldown and makes
	/// the pick in the same frame.
	/// </summary>
	public void RandomizerButton () 
	{
		SoundEffects (0);
		
		isButtonActive = true;
		// The coroutine runs on this MonoBehaviour, so disabling the object before 0.5 s passes
		// would leave isButtonActive true.
		StartCoroutine (ResetButton(0.5f));
		Randomizer();
	}
	
	/// <summary>
	/// Waits in scaled game time and then reopens the button through Update.
	/// </summary>
	IEnumerator ResetButton(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		
		isButtonActive = false;
	}
	
	/// <summary>
	/// Builds this press's candidate set: white bread is always included, and every other bread
	/// only when its PlayerPrefs key holds exactly 1 (a missing key reads as 0).
	/// </summary>
	void Randomizer () 
	{
		// Because this flag is always set, at least one clone is spawned, so the Random.Range call
		// in ActivateChosenOne never gets an empty range.
		whiteBreadTrue = true;
		if (PlayerPrefs.GetInt ("Toasty") == 1)
		{
			toastyTrue = true;
		}
		if (PlayerPrefs.GetInt ("Uncrustable") == 1)
		{
			uncrustableTrue = true;
		}
		if (PlayerPrefs.GetInt ("Wheaty") == 1)
		{
			wheatyTrue = true;
		}
		if (PlayerPrefs.GetInt ("Corny") == 1)
		{
			cornyTrue = true;
		}
		if (PlayerPrefs.GetInt ("Fruity") == 1)
		{
			fruityTrue = true;
		}
		if (PlayerPrefs.GetInt ("Jelly") == 1)
		{
			jellyTrue = true;
		}
		if (PlayerPrefs.GetInt ("Moldy") == 1)
		{
			moldyTrue = true;
		}
		if (PlayerPrefs.GetInt ("Bit") == 1)
		{
			bitTrue = true;
		}
		if (PlayerPrefs.GetInt ("Burnt") == 1)
		{
			burntTrue = true;
		}
		if (PlayerPrefs.GetInt ("Buttered") == 1)
		{
			butteredTrue = true;
		}
		if (PlayerPrefs.GetInt ("Soggy") == 1)
		{
			soggyTrue = true;
		}
		if (PlayerPrefs.GetInt ("Nutty") == 1)
		{
			nuttyTrue = true;
		}
		if (PlayerPrefs.GetInt ("Cinny") == 1)
		{
			cinnyTrue = true;
		}
		if (PlayerPrefs.GetInt ("Ray") == 1)
		{
			rayTrue = true;
		}
		
		// Must come after all flags are set, since SpawnTrue reads and clears them.
		SpawnTrue();
	}
	
	/// <summary>
	/// For each set flag, in fixed allBreads order, creates one inactive clone and appends it to
	/// unlockedBreads. For example, with Toasty and Moldy unlocked, slot 0 gets allBreads[0], slot
	/// 1 gets allBreads[1] and slot 2 gets allBreads[7], leaving unlockedArrayPlacement at 3.
	/// </summary>
	void SpawnTrue () 
	{
		if (whiteBreadTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[0], spawnPos.position, spawnPos.rotation);
			// Clones start inactive, so the later name search (which skips inactive objects) can
			// only find the one ActivateChosenOne switches on.
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			// Every clone, chosen or not, is destroyed 0.25 s later. That is before the 0.5 s
			// cooldown reopens the button, so clones from an earlier press are gone by the next
			// search.
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			// Clearing the flag means the next press rebuilds the candidates from PlayerPrefs
			// instead of reusing this press's set.
			whiteBreadTrue = false;
		}
		if (toastyTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[1], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			toastyTrue = false;
		}
		if (uncrustableTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[2], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			uncrustableTrue = false;
		}
		if (wheatyTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[3], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			wheatyTrue = false;
		}
		if (cornyTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[4], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			cornyTrue = false;
		}
		if (fruityTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[5], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			fruityTrue = false;
		}
		if (jellyTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[6], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			jellyTrue = false;
		}
		if (moldyTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[7], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			moldyTrue = false;
		}
		if (bitTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[8], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			bitTrue = false;
		}
		if (burntTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[9], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			burntTrue = false;
		}
		if (butteredTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[10], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			butteredTrue = false;
		}
		if (soggyTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[11], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			soggyTrue = false;
		}
		if (nuttyTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[12], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			nuttyTrue = false;
		}
		if (cinnyTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[13], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			cinnyTrue = false;
		}
		if (rayTrue == true) 
		{
			unlockedBreads[unlockedArrayPlacement] = (GameObject) Instantiate (allBreads[14], spawnPos.position, spawnPos.rotation);
			unlockedBreads[unlockedArrayPlacement].SetActive(false);
			Destroy (unlockedBreads[unlockedArrayPlacement],0.25f);
			unlockedArrayPlacement++;
			rayTrue = false;
		}
		
		// Runs after every candidate is spawned, so the random range covers them all.
		ActivateChosenOne();
	}
	
	/// <summary>
	/// Chooses uniformly among the clones spawned this press.
	/// </summary>
	void ActivateChosenOne () 
	{
		// The integer overload of Random.Range excludes the upper bound, giving an index from 0 to
		// unlockedArrayPlacement - 1. With 3 clones it returns 0, 1 or 2; picking 2 in the earlier
		// example activates the Moldy clone.
		int randomDead = Random.Range (0, unlockedArrayPlacement);
		unlockedBreads[randomDead].SetActive(true);
		
		SearchForActive();
	}
	
	/// <summary>
	/// Works out which bread was chosen by finding the only active clone by name. It then sets that
	/// bread's OverLordScript flag true and the other fourteen false, and stores a number from 1 to
	/// 15 under the "Bread" PlayerPrefs key.
	/// </summary>
	void SearchForActive () 
	{
		// Reset here so the next press writes from slot 0 again.
		unlockedArrayPlacement = 0;
		
		// The checks are separate ifs, not else-ifs; with only one active clone, exactly one
		// branch runs.
		if (GameObject.Find ("WhiteBreadR(Clone)"))
		{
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
			
			
			// The stored number is one more than the allBreads index spawned for the same bread:
			// white bread uses index 0 and stores 1, and in the Moldy example index 7 stores 8.
			PlayerPrefs.SetFloat("Bread", 1);
		}
		if (GameObject.Find ("ToastyR(Clone)"))
		{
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
			
			
			PlayerPrefs.SetFloat("Bread", 2);
		}
		if (GameObject.Find ("UncrustableR(Clone)"))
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
			
			
			PlayerPrefs.SetFloat("Bread", 3);
		}
		if (GameObject.Find ("WheatyR(Clone)"))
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
			
			
			PlayerPrefs.SetFloat("Bread", 4);
		}
		if (GameObject.Find ("CornyR(Clone)"))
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
			
			
			PlayerPrefs.SetFloat("Bread", 5);
		}
		if (GameObject.Find ("FruityR(Clone)"))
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
			
			
			PlayerPrefs.SetFloat("Bread", 6);
		}
		if (GameObject.Find ("JellyR(Clone)"))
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
			
			
			PlayerPrefs.SetFloat("Bread", 7);
		}
		if (GameObject.Find ("MoldyR(Clone)"))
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
			
			
			PlayerPrefs.SetFloat("Bread", 8);
		}
		if (GameObject.Find ("BitR(Clone)"))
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
			
			
			PlayerPrefs.SetFloat("Bread", 9);
		}
		if (GameObject.Find ("BurntR(Clone)"))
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
			
			
			PlayerPrefs.SetFloat("Bread", 10);
		}
		if (GameObject.Find ("ButteredR(Clone)"))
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
			
			PlayerPrefs.SetFloat("Bread", 11);
		}
		if (GameObject.Find ("SoggyR(Clone)"))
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
			
			
			PlayerPrefs.SetFloat("Bread", 12);
		}
		if (GameObject.Find ("NuttyR(Clone)"))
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
			
			
			PlayerPrefs.SetFloat("Bread", 13);
		}
		if (GameObject.Find ("CinnyR(Clone)"))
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
			
			PlayerPrefs.SetFloat("Bread", 14);
		}
		// Last check in the chain: index 14 in allBreads stores 15, the highest value written to
		// "Bread".
		if (GameObject.Find ("RayR(Clone)"))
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
			
			PlayerPrefs.SetFloat("Bread", 15);
		}
	}
}
