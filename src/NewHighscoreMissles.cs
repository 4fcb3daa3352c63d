/*
 * Each missile starts moving up at speed delayTimer seconds after Start. Timer seconds after Awake
 * it stops, sets isExplosion, plays the first clip in soundEffects, and is destroyed 0.44 s later.
 * Update forwards isExplosion to the Animator's Explode bool. The two timers run independently, so
 * with timer 1 and delayTimer 0.2 the missile flies for about 0.8 s and is gone at about 1.44 s.
 */
using UnityEngine;
using System.Collections;

public class NewHighscoreMissles : MonoBehaviour {

	Animator anim;
	Rigidbody2D rigid;

	public bool isExplosion;

	public float timer;
	public float delayTimer;
	public float speed;
	public AudioClip[] soundEffects;



	void Awake () {
		anim = GetComponent<Animator>();
		rigid = GetComponent<Rigidbody2D>();

		StartCoroutine(ActivateExplosion(timer));
	}
	void Start () {
		StartCoroutine(DelayLaunch(delayTimer));
	}
	IEnumerator DelayLaunch(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		rigid.velocity = new Vector2(0, speed);
	}

	IEnumerator ActivateExplosion(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		rigid.velocity = new Vector2(0, 0);
		isExplosion = true;
		SoundEffects(0);
		StartCoroutine(DestroyGameObject(0.44f));
	}
	IEnumerator DestroyGameObject(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		Destroy(gameObject);
	}

	void Update () {
		Animations();
	}
	void SoundEffects(int clip){
		// Needs an AudioSource on this object.
		GetComponent<AudioSource>().clip = soundEffects[clip];
		GetComponent<AudioSource>().Play ();
	}
	void Animations() {
		anim.SetBool("Explode", isExplosion);
	}
}
