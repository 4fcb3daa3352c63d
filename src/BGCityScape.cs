/*
 * Awake picks a random index from 0 to 9, and Start shows bgs at that index. Start then plays one
 * random clip from a bank of four chosen by the same index: indexes 0–3 use clips 0–3, indexes 4–5
 * and 8–9 use clips 4–7, and indexes 6–7 use clips 8–11. bgs needs at least ten sprites and myClip
 * at least twelve.
 */
using UnityEngine;

public class BGCityScape : MonoBehaviour 
{
	private SpriteRenderer background;
	//Finals
	public Sprite[] bgs;
	public AudioClip[] myClip;
	private AudioSource myAudio;
	//Backgrounds
	public int currentSoundEffect;
	
	void Awake()
	{
		currentSoundEffect = Random.Range(0, 10);
	}
	
	void Start()
	{
		background = GameObject.Find("Background").GetComponent<SpriteRenderer>();
		myAudio = GetComponent<AudioSource>();
		RandomBG();
	}
	
	void Update()
	{
	}
	
	private void RandomBG()
	{
		background.sprite = bgs[currentSoundEffect];
		if(currentSoundEffect == 0 || currentSoundEffect == 1 || currentSoundEffect == 2 || currentSoundEffect == 3)
		{
			SoundEffects(Random.Range(0, 4));
		}
		if(currentSoundEffect == 4 || currentSoundEffect == 5)
		{
			SoundEffects(Random.Range(4, 8));
		}
		if(currentSoundEffect == 6 || currentSoundEffect == 7)
		{
			SoundEffects(Random.Range(8, 12));
		}
		if(currentSoundEffect == 8 || currentSoundEffect == 9)
		{
			SoundEffects(Random.Range(4, 8));
		}
	}
	
	private void SoundEffects(int clip)
	{
		myAudio.clip = myClip[clip];
		myAudio.Play();
	}
}
