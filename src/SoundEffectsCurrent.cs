/*
 * Settings controls for the sound effect choice and the mute state, both kept on the
 * OverLordScript found in Start. ChangeSoundEffect steps the shared index, previews the chosen
 * clip and saves the index to PlayerPrefs. MuteGame only flips the shared flag, and Update redraws
 * the mute button from that flag every frame, so the icon also follows changes made elsewhere.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundEffectsCurrent : MonoBehaviour
{
    /// <summary>
    /// Holds the shared state. Update and the button handlers all read it, so Start must have run
    /// first.
    /// </summary>
    private OverLordScript lord;
    public AudioClip[] soundEffects;
    public Button soundEffectButton;
    public Button muteButton;
    /// <summary>
    /// Update shows index 1 while the game is muted and index 0 otherwise.
    /// </summary>
    public Sprite[] muteButtons;
    public bool isSettings;
    public bool isGame;
	// Use this for initialization
	void Start ()
    {
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Mute//////
        if (lord.muteGame)
        {
            muteButton.image.sprite = muteButtons[1];
        }
        else
        {
            muteButton.image.sprite = muteButtons[0];
        }
        /////////////
	}
    public void ChangeSoundEffect()
    {
        lord.soundEffectNum++;
        // Wraps after 18 so the index stays in 0–18: from 18 it becomes 19 and is reset to 0. The
        // preview below therefore needs at least 19 clips in soundEffects.
        if (lord.soundEffectNum >= 19)
        {
            lord.soundEffectNum = 0;
        }
        SoundEffects(lord.soundEffectNum);
        CurrentSoundEffect();
        // Records that the player has changed the sound effect at least once; later calls leave
        // the key at 1.
        if (PlayerPrefs.GetInt("ChangeSoundEffect", 0) == 0)
        {
            PlayerPrefs.SetInt("ChangeSoundEffect", 1);
        }
    }
    public void MuteGame()
    {
        if (lord.muteGame)
        {
            lord.muteGame = false;
        }
        else
        {
            lord.muteGame = true;
        }
    }
    void SoundEffects(int clip)
    {
        GetComponent<AudioSource>().clip = soundEffects[clip];
        GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Saves the current index under the "Sound" key as a float, so index 7 stores 7.0. A value
    /// outside 0–18 writes nothing.
    /// </summary>
    void CurrentSoundEffect ()
    {
        if (lord.soundEffectNum == 0)
        {
            PlayerPrefs.SetFloat("Sound", 0);
        } if (lord.soundEffectNum == 1)
        {
            PlayerPrefs.SetFloat("Sound", 1);
        } if (lord.soundEffectNum == 2)
        {
            PlayerPrefs.SetFloat("Sound", 2);
        } if (lord.soundEffectNum == 3)
        {
            PlayerPrefs.SetFloat("Sound", 3);
        } if (lord.soundEffectNum == 4)
        {
            PlayerPrefs.SetFloat("Sound", 4);
        } if (lord.soundEffectNum == 5)
        {
            PlayerPrefs.SetFloat("Sound", 5);
        } if (lord.soundEffectNum == 6)
        {
            PlayerPrefs.SetFloat("Sound", 6);
        } if (lord.soundEffectNum == 7)
        {
            PlayerPrefs.SetFloat("Sound", 7);
        } if (lord.soundEffectNum == 8)
        {
            PlayerPrefs.SetFloat("Sound", 8);
        } if (lord.soundEffectNum == 9)
        {
            PlayerPrefs.SetFloat("Sound", 9);
        } if (lord.soundEffectNum == 10)
        {
            PlayerPrefs.SetFloat("Sound", 10);
        } if (lord.soundEffectNum == 11)
        {
            PlayerPrefs.SetFloat("Sound", 11);
        } if (lord.soundEffectNum == 12)
        {
            PlayerPrefs.SetFloat("Sound", 12);
        } if (lord.soundEffectNum == 13)
        {
            PlayerPrefs.SetFloat("Sound", 13);
        } if (lord.soundEffectNum == 14)
        {
            PlayerPrefs.SetFloat("Sound", 14);
        } if (lord.soundEffectNum == 15)
        {
            PlayerPrefs.SetFloat("Sound", 15);
        } if (lord.soundEffectNum == 16)
        {
            PlayerPrefs.SetFloat("Sound", 16);
        } if (lord.soundEffectNum == 17)
        {
            PlayerPrefs.SetFloat("Sound", 17);
        } if (lord.soundEffectNum == 18)
        {
            PlayerPrefs.SetFloat("Sound", 18);
        }
    }


}
