/*
 * When the player touches this jar while the shared LoadPrizeScene's randomize is false, it plays
 * the first sound and sets randomize, so later jars ignore the player.
 */
using UnityEngine;
using System.Collections;

public class UnlockableRandomizer : MonoBehaviour {

	LoadPrizeScene prizeScript;
	Animator anim;
	bool destroy;

	public AudioClip[] soundEffects;

	// Use this for initialization
	void Awake () {

		prizeScript = GameObject.Find ("SceneManager").GetComponent<LoadPrizeScene> ();
		anim = GetComponent<Animator> ();
	
	}

	void Update()
	{
		// Pushes the flag every frame so the Animator's Destroy parameter turns on right after the
		// touch.
		anim.SetBool ("Destroy", destroy);
	}

	private void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "Player" && !prizeScript.randomize) 
		{
			SoundEffects(0);

			prizeScript.randomize = true;
			destroy = true;

			// The 0.38 second delay lets the sound and destroy animation start before the object
			// is removed.
			StartCoroutine(DestroyJar(0.38f));
		}

	}

	private IEnumerator DestroyJar(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		Destroy (gameObject);
	}

	private void SoundEffects(int clip)
	{
		GetComponent<AudioSource>().clip = soundEffects [clip];
		GetComponent<AudioSource>().Play ();
	}
}
