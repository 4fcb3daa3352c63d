/*
 * Picks a random prize number, records the matching unlock in PlayerPrefs, then switches to
 * PrizeScene after a delay. Nothing in this class sets randomize to true. Once it is true,
 * Randomizer draws counter in the range 1 to 53 and queues the delayed load. From the following
 * frame, SavingPrefs reacts to the stored counter. Each number maps to one named PlayerPrefs flag
 * and adds one to either the bread or the skin count on the OverLordScript found at Start, then
 * writes that count back. SavingPrefs runs every frame until the scene changes, so a per-item flag
 * keeps each prize from being counted more than once.
 */
using UnityEngine;
using System.Collections;

public class LoadPrizeScene : MonoBehaviour {

	/// <summary>
	/// Holds the breadUnlocked and skinsUnlocked counters that the unlock branches increment and
	/// copy into PlayerPrefs. It is dereferenced only inside an unlock branch, so while counter is
	/// 0 it is never touched.
	/// </summary>
	OverLordScript lord;

	/// <summary>
	/// The drawn prize number. 0 means no draw yet and matches no branch in SavingPrefs. After a
	/// draw it holds a value from 1 to 53 and keeps it, so SavingPrefs sees the same number on
	/// every frame until the scene is replaced.
	/// </summary>
	public int counter;
	/// <summary>
	/// One-shot request flag: setting it true causes one draw and one delayed scene load, after
	/// which Randomizer clears it.
	/// </summary>
	public bool randomize;
	/// <summary>
	/// Raised when a prize that was not yet owned is granted; it mirrors the NewPrize key written
	/// in the same branch. Nothing in this class sets it back to false.
	/// </summary>
	public bool newPrize;

	// Use this for initialization
	void Start () {
		// Looks the object up by name once. If no object called OverLord exists, GetComponent on
		// the null result throws, and the unlock branches could not update counts.
		lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
		// Resetting here means a value typed into the inspector is discarded, so no unlock runs
		// before the first draw.
		counter = 0;
	}
	
	// Update is called once per frame
	void Update () {
	   // SavingPrefs runs before Randomizer, so a number drawn this frame is first processed on
	   // the next frame. On the drawing frame, SavingPrefs still sees the previous value, which is
	   // 0 before any draw.
	   SavingPrefs ();
	   // Runs every frame but does nothing unless the request flag is set, so its cost while idle
	   // is a single bool test.
	   Randomizer ();
	}

	/// <summary>
	/// Turns a pending request into a drawn number plus a delayed scene change. The load waits 3
	/// seconds, which leaves frames in between for SavingPrefs to record the prize.
	/// </summary>
	void Randomizer()
	{
		if (randomize) {
						// With int arguments, Random.Range excludes the upper bound, so Range(1,
						// 54) yields 1 to 53, one value per branch in SavingPrefs. For example, a
						// result of 26 selects the Jelly bread and a result of 7 selects KingSkin.
						counter = Random.Range (1, 54);

						// Writes the drawn number to the Unity console, which shows which branch
						// SavingPrefs will take on the next frame.
						Debug.Log (counter);
						StartCoroutine (LoadScene (3f));
						// Clearing the flag after starting the coroutine keeps one request from
						// drawing a new number and starting another load on every frame.
						randomize = false;
				}
	}

	/// <summary>
	/// Maps the current counter to one prize. Numbers 1–5, 26–31 and 48–50 are bread, counted in
	/// breadUnlocked and saved as BreadUnlocked: 14 in all. Numbers 6–25, 32–47 and 51–53 are
	/// skins, counted in skinsUnlocked and saved as SkinUnlocked: 39 in all. Every branch follows
	/// the same steps, and because counter holds one value at a time, at most one branch runs per
	/// call. The method runs every frame, so every write here must be harmless to repeat; only the
	/// guarded writes change counts.
	/// </summary>
	void SavingPrefs()
	{
		// Unlocked is rewritten with the drawn number on every frame, whether or not the item was
		// already owned, so it carries the latest draw regardless of ownership.
		if (counter == 1) {
						PlayerPrefs.SetInt ("Unlocked", 1);
						// The item's own key reads as 0 when absent, which marks the item as not
						// yet owned. For example, on the first frame with counter 1 and no Toasty
						// key, breadUnlocked goes from, say, 2 to 3. Later frames read Toasty as 1
						// and skip the block, so the count rises only once per item, however often
						// it is drawn again.
						if (PlayerPrefs.GetInt ("Toasty", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								// The in-memory flag and the NewPrize key are raised only for a
								// first-time unlock. A repeat draw of an owned item leaves both
								// untouched.
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								// Setting the item key inside the guarded block, in the same frame
								// as the increment, is what stops the next frame from counting the
								// item again.
								PlayerPrefs.SetInt ("Toasty", 1);
								// The count is copied from the OverLordScript after the increment,
								// so the saved value matches the in-memory one. It is a running
								// total of unlocked bread, not the item number.
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}
				}

		if (counter == 2) {
						PlayerPrefs.SetInt ("Unlocked", 2);
						if (PlayerPrefs.GetInt ("Uncrustable", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Uncrustable", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}
				}

		if (counter == 3) {
						PlayerPrefs.SetInt ("Unlocked", 3);
						if (PlayerPrefs.GetInt ("Wheaty", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Wheaty", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}
				}

		if (counter == 4) {
						PlayerPrefs.SetInt ("Unlocked", 4);
						if (PlayerPrefs.GetInt ("Corny", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Corny", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}
				}

		if (counter == 5) {
						PlayerPrefs.SetInt ("Unlocked", 5);
						if (PlayerPrefs.GetInt ("Fruity", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Fruity", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}

		}

		// First skin branch. It follows the same pattern as the bread branches, but it increments
		// skinsUnlocked and writes the SkinUnlocked key instead. A skin draw never changes the
		// bread count, and a bread draw never changes the skin count.
		if (counter == 6) {
						PlayerPrefs.SetInt ("Unlocked", 6);
						if (PlayerPrefs.GetInt ("BabySkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("BabySkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		// Same steps as the neighbouring skin branches. For example, with skinsUnlocked at 4, a
		// first draw of 7 stores 5 under SkinUnlocked and sets KingSkin to 1; a second draw of 7
		// only rewrites Unlocked.
		if (counter == 7) {
						PlayerPrefs.SetInt ("Unlocked", 7);
						if (PlayerPrefs.GetInt ("KingSkin", 0) == 0) {
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("KingSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}
				}

		if (counter == 8) {
						PlayerPrefs.SetInt ("Unlocked", 8);
						if (PlayerPrefs.GetInt ("NinjaSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("NinjaSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 9) {
						PlayerPrefs.SetInt ("Unlocked", 9);
						if (PlayerPrefs.GetInt ("PunkSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("PunkSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 10) {
						PlayerPrefs.SetInt ("Unlocked", 10);
						if (PlayerPrefs.GetInt ("ClownSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("ClownSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 11) {
						PlayerPrefs.SetInt ("Unlocked", 11);
						if (PlayerPrefs.GetInt ("RobotSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("RobotSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 12) {
						PlayerPrefs.SetInt ("Unlocked", 12);
						if (PlayerPrefs.GetInt ("WizardSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("WizardSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}
				}

		if (counter == 13) {
						PlayerPrefs.SetInt ("Unlocked", 13);
						if (PlayerPrefs.GetInt ("BunnySkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("BunnySkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}
				}

		if (counter == 14) {
						PlayerPrefs.SetInt ("Unlocked", 14);
						if (PlayerPrefs.GetInt ("CatSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("CatSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}
				}

		if (counter == 15) {
						PlayerPrefs.SetInt ("Unlocked", 15);
						if (PlayerPrefs.GetInt ("FuzzySkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("FuzzySkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}
				}

		if (counter == 16) {
						PlayerPrefs.SetInt ("Unlocked", 16);
						if (PlayerPrefs.GetInt ("AthleteSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("AthleteSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}
				}

		if (counter == 17) {
						PlayerPrefs.SetInt ("Unlocked", 17);
						if (PlayerPrefs.GetInt ("AngelSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("AngelSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 18) {
						PlayerPrefs.SetInt ("Unlocked", 18);
						if (PlayerPrefs.GetInt ("KnightSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("KnightSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}
				}

		if (counter == 19) {
						PlayerPrefs.SetInt ("Unlocked", 19);
						if (PlayerPrefs.GetInt ("QueenSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("QueenSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 20) {
						PlayerPrefs.SetInt ("Unlocked", 20);
						if (PlayerPrefs.GetInt ("GhostSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("GhostSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 21) {
						PlayerPrefs.SetInt ("Unlocked", 21);
						if (PlayerPrefs.GetInt ("ScotsmanSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("ScotsmanSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 22) {
						PlayerPrefs.SetInt ("Unlocked", 22);
						if (PlayerPrefs.GetInt ("SuperheroSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("SuperheroSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 23) {
						PlayerPrefs.SetInt ("Unlocked", 23);
						if (PlayerPrefs.GetInt ("DinosaurSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("DinosaurSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}
				}

		if (counter == 24) {
						PlayerPrefs.SetInt ("Unlocked", 24);
						if (PlayerPrefs.GetInt ("PirateSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("PirateSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}
				}

		if (counter == 25) {
						PlayerPrefs.SetInt ("Unlocked", 25);
						if (PlayerPrefs.GetInt ("VikingSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("VikingSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		// Numbers 26 to 31 switch back to bread items, so they add to breadUnlocked and
		// BreadUnlocked rather than to the skin totals.
		if (counter == 26) {
						PlayerPrefs.SetInt ("Unlocked", 26);
						if (PlayerPrefs.GetInt ("Jelly", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Jelly", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}

		}

		if (counter == 27) {
						PlayerPrefs.SetInt ("Unlocked", 27);
						if (PlayerPrefs.GetInt ("Moldy", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Moldy", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}

		}

		if (counter == 28) {
						PlayerPrefs.SetInt ("Unlocked", 28);
						if (PlayerPrefs.GetInt ("Bit", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Bit", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}

		}

		if (counter == 29) {
						PlayerPrefs.SetInt ("Unlocked", 29);
						if (PlayerPrefs.GetInt ("Burnt", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Burnt", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}

		}

		if (counter == 30) {
						PlayerPrefs.SetInt ("Unlocked", 30);
						if (PlayerPrefs.GetInt ("Buttered", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Buttered", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}

		}

		if (counter == 31) {
						PlayerPrefs.SetInt ("Unlocked", 31);
						if (PlayerPrefs.GetInt ("Soggy", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Soggy", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}

		}

		// Numbers 32 to 47 are skins again, each guarded by its own key.
		if (counter == 32) {
						PlayerPrefs.SetInt ("Unlocked", 32);
						if (PlayerPrefs.GetInt ("BumSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("BumSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 33) {
						PlayerPrefs.SetInt ("Unlocked", 33);
						if (PlayerPrefs.GetInt ("ChefSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("ChefSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 34) {
						PlayerPrefs.SetInt ("Unlocked", 34);
						if (PlayerPrefs.GetInt ("UnicornSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("UnicornSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 35) {
						PlayerPrefs.SetInt ("Unlocked", 35);
						if (PlayerPrefs.GetInt ("CoolKidSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("CoolKidSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 36) {
						PlayerPrefs.SetInt ("Unlocked", 36);
						if (PlayerPrefs.GetInt ("NerdSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("NerdSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 37) {
						PlayerPrefs.SetInt ("Unlocked", 37);
						if (PlayerPrefs.GetInt ("PenguinSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("PenguinSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 38) {
						PlayerPrefs.SetInt ("Unlocked", 38);
						if (PlayerPrefs.GetInt ("ThiefSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("ThiefSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 39) {
						PlayerPrefs.SetInt ("Unlocked", 39);
						if (PlayerPrefs.GetInt ("GrandmaSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("GrandmaSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 40) {
						PlayerPrefs.SetInt ("Unlocked", 40);
						if (PlayerPrefs.GetInt ("OctopusSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("OctopusSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 41) {
						PlayerPrefs.SetInt ("Unlocked", 41);
						if (PlayerPrefs.GetInt ("PokerSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("PokerSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 42) {
						PlayerPrefs.SetInt ("Unlocked", 42);
						if (PlayerPrefs.GetInt ("SharkSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("SharkSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 43) {
						PlayerPrefs.SetInt ("Unlocked", 43);
						if (PlayerPrefs.GetInt ("ZombieSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("ZombieSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 44) {
						PlayerPrefs.SetInt ("Unlocked", 44);
						if (PlayerPrefs.GetInt ("AstroSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("AstroSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 45) {
						PlayerPrefs.SetInt ("Unlocked", 45);
						if (PlayerPrefs.GetInt ("HulaSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("HulaSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 46) {
						PlayerPrefs.SetInt ("Unlocked", 46);
						if (PlayerPrefs.GetInt ("SwimmerSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("SwimmerSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 47) {
						PlayerPrefs.SetInt ("Unlocked", 47);
						if (PlayerPrefs.GetInt ("TikiSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("TikiSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		// Numbers 48 to 50 are the last bread prizes.
		if (counter == 48) {
						PlayerPrefs.SetInt ("Unlocked", 48);
						if (PlayerPrefs.GetInt ("Nutty", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Nutty", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}

		}

		if (counter == 49) {
						PlayerPrefs.SetInt ("Unlocked", 49);
						if (PlayerPrefs.GetInt ("Cinny", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Cinny", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}

		}

		if (counter == 50) {
						PlayerPrefs.SetInt ("Unlocked", 50);
						if (PlayerPrefs.GetInt ("Ray", 0) == 0) {
								//UNLOCK ITEM
								lord.breadUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("Ray", 1);
								PlayerPrefs.SetInt ("BreadUnlocked", lord.breadUnlocked);
						}

		}

		// Numbers 51 to 53 are skins.
		if (counter == 51) {
						PlayerPrefs.SetInt ("Unlocked", 51);
						if (PlayerPrefs.GetInt ("PizzaSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("PizzaSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		if (counter == 52) {
						PlayerPrefs.SetInt ("Unlocked", 52);
						if (PlayerPrefs.GetInt ("SoldierSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("SoldierSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}

		}

		// 53 is the highest value Random.Range(1, 54) can return, so this is the last reachable
		// branch. Any counter outside 1–53 falls through every test and writes nothing.
		if (counter == 53) {
						PlayerPrefs.SetInt ("Unlocked", 53);
						if (PlayerPrefs.GetInt ("SombreroSkin", 0) == 0) {
								//UNLOCK ITEM
								lord.skinsUnlocked++;
								newPrize = true;
								PlayerPrefs.SetInt ("NewPrize", 1);

								PlayerPrefs.SetInt ("SombreroSkin", 1);
								PlayerPrefs.SetInt ("SkinUnlocked", lord.skinsUnlocked);
						}
				}
	}

	/// <summary>
	/// Started by Randomizer. It waits waitTime seconds of scaled game time, then loads the scene
	/// by name, which replaces the current scene. Until then Update keeps running, so SavingPrefs
	/// repeats its writes for the drawn number on every frame of the wait.
	/// </summary>
	IEnumerator LoadScene(float waitTime) {
		yield return new WaitForSeconds (waitTime);
		// The name is used as given, so a scene named PrizeScene has to be available to the build
		// for the load to succeed.
		Application.LoadLevel ("PrizeScene");
	}
}
