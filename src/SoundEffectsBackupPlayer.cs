/*
 * Plays the first sound clip once each time another script sets playUnlockSound. Update checks the
 * flag every frame, plays clip 0 through the AudioSource fetched in Awake, then clears the flag.
 */
using UnityEngine;

public class SoundEffectsBackupPlayer : MonoBehaviour
{
    public AudioClip[] soundEffects;
    private AudioSource audioSource;
    // Unlocking
    public bool playUnlockSound;

    void Awake()
    {
        audioSource = GetComponent<AudioSource>();
    }

	void SoundEffects(int clip)
    {
        audioSource.clip = soundEffects[clip];
        audioSource.Play();
    }
    void Update ()
    {
        UnlockSoundEffect();
	}
    void UnlockSoundEffect()
    {
        if (playUnlockSound)
        {
            SoundEffects(0);
            playUnlockSound = false;
        }
    }
}
