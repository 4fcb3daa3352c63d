/*
 * Turns each completed store purchase into saved game state for bread types and skins. Start finds
 * the OverLordScript on the scene object named "OverLord", initializes the Soomla store with a new
 * Microtransactions_Bread, and subscribes a handler to the market-purchase event. For each known
 * item ID, the handler first records ownership. A PlayerPrefs key goes from 0 to 1, and the bread
 * or skin unlock counter on the OverLordScript goes up by one and is saved. It then selects the
 * item: its boolean is set true, the sibling booleans are cleared, and a numeric code is stored
 * under "Bread" or "Skins". The handler reads the cached OverLordScript on every call, so Start
 * must have assigned it before any purchase arrives.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Soomla;
using Soomla.Store;
using UnityEngine.SocialPlatforms;

/// <summary>
/// A MonoBehaviour with no per-frame work. Everything it does is wired up in Start; after that it
/// acts only through the purchase handler that Start attaches to the store event.
/// </summary>
public class Microtransactions_Bread_Billing : MonoBehaviour {
    /// <summary>
    /// Cached OverLordScript found in Start. It holds every unlock counter and selection flag the
    /// purchase handler writes. The handler refers to this field through the component instance
    /// rather than copying its value, so it reads lord at the moment each purchase arrives. The
    /// field must therefore be non-null by the time the first purchase event fires.
    /// </summary>
    OverLordScript lord;
    // Use this for initialization
    void Start () {
        // GameObject.Find matches active objects by exact name and returns null when none matches,
        // and GetComponent on that null result throws. The scene therefore needs an active object
        // named "OverLord" carrying an OverLordScript when this Start runs. The lookup walks the
        // scene, so it is done once here and the result is reused for every purchase.
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
        // The store is initialized with a new Microtransactions_Bread before the handler is
        // attached. The switch below compares each purchased item's ID with its case labels using
        // C#'s ordinal, case-sensitive string comparison. An ID that differs even in letter case
        // from every label falls into the default branch and changes nothing.
        SoomlaStore.Initialize(new Microtransactions_Bread());
        // The handler is an anonymous delegate and no reference to it is kept, so nothing in this
        // class can remove it with -=. Each run of this Start adds one more subscription.
        // Subscribing after lord is assigned means the handler can use lord from its very first
        // call. The delegate receives the purchased item, a payload string and a dictionary; only
        // the item's ID is consulted.
        StoreEvents.OnMarketPurchase += 
          delegate (PurchasableVirtualItem pvi, string payload, Dictionary<string, string> extra)
        {
            // Dispatches on the purchased item's ID, and each case follows one shape. If the
            // ownership key reads 0, which is also what GetInt returns for a key never written,
            // the key is set to 1 and one more unlock is counted. Then, if the key reads 1, the
            // item is selected. A repeat purchase of an owned item skips the counter and only
            // re-selects. A stored value other than 0 or 1 skips both steps.
            switch (pvi.ID)
            {
                // "bread_toasty" maps to ownership key "Toasty" and to selection code 2 under
                // "Bread". On a fresh install GetInt("Toasty") returns 0, so the key becomes 1 and
                // breadUnlocked rises by one, for example from 0 to 1. The second test then reads
                // the 1 just written and selects toasty, all within this one event.
                case "bread_toasty":
                    if (PlayerPrefs.GetInt("Toasty") == 0)
                    {
                        PlayerPrefs.SetInt("Toasty", 1);
                        // The saved total is derived from lord's in-memory counter, not from the
                        // stored key. If breadUnlocked holds 3, then 4 is written to
                        // "BreadUnlocked", replacing whatever that key held before. The field is
                        // updated first so that the value written and the value lord keeps are the
                        // same number.
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    // This is a separate if rather than an else. It therefore also runs straight
                    // after the block above flips the key from 0 to 1, which is what lets a first
                    // purchase both unlock and select the item in a single event.
                    if (PlayerPrefs.GetInt("Toasty") == 1)
                    {
                        // After this block toasty is the only bread flag left true: it is set, and
                        // the other fourteen bread flags, whiteBread among them, are cleared. If
                        // jelly was selected before this purchase, jelly ends up false here, so
                        // the previous choice is dropped rather than kept alongside.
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
                        // Code 2 is written as a float, while the ownership keys are written as
                        // ints, so code that reads "Bread" needs the float accessor. No case in
                        // this handler writes 1 to "Bread", and whiteBread is only ever cleared
                        // here, never set true.
                        PlayerPrefs.SetFloat("Bread", 2); }
                    break;
                // "bread_uncrusty" maps to ownership key "Uncrustable", field uncrustable and code
                // 3. The product ID, the key and the field are spelled differently, so a search
                // for one of them will not find the others.
                case "bread_uncrusty":
                    if (PlayerPrefs.GetInt("Uncrustable") == 0)
                    {
                        PlayerPrefs.SetInt("Uncrustable", 1);
                        // Each bread case increments the same breadUnlocked counter. So if toasty
                        // was bought first and brought it to 1, a first purchase of uncrusty makes
                        // it 2, and 2 is then saved under "BreadUnlocked".
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Uncrustable") == 1)
                    {
                        // Buying uncrusty while toasty is selected switches the selection:
                        // uncrustable becomes true and toasty is among the fourteen flags cleared.
                        // The code under "Bread" moves from 2 to 3 in the same step.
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
                    break;
                // "bread_wheaty" maps to key "Wheaty" and code 4. The opening brace shares a line
                // with the if, but the logic is the same unlock-then-select pair as in the other
                // cases.
                case "bread_wheaty":
                    if (PlayerPrefs.GetInt("Wheaty") == 0) { 
                        PlayerPrefs.SetInt("Wheaty", 1);
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    // On a repeat purchase "Wheaty" already reads 1, so the block above is skipped
                    // and breadUnlocked stays, for example, at 5. This block still runs, setting
                    // wheaty, clearing the other bread flags and rewriting code 4.
                    if (PlayerPrefs.GetInt("Wheaty") == 1)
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
                    break;
                // "bread_corny" maps to key "Corny" and code 5. The counter and the per-item key
                // are written separately, so a first corny purchase raises "BreadUnlocked" by one
                // and sets "Corny" to 1. A later purchase changes neither of them.
                case "bread_corny":
                    if (PlayerPrefs.GetInt("Corny") == 0)
                    {
                        PlayerPrefs.SetInt("Corny", 1);
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Corny") == 1)
                    {
                        // corny is set and fourteen siblings cleared, with wheaty among them.
                        // Anything else that reads these flags therefore sees a single selected
                        // bread after this runs.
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
                    break;
                // "bread_fruity" maps to key "Fruity" and code 6. Selecting fruity after buying
                // corny changes "Bread" from 5 to 6 and leaves "Corny" at 1, so ownership of corny
                // is kept while it stops being selected.
                case "bread_fruity":
                    if (PlayerPrefs.GetInt("Fruity") == 0)
                    {
                        PlayerPrefs.SetInt("Fruity", 1);
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Fruity") == 1)
                    {
                        // fruity becomes the selected bread. The order in which the other flags
                        // are cleared differs from case to case, but every bread case sets its own
                        // flag and clears the other fourteen.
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
                        // Code 6 overwrites any earlier value under "Bread", so only the most
                        // recent selection is stored. Earlier selections leave no trace apart from
                        // their ownership keys.
                        PlayerPrefs.SetFloat("Bread", 6);
                    }
                    break;
                // "bread_jelly" maps to key "Jelly" and code 7. Suppose three breads are already
                // owned and breadUnlocked is 3. A first jelly purchase makes it 4, and the second
                // test then selects jelly with code 7.
                case "bread_jelly":
                    if (PlayerPrefs.GetInt("Jelly") == 0)
                    {
                        PlayerPrefs.SetInt("Jelly", 1);
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Jelly") == 1)
                    {
                        // jelly is set and the other breads cleared, fruity included. The
                        // selection is therefore exclusive even when the purchase arrives while a
                        // different bread is active.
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
                    break;
                // "bread_moldy" maps to key "Moldy" and code 8. The unlock step runs only while
                // "Moldy" reads exactly 0, so at most one increment of breadUnlocked can come from
                // moldy, however many times it is bought.
                case "bread_moldy":
                    if (PlayerPrefs.GetInt("Moldy") == 0)
                    {
                        PlayerPrefs.SetInt("Moldy", 1);
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Moldy") == 1)
                    {
                        // moldy becomes the only true bread flag; jelly and the rest are cleared.
                        // Code 8 is then stored under "Bread".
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
                    break;
                // "bread_bitey" maps to ownership key "Bit" and field bit, so three different
                // spellings refer to the same item. The case writes code 9 under "Bread".
                case "bread_bitey":
                    if (PlayerPrefs.GetInt("Bit") == 0)
                    {
                        PlayerPrefs.SetInt("Bit", 1);
                        // With eight breads counted before this purchase, a first bitey purchase
                        // makes breadUnlocked 9, which is saved under "BreadUnlocked". The counter
                        // and the "Bread" code are independent numbers that can happen to match.
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Bit") == 1)
                    {
                        // bit is set and moldy, burnt and the others are cleared, so the
                        // previously selected bread always loses its flag here.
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
                    break;
                // "bread_burny" maps to key "Burnt", field burnt and code 10. The ID ends in
                // "burny" while the key and field use "Burnt" and "burnt", so all three spellings
                // must be kept in step when this case is edited.
                case "bread_burny":
                    if (PlayerPrefs.GetInt("Burnt") == 0)
                    {
                        PlayerPrefs.SetInt("Burnt", 1);
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Burnt") == 1)
                    {
                        // burnt is set, and bit and moldy are among the flags cleared. Code 10
                        // follows under "Bread".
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
                    break;
                // "bread_buttery" maps to key "Buttered", field buttered and code 11. As in the
                // other cases, a first purchase writes three values: "Buttered", "BreadUnlocked"
                // and "Bread". A repeat purchase writes only "Bread".
                case "bread_buttery":
                    if (PlayerPrefs.GetInt("Buttered") == 0)
                    {
                        PlayerPrefs.SetInt("Buttered", 1);
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Buttered") == 1)
                    {
                        // buttered becomes the selected bread. moldy and soggy are cleared
                        // alongside the rest, and then "Bread" is set to 11.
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
                    break;
                // "bread_soggy" maps to key "Soggy" and code 12. If "Soggy" somehow held 2, both
                // tests would fail and the purchase would neither count nor select.
                case "bread_soggy":
                    if (PlayerPrefs.GetInt("Soggy") == 0)
                    {
                        PlayerPrefs.SetInt("Soggy", 1);
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Soggy") == 1)
                    {
                        // soggy is set and the other fourteen bread flags are cleared, buttered
                        // included, before code 12 is stored.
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
                    break;
                // "bread_nutty" maps to key "Nutty" and code 13. When a twelfth bread is unlocked,
                // breadUnlocked goes, for example, from 11 to 12 and that value is saved.
                case "bread_nutty":
                    if (PlayerPrefs.GetInt("Nutty") == 0)
                    {
                        PlayerPrefs.SetInt("Nutty", 1);
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Nutty") == 1)
                    {
                        // nutty is set and soggy and the rest are cleared, keeping a single bread
                        // selected.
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
                    break;
                // "bread_cinny" maps to key "Cinny" and code 14, the second-highest bread code
                // written here.
                case "bread_cinny":
                    if (PlayerPrefs.GetInt("Cinny") == 0)
                    {
                        PlayerPrefs.SetInt("Cinny", 1);
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Cinny") == 1)
                    {
                        // cinny is set and nutty, ray and the others are cleared, and then code 14
                        // is stored.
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
                    break;
                // "bread_ray" maps to key "Ray" and code 15, the last bread case. Bread codes 2
                // through 15 follow the order of the cases, one code per bread ID.
                case "bread_ray":
                    if (PlayerPrefs.GetInt("Ray") == 0)
                    {
                        PlayerPrefs.SetInt("Ray", 1);
                        lord.breadUnlocked += 1;
                        PlayerPrefs.SetInt("BreadUnlocked", lord.breadUnlocked);
                    }
                    if (PlayerPrefs.GetInt("Ray") == 1)
                    {
                        // ray is set and cinny and nutty are cleared along with the rest. With
                        // every bread owned, breadUnlocked has been raised fourteen times by this
                        // handler, once per bread case, on top of whatever value lord started
                        // with.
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
                        // 15 is the highest code this handler writes under "Bread".
                        PlayerPrefs.SetFloat("Bread", 15);
                    }
                    break;
                // Skin cases mirror the bread logic with their own records: ownership keys ending
                // in "Skin", the skinsUnlocked counter saved under "SkinUnlocked", and a selection
                // code under "Skins". "skin_baby" maps to "BabySkin" and code 1, the lowest skin
                // code.
                case "skin_baby":
                    if (PlayerPrefs.GetInt("BabySkin") == 0)
                    {
                        PlayerPrefs.SetInt("BabySkin", 1);
                        // skinsUnlocked is counted separately from breadUnlocked; a first baby
                        // purchase turns, say, 4 into 5. The total is saved under the singular key
                        // "SkinUnlocked", whose spelling differs from the plural field name.
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("BabySkin") == 1)
                    {
                        // This block writes forty skin flags: babySkin is set true and the other
                        // thirty-nine are set false. noSkin is among those cleared, and no case in
                        // this handler sets noSkin back to true.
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
                        // Code 1 is stored as a float under "Skins". Skin codes run from 1 to 39
                        // in case order, one code per skin ID.
                        PlayerPrefs.SetFloat("Skins", 1);
                    }
                    break;
                // "skin_king" maps to "KingSkin" and code 2. Buying it while baby is selected
                // clears babySkin below and moves "Skins" from 1 to 2.
                case "skin_king":
                    if (PlayerPrefs.GetInt("KingSkin") == 0)
                    {
                        PlayerPrefs.SetInt("KingSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("KingSkin") == 1)
                    {
                        // kingSkin is set, and babySkin, noSkin and the other skins are cleared,
                        // so only one skin stays selected.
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
                    break;
                // "skin_ninja" maps to "NinjaSkin" and code 3. On a repeat purchase, "NinjaSkin"
                // already reads 1, so skinsUnlocked is left unchanged and only the selection is
                // reapplied.
                case "skin_ninja":
                    if (PlayerPrefs.GetInt("NinjaSkin") == 0)
                    {
                        PlayerPrefs.SetInt("NinjaSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("NinjaSkin") == 1)
                    {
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
                    break;
                // "skin_punk" maps to key "PunkSkin" and field punkRockSkin, with code 4. The key
                // and the field use different words for this item.
                case "skin_punk":
                    if (PlayerPrefs.GetInt("PunkSkin") == 0)
                    {
                        PlayerPrefs.SetInt("PunkSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("PunkSkin") == 1)
                    {
                        // punkRockSkin is set and the remaining skin flags are cleared, king and
                        // ninja among them.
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
                    break;
                // "skin_clown" maps to "ClownSkin" and code 5. A first purchase with skinsUnlocked
                // at 4 makes it 5 and saves 5 under "SkinUnlocked".
                case "skin_clown":
                    if (PlayerPrefs.GetInt("ClownSkin") == 0)
                    {
                        PlayerPrefs.SetInt("ClownSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("ClownSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 5);
                    }
                    break;
                // "skin_robot" maps to "RobotSkin" and code 6. Both tests compare with exact
                // values, so an ownership key holding 2 or more makes this case do nothing.
                case "skin_robot":
                    if (PlayerPrefs.GetInt("RobotSkin") == 0)
                    {
                        PlayerPrefs.SetInt("RobotSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("RobotSkin") == 1)
                    {
                        // robotSkin is set and clownSkin and the rest are cleared, and then
                        // "Skins" becomes 6.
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
                    break;
                // "skin_wizard" maps to "WizardSkin" and code 7. Selecting wizard after robot
                // replaces code 6 with 7; "RobotSkin" stays 1, so robot remains owned.
                case "skin_wizard":
                    if (PlayerPrefs.GetInt("WizardSkin") == 0)
                    {
                        PlayerPrefs.SetInt("WizardSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("WizardSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 7);
                    }
                    break;
                // "skin_bunnyears" maps to key "BunnySkin" and field bunnyEarsSkin, with code 8.
                // The ID, the key and the field are each spelled differently.
                case "skin_bunnyears":
                    if (PlayerPrefs.GetInt("BunnySkin") == 0)
                    {
                        PlayerPrefs.SetInt("BunnySkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("BunnySkin") == 1)
                    {
                        // bunnyEarsSkin is set and wizardSkin and the others are cleared before
                        // code 8 is stored.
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
                    break;
                // "skin_cat" maps to "CatSkin" and code 9. Each skin case increments the one
                // shared skinsUnlocked counter, so the count does not record which skins are
                // owned; the per-skin keys do.
                case "skin_cat":
                    if (PlayerPrefs.GetInt("CatSkin") == 0)
                    {
                        PlayerPrefs.SetInt("CatSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("CatSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 9);
                    }
                    break;
                // "skin_fuzzybird" maps to key "FuzzySkin" and field fuzzyBirdSkin, with code 10.
                case "skin_fuzzybird":
                    if (PlayerPrefs.GetInt("FuzzySkin") == 0)
                    {
                        PlayerPrefs.SetInt("FuzzySkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("FuzzySkin") == 1)
                    {
                        // fuzzyBirdSkin is set, and catSkin, bunnyEarsSkin and the other skins are
                        // cleared.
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
                    break;
                // "skin_athlete" maps to "AthleteSkin" and code 11. On a fresh install the key is
                // absent, GetInt returns 0, and the purchase both counts and selects.
                case "skin_athlete":
                    if (PlayerPrefs.GetInt("AthleteSkin") == 0)
                    {
                        PlayerPrefs.SetInt("AthleteSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("AthleteSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 11);
                    }
                    break;
                // "skin_angel" maps to "AngelSkin" and code 12. Angel is the twelfth skin case,
                // and its code equals its position in the case order.
                case "skin_angel":
                    if (PlayerPrefs.GetInt("AngelSkin") == 0)
                    {
                        PlayerPrefs.SetInt("AngelSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("AngelSkin") == 1)
                    {
                        // angelSkin is set and athleteSkin and the others are cleared, leaving
                        // angel as the sole selected skin.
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
                    break;
                // "skin_knight" maps to "KnightSkin" and code 13. With twelve skins already
                // counted, a first knight purchase makes skinsUnlocked 13.
                case "skin_knight":
                    if (PlayerPrefs.GetInt("KnightSkin") == 0)
                    {
                        PlayerPrefs.SetInt("KnightSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("KnightSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 13);
                    }
                    break;
                // "skin_queen" maps to "QueenSkin" and code 14. Buying queen while king is
                // selected clears kingSkin below, so the two skins are never selected together.
                case "skin_queen":
                    if (PlayerPrefs.GetInt("QueenSkin") == 0)
                    {
                        PlayerPrefs.SetInt("QueenSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("QueenSkin") == 1)
                    {
                        // queenSkin is set, and kingSkin, knightSkin and the others are cleared.
                        // Then "Skins" becomes 14.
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
                    break;
                // "skin_ghost" maps to "GhostSkin" and code 15. A repeat ghost purchase leaves
                // "SkinUnlocked" untouched and rewrites 15 under "Skins".
                case "skin_ghost":
                    if (PlayerPrefs.GetInt("GhostSkin") == 0)
                    {
                        PlayerPrefs.SetInt("GhostSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("GhostSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 15);
                    }
                    break;
                // "skin_scotsman" maps to "ScotsmanSkin" and code 16.
                case "skin_scotsman":
                    if (PlayerPrefs.GetInt("ScotsmanSkin") == 0)
                    {
                        PlayerPrefs.SetInt("ScotsmanSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("ScotsmanSkin") == 1)
                    {
                        // scotsmanSkin is set, and ghostSkin, queenSkin and the rest are cleared.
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
                        PlayerPrefs.SetFloat("Skins", 16);
                    }
                    break;
                // "skin_superhero" maps to "SuperheroSkin" and code 17. The first purchase sets
                // "SuperheroSkin" to 1 before the second test reads it, which is why the selection
                // step sees the item as owned.
                case "skin_superhero":
                    if (PlayerPrefs.GetInt("SuperheroSkin") == 0)
                    {
                        PlayerPrefs.SetInt("SuperheroSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("SuperheroSkin") == 1)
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
                    break;
                // "skin_dino" maps to key "DinosaurSkin" and field dinosaurSkin, with code 18. The
                // ID uses the short form and the key uses the full word.
                case "skin_dino":
                    if (PlayerPrefs.GetInt("DinosaurSkin") == 0)
                    {
                        PlayerPrefs.SetInt("DinosaurSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("DinosaurSkin") == 1)
                    {
                        // dinosaurSkin is set and superheroSkin and the others are cleared before
                        // 18 is stored.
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
                        PlayerPrefs.SetFloat("Skins", 18);
                    }
                    break;
                // "skin_pirate" maps to "PirateSkin" and code 19. If skinsUnlocked was 18, a first
                // pirate purchase saves 19.
                case "skin_pirate":
                    if (PlayerPrefs.GetInt("PirateSkin") == 0)
                    {
                        PlayerPrefs.SetInt("PirateSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("PirateSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 19);
                    }
                    break;
                // "skin_viking" maps to "VikingSkin" and code 20. Selecting viking after pirate
                // changes "Skins" from 19 to 20 and keeps "PirateSkin" at 1.
                case "skin_viking":
                    if (PlayerPrefs.GetInt("VikingSkin") == 0)
                    {
                        PlayerPrefs.SetInt("VikingSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("VikingSkin") == 1)
                    {
                        // vikingSkin is set and pirateSkin and the rest are cleared.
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
                        PlayerPrefs.SetFloat("Skins", 20);
                    }
                    break;
                // "skin_bum" maps to "BumSkin" and code 21.
                case "skin_bum":
                    if (PlayerPrefs.GetInt("BumSkin") == 0)
                    {
                        PlayerPrefs.SetInt("BumSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("BumSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 21);
                    }
                    break;
                // "skin_chef" maps to "ChefSkin" and code 22. Skin keys are separate from bread
                // keys, so buying a skin never changes "Bread" or breadUnlocked.
                case "skin_chef":
                    if (PlayerPrefs.GetInt("ChefSkin") == 0)
                    {
                        PlayerPrefs.SetInt("ChefSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("ChefSkin") == 1)
                    {
                        // chefSkin is set, and bumSkin, vikingSkin and the others are cleared.
                        // Then code 22 is stored.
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
                        PlayerPrefs.SetFloat("Skins", 22);
                    }
                    break;
                // "skin_unicorn" maps to "UnicornSkin" and code 23.
                case "skin_unicorn":
                    if (PlayerPrefs.GetInt("UnicornSkin") == 0)
                    {
                        PlayerPrefs.SetInt("UnicornSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("UnicornSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 23);
                    }
                    break;
                // "skin_coolkid" maps to "CoolKidSkin" and code 24. With twenty-three skins
                // counted before, a first purchase makes skinsUnlocked 24.
                case "skin_coolkid":
                    if (PlayerPrefs.GetInt("CoolKidSkin") == 0)
                    {
                        PlayerPrefs.SetInt("CoolKidSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("CoolKidSkin") == 1)
                    {
                        // coolKidSkin is set, and unicornSkin and the remaining skins are cleared.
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
                        PlayerPrefs.SetFloat("Skins", 24);
                    }
                    break;
                // "skin_nerd" maps to "NerdSkin" and code 25. A repeat nerd purchase only
                // re-selects it and rewrites 25.
                case "skin_nerd":
                    if (PlayerPrefs.GetInt("NerdSkin") == 0)
                    {
                        PlayerPrefs.SetInt("NerdSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("NerdSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 25);
                    }
                    break;
                // "skin_penguin" maps to "PenguinSkin" and code 26.
                case "skin_penguin":
                    if (PlayerPrefs.GetInt("PenguinSkin") == 0)
                    {
                        PlayerPrefs.SetInt("PenguinSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("PenguinSkin") == 1)
                    {
                        // penguinSkin is set and nerdSkin and the others are cleared, so only the
                        // latest skin purchase stays selected.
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
                        PlayerPrefs.SetFloat("Skins", 26);
                    }
                    break;
                // "skin_thief" maps to "ThiefSkin" and code 27.
                case "skin_thief":
                    if (PlayerPrefs.GetInt("ThiefSkin") == 0)
                    {
                        PlayerPrefs.SetInt("ThiefSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("ThiefSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 27);
                    }
                    break;
                // "skin_grandma" maps to "GrandmaSkin" and code 28. Selecting grandma after thief
                // moves "Skins" from 27 to 28.
                case "skin_grandma":
                    if (PlayerPrefs.GetInt("GrandmaSkin") == 0)
                    {
                        PlayerPrefs.SetInt("GrandmaSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("GrandmaSkin") == 1)
                    {
                        // grandmaSkin is set, and thiefSkin, penguinSkin and the others are
                        // cleared.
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
                        PlayerPrefs.SetFloat("Skins", 28);
                    }
                    break;
                // "skin_octopus" maps to "OctopusSkin" and code 29.
                case "skin_octopus":
                    if (PlayerPrefs.GetInt("OctopusSkin") == 0)
                    {
                        PlayerPrefs.SetInt("OctopusSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("OctopusSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 29);
                    }
                    break;
                // "skin_pokervisor" maps to key "PokerSkin" and field pokerVisorSkin, with code
                // 30. The key drops the "Visor" part that both the ID and the field contain.
                case "skin_pokervisor":
                    if (PlayerPrefs.GetInt("PokerSkin") == 0)
                    {
                        PlayerPrefs.SetInt("PokerSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("PokerSkin") == 1)
                    {
                        // pokerVisorSkin is set and octopusSkin and the rest are cleared before
                        // code 30 is stored.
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
                    break;
                // "skin_shark" maps to "SharkSkin" and code 31. If skinsUnlocked is 30, a first
                // shark purchase saves 31.
                case "skin_shark":
                    if (PlayerPrefs.GetInt("SharkSkin") == 0)
                    {
                        PlayerPrefs.SetInt("SharkSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("SharkSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 31);
                    }
                    break;
                // "skin_zombie" maps to "ZombieSkin" and code 32.
                case "skin_zombie":
                    if (PlayerPrefs.GetInt("ZombieSkin") == 0)
                    {
                        PlayerPrefs.SetInt("ZombieSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("ZombieSkin") == 1)
                    {
                        // zombieSkin is set, and sharkSkin, thiefSkin and the others are cleared.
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
                        PlayerPrefs.SetFloat("Skins", 32);
                    }
                    break;
                // "skin_astronaut" maps to the shortened key "AstroSkin" and field astronautSkin,
                // with code 33.
                case "skin_astronaut":
                    if (PlayerPrefs.GetInt("AstroSkin") == 0)
                    {
                        PlayerPrefs.SetInt("AstroSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("AstroSkin") == 1)
                    {
                        // astronautSkin is set and zombieSkin and the other skins are cleared.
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
                    break;
                // "skin_huladancer" maps to key "HulaSkin" and field hulaDancerSkin, with code 34.
                case "skin_huladancer":
                    if (PlayerPrefs.GetInt("HulaSkin") == 0)
                    {
                        PlayerPrefs.SetInt("HulaSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("HulaSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 34);
                    }
                    break;
                // "skin_snorkeler" maps to key "SwimmerSkin" and field swimmerSkin, with code 35.
                // Here the ID uses a different word from the key and the field, so this item is
                // reached through the word "snorkeler" from the store side and "Swimmer"
                // everywhere else.
                case "skin_snorkeler":
                    if (PlayerPrefs.GetInt("SwimmerSkin") == 0)
                    {
                        PlayerPrefs.SetInt("SwimmerSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("SwimmerSkin") == 1)
                    {
                        // swimmerSkin is set, and hulaDancerSkin, zombieSkin and the others are
                        // cleared. Then code 35 is stored.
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
                    break;
                // "skin_tikimask" maps to key "TikiSkin" and field tikiMaskSkin, with code 36.
                case "skin_tikimask":
                    if (PlayerPrefs.GetInt("TikiSkin") == 0)
                    {
                        PlayerPrefs.SetInt("TikiSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("TikiSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 36);
                    }
                    break;
                // "skin_pizzaguy" maps to key "PizzaSkin" and field pizzaSkin, with code 37.
                case "skin_pizzaguy":
                    if (PlayerPrefs.GetInt("PizzaSkin") == 0)
                    {
                        PlayerPrefs.SetInt("PizzaSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("PizzaSkin") == 1)
                    {
                        // pizzaSkin is set, and tikiMaskSkin, royalSoldierSkin and the rest are
                        // cleared.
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
                        PlayerPrefs.SetFloat("Skins", 37);
                    }
                    break;
                // "skin_royalsoldier" maps to key "SoldierSkin" and field royalSoldierSkin, with
                // code 38.
                case "skin_royalsoldier":
                    if (PlayerPrefs.GetInt("SoldierSkin") == 0)
                    {
                        PlayerPrefs.SetInt("SoldierSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("SoldierSkin") == 1)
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
                        PlayerPrefs.SetFloat("Skins", 38);
                    }
                    break;
                // "skin_sombrero" maps to "SombreroSkin" and code 39, the last skin case and the
                // highest code written to "Skins".
                case "skin_sombrero":
                    if (PlayerPrefs.GetInt("SombreroSkin") == 0)
                    {
                        PlayerPrefs.SetInt("SombreroSkin", 1);
                        lord.skinsUnlocked += 1;
                        PlayerPrefs.SetInt("SkinUnlocked", lord.skinsUnlocked);
                    }
                    if (PlayerPrefs.GetInt("SombreroSkin") == 1)
                    {
                        // sombreroSkin is set and the other thirty-nine skin flags,
                        // royalSoldierSkin and tikiMaskSkin among them, are cleared.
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
                        PlayerPrefs.SetFloat("Skins", 39);
                    }
                    break;
                // Any other ID, including one that differs only in letter case, leaves PlayerPrefs
                // and lord untouched.
                default:
                    break;
            }
        };
        StoreEvents.OnItemPurchased +=
          delegate (PurchasableVirtualItem pvi, string payLoad)
          {
          };
    }   
}
