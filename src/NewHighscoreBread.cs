/*
 * Sends isIdle to the Animator's Idle bool every frame. isIdle becomes true timer seconds after
 * Awake, using the timer value at that moment.
 */
using UnityEngine;
using System.Collections;

public class NewHighscoreBread : MonoBehaviour {

	Animator anim;

	public bool isIdle;

	public float timer;



	void Awake () {
		anim = GetComponent<Animator>();

		StartCoroutine(ActivateIdle(timer));
	}
	IEnumerator ActivateIdle(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		isIdle = true;
	}

	void Update () {
		Animations();
	}
	void Animations() {
		anim.SetBool("Idle", isIdle);
	}
}
