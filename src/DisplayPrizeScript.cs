/*
 * Each frame this reads PlayerPrefs flags and acts on each one once. When NewPrize is 1, it marks
 * the prize-scene achievement, shows the new-prize text and confetti, and clears NewPrize. When
 * Unlocked holds a value n from 1 to 53, it spawns prizes[n-1] at spawnPos, resets Unlocked to 0
 * and stores n in EquipUnlocked. Resetting each key right after handling it is what stops the
 * per-frame polling from repeating the same action. Start looks up the scene's LoadPrizeScene
 * component by object name before the first Update.
 */
using UnityEngine;

public class DisplayPrizeScript : MonoBehaviour
{
    /// <summary>
    /// Set once in Start by looking up the scene object named SceneManager.
    /// </summary>
    LoadPrizeScene loadScript;
    /// <summary>
    /// Each prize clone copies this transform's position and rotation when it is spawned; the clone
    /// is not parented to it, so moving spawnPos later does not move prizes already spawned.
    /// </summary>
    public Transform spawnPos;
    /// <summary>
    /// Indexed by the Unlocked value minus one: value 1 uses prizes[0] and value 53 uses
    /// prizes[52]. For every handled value to have a prefab, the array needs at least 53 entries; a
    /// value n with no entry at index n-1 throws when its block is reached.
    /// </summary>
    public GameObject[] prizes;
    /// <summary>
    /// This script only ever activates this object and never hides it, so once shown it stays
    /// visible for the rest of the scene.
    /// </summary>
    public GameObject newPrizeText;
    /// <summary>
    /// Like newPrizeText, this is switched on when NewPrize is 1 and is not switched off anywhere
    /// in this script.
    /// </summary>
    public GameObject confetti;

    /// <summary>
    /// Empty: Unity creates MonoBehaviour instances itself, so per-instance setup belongs in Start
    /// rather than here.
    /// </summary>
    public DisplayPrizeScript()
    {
        
    }

    // Use this for initialization
    void Start()
    {
        // GameObject.Find only returns an active object with this exact name; if none exists it
        // returns null and the GetComponent call throws, so the scene must contain an active
        // SceneManager object carrying LoadPrizeScene.
        loadScript = GameObject.Find("SceneManager").GetComponent<LoadPrizeScene>();
    }

    // Update is called once per frame
    void Update()
    {
        // Polls every frame instead of reacting to an event; each flag is cleared after it is
        // handled, so one write of a flag triggers its effect only once.
        DisplayPrize();
    }

    /// <summary>
    /// The new-prize section and the unlock section are independent, so a single call can handle
    /// both when both keys are set in the same frame.
    /// </summary>
    void DisplayPrize()
    {
        // The default of 0 means a key that was never saved counts as no new prize, so a fresh
        // install shows no banner.
        if (PlayerPrefs.GetInt("NewPrize", 0) == 1)
        {
            //Set achievement value
            if(PlayerPrefs.GetInt("AchieveUnlockPrizeScene", 0) == 0)
            {
                // Written only while the value is still 0, so once it becomes 1 this line never
                // runs again; any other non-zero value is left as it is.
                PlayerPrefs.SetInt("AchieveUnlockPrizeScene", 1);
            }
            
            // Both effects are only activated here; their look and timing come from the objects
            // themselves.
            newPrizeText.gameObject.SetActive(true);
            confetti.gameObject.SetActive(true);

            // Clearing the key after the effects run keeps the next frame's poll from activating
            // them again; if this write were removed, the achievement check and SetActive calls
            // would repeat every frame.
            PlayerPrefs.SetInt("NewPrize", 0);
        }

        //Ouch
        if (PlayerPrefs.GetInt("Unlocked", 0) == 1)
        {
            //Spawn prize
            Instantiate(prizes[0], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Example: with Unlocked = 1, this block spawns prizes[0], clears Unlocked and stores
            // 1 here. Every later check in the same call then reads 0 and matches nothing, so one
            // call spawns at most one prize.
            PlayerPrefs.SetInt("EquipUnlocked", 1);
        }
        //The Fabulous
        if (PlayerPrefs.GetInt("Unlocked", 0) == 2)
        {
            //Spawn prize
            Instantiate(prizes[1], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Same pattern for 2: spawn prizes[1], then store 2. EquipUnlocked is overwritten on
            // each unlock, so it holds only the most recent one, not a list of them.
            PlayerPrefs.SetInt("EquipUnlocked", 2);
        }
        //Conformity
        if (PlayerPrefs.GetInt("Unlocked", 0) == 3)
        {
            //Spawn prize
            Instantiate(prizes[2], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Because Unlocked is cleared just before this write, a value spawns its prize once
            // per time it is written; writing 3 again in a later frame spawns a second copy.
            PlayerPrefs.SetInt("EquipUnlocked", 3);
        }
        //Cheese
        if (PlayerPrefs.GetInt("Unlocked", 0) == 4)
        {
            //Spawn prize
            Instantiate(prizes[3], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 4);
        }
        //Froggy
        if (PlayerPrefs.GetInt("Unlocked", 0) == 5)
        {
            //Spawn prize
            Instantiate(prizes[4], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 5);
        }
        //HAT
        if (PlayerPrefs.GetInt("Unlocked", 0) == 6)
        {
            //Spawn prize
            Instantiate(prizes[5], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Value 6 maps to prizes[5]. In every block the array index is exactly one less than
            // both the tested value and the value stored in EquipUnlocked.
            PlayerPrefs.SetInt("EquipUnlocked", 6);
        }
        //Footy
        if (PlayerPrefs.GetInt("Unlocked", 0) == 7)
        {
            //Spawn prize
            Instantiate(prizes[6], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 7);
        }
        //Crumb2
        if (PlayerPrefs.GetInt("Unlocked", 0) == 8)
        {
            //Spawn prize
            Instantiate(prizes[7], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 8);
        }
        //Crumb3
        if (PlayerPrefs.GetInt("Unlocked", 0) == 9)
        {
            //Spawn prize
            Instantiate(prizes[8], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 9);
        }
        //Crumb Patches
        if (PlayerPrefs.GetInt("Unlocked", 0) == 10)
        {
            //Spawn prize
            Instantiate(prizes[9], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Value 10 uses prizes[9]. Adding a new prize means appending a prefab to the array
            // and a block that tests the next integer, keeping that off-by-one relation.
            PlayerPrefs.SetInt("EquipUnlocked", 10);
        }
        //Crumb4
        if (PlayerPrefs.GetInt("Unlocked", 0) == 11)
        {
            //Spawn prize
            Instantiate(prizes[10], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 11);
        }
        //French Toast
        if (PlayerPrefs.GetInt("Unlocked", 0) == 12)
        {
            //Spawn prize
            Instantiate(prizes[11], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 12);
        }
        //Soggy
        if (PlayerPrefs.GetInt("Unlocked", 0) == 13)
        {
            //Spawn prize
            Instantiate(prizes[12], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 13);
        }
        //Steam
        if (PlayerPrefs.GetInt("Unlocked", 0) == 14)
        {
            //Spawn prize
            Instantiate(prizes[13], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 14);
        }
        //Toast Tux
        if (PlayerPrefs.GetInt("Unlocked", 0) == 15)
        {
            //Spawn prize
            Instantiate(prizes[14], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Each block calls PlayerPrefs.GetInt again instead of reading the value once. That is
            // why clearing Unlocked inside an earlier block stops all the later blocks from
            // matching.
            PlayerPrefs.SetInt("EquipUnlocked", 15);
        }
        //Yeast
        if (PlayerPrefs.GetInt("Unlocked", 0) == 16)
        {
            //Spawn prize
            Instantiate(prizes[15], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 16);
        }
        //Thug
        if (PlayerPrefs.GetInt("Unlocked", 0) == 17)
        {
            //Spawn prize
            Instantiate(prizes[16], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 17);
        }
        //Tribal
        if (PlayerPrefs.GetInt("Unlocked", 0) == 18)
        {
            //Spawn prize
            Instantiate(prizes[17], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 18);
        }
        //Black
        if (PlayerPrefs.GetInt("Unlocked", 0) == 19)
        {
            //Spawn prize
            Instantiate(prizes[18], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Value 19 uses prizes[18] and stores 19; the spawn position and rotation come from
            // spawnPos, the same as in every other block.
            PlayerPrefs.SetInt("EquipUnlocked", 19);
        }
        //Bored
        if (PlayerPrefs.GetInt("Unlocked", 0) == 20)
        {
            //Spawn prize
            Instantiate(prizes[19], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 20);
        }
        //Bruised
        if (PlayerPrefs.GetInt("Unlocked", 0) == 21)
        {
            //Spawn prize
            Instantiate(prizes[20], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 21);
        }
        //Sanji
        if (PlayerPrefs.GetInt("Unlocked", 0) == 22)
        {
            //Spawn prize
            Instantiate(prizes[21], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 22);
        }
        //Donut
        if (PlayerPrefs.GetInt("Unlocked", 0) == 23)
        {
            //Spawn prize
            Instantiate(prizes[22], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 23);
        }
        //Sunk
        if (PlayerPrefs.GetInt("Unlocked", 0) == 24)
        {
            //Spawn prize
            Instantiate(prizes[23], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Value 24 uses prizes[23]. The prefab is instantiated before the keys are written, so
            // if the array has no entry at that index, the throw happens first and the keys stay
            // unchanged.
            PlayerPrefs.SetInt("EquipUnlocked", 24);
        }
        //Spark
        if (PlayerPrefs.GetInt("Unlocked", 0) == 25)
        {
            //Spawn prize
            Instantiate(prizes[24], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 25);
        }
        //Poop
        if (PlayerPrefs.GetInt("Unlocked", 0) == 26)
        {
            //Spawn prize
            Instantiate(prizes[25], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 26);
        }
        //Borscht
        if (PlayerPrefs.GetInt("Unlocked", 0) == 27)
        {
            //Spawn prize
            Instantiate(prizes[26], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 27);
        }
        //Rainy
        if (PlayerPrefs.GetInt("Unlocked", 0) == 28)
        {
            //Spawn prize
            Instantiate(prizes[27], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 28);
        }
        //Raw
        if (PlayerPrefs.GetInt("Unlocked", 0) == 29)
        {
            //Spawn prize
            Instantiate(prizes[28], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // The checks run in ascending order, but only one value can be stored at a time, so
            // the order does not change which prize is chosen.
            PlayerPrefs.SetInt("EquipUnlocked", 29);
        }
        //Charred
        if (PlayerPrefs.GetInt("Unlocked", 0) == 30)
        {
            //Spawn prize
            Instantiate(prizes[29], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 30);
        }
        //Crosel
        if (PlayerPrefs.GetInt("Unlocked", 0) == 31)
        {
            //Spawn prize
            Instantiate(prizes[30], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 31);
        }
        //Unbaked
        if (PlayerPrefs.GetInt("Unlocked", 0) == 32)
        {
            //Spawn prize
            Instantiate(prizes[31], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 32);
        }
        //Tired
        if (PlayerPrefs.GetInt("Unlocked", 0) == 33)
        {
            //Spawn prize
            Instantiate(prizes[32], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 33);
        }
        //Hare
        if (PlayerPrefs.GetInt("Unlocked", 0) == 34)
        {
            //Spawn prize
            Instantiate(prizes[33], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Value 34 uses prizes[33] and stores 34 in EquipUnlocked.
            PlayerPrefs.SetInt("EquipUnlocked", 34);
        }
        //Pita
        if (PlayerPrefs.GetInt("Unlocked", 0) == 35)
        {
            //Spawn prize
            Instantiate(prizes[34], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 35);
        }
        //Peach
        if (PlayerPrefs.GetInt("Unlocked", 0) == 36)
        {
            //Spawn prize
            Instantiate(prizes[35], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 36);
        }
        //Roti
        if (PlayerPrefs.GetInt("Unlocked", 0) == 37)
        {
            //Spawn prize
            Instantiate(prizes[36], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 37);
        }
        //Salt
        if (PlayerPrefs.GetInt("Unlocked", 0) == 38)
        {
            //Spawn prize
            Instantiate(prizes[37], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 38);
        }
        //Salted
        if (PlayerPrefs.GetInt("Unlocked", 0) == 39)
        {
            //Spawn prize
            Instantiate(prizes[38], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Value 39 uses prizes[38]. Nothing in this script reads EquipUnlocked back; it is
            // only written here.
            PlayerPrefs.SetInt("EquipUnlocked", 39);
        }
        //Texas
        if (PlayerPrefs.GetInt("Unlocked", 0) == 40)
        {
            //Spawn prize
            Instantiate(prizes[39], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 40);
        }
        //RyeZip
        if (PlayerPrefs.GetInt("Unlocked", 0) == 41)
        {
            //Spawn prize
            Instantiate(prizes[40], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 41);
        }
        //Pumpkin
        if (PlayerPrefs.GetInt("Unlocked", 0) == 42)
        {
            //Spawn prize
            Instantiate(prizes[41], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 42);
        }
        //Winter
        if (PlayerPrefs.GetInt("Unlocked", 0) == 43)
        {
            //Spawn prize
            Instantiate(prizes[42], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 43);
        }
        //Wholewheat
        if (PlayerPrefs.GetInt("Unlocked", 0) == 44)
        {
            //Spawn prize
            Instantiate(prizes[43], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Value 44 uses prizes[43]. The reset to 0 comes before this write in each block, so
            // both keys are updated in the same frame that the prize appears.
            PlayerPrefs.SetInt("EquipUnlocked", 44);
        }
        //Unleavened
        if (PlayerPrefs.GetInt("Unlocked", 0) == 45)
        {
            //Spawn prize
            Instantiate(prizes[44], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 45);
        }
        //Rye
        if (PlayerPrefs.GetInt("Unlocked", 0) == 46)
        {
            //Spawn prize
            Instantiate(prizes[45], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 46);
        }
        //Flat
        if (PlayerPrefs.GetInt("Unlocked", 0) == 47)
        {
            //Spawn prize
            Instantiate(prizes[46], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 47);
        }
        //Bacon
        if (PlayerPrefs.GetInt("Unlocked", 0) == 48)
        {
            //Spawn prize
            Instantiate(prizes[47], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 48);
        }
        //Dammit
        if (PlayerPrefs.GetInt("Unlocked", 0) == 49)
        {
            //Spawn prize
            Instantiate(prizes[48], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // Value 49 uses prizes[48] and stores 49.
            PlayerPrefs.SetInt("EquipUnlocked", 49);
        }
        //Krusty
        if (PlayerPrefs.GetInt("Unlocked", 0) == 50)
        {
            //Spawn prize
            Instantiate(prizes[49], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 50);
        }
        //Anpanman
        if (PlayerPrefs.GetInt("Unlocked", 0) == 51)
        {
            //Spawn prize
            Instantiate(prizes[50], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 51);
        }
        //Pretzel
        if (PlayerPrefs.GetInt("Unlocked", 0) == 52)
        {
            //Spawn prize
            Instantiate(prizes[51], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            PlayerPrefs.SetInt("EquipUnlocked", 52);
        }
        //Fried
        if (PlayerPrefs.GetInt("Unlocked", 0) == 53)
        {
            //Spawn prize
            Instantiate(prizes[52], spawnPos.position, spawnPos.rotation);

            //Set playerprefs
            PlayerPrefs.SetInt("Unlocked", 0);
            // 53 is the highest value handled, using prizes[52]. If Unlocked is 0, negative or
            // above 53, no block matches and the key is left unchanged, so nothing spawns and the
            // same value is read again every frame.
            PlayerPrefs.SetInt("EquipUnlocked", 53);
        }
    }
}
