using System.Collections;
using UnityEngine;

/// <summary>
/// Starts the confetti repeat after a 0.4 second delay.
/// </summary>
public class ConfettiScript : MonoBehaviour
{
	Animator myAnim;//Animator
	bool repeat;//Repeat the confetti animation
	
	void Awake()
	{
		myAnim = GetComponent<Animator>();//Set Animator
	}
	
	void Start()
	{
		StartCoroutine(RepeatDelay(0.4f));//Repeat delay coroutine
	}
	
	IEnumerator RepeatDelay(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);//Timer
		repeat = true;//Repeat animation
	}
	
	void Update()
	{
		// The Animator needs a bool parameter named Repeat.
		myAnim.SetBool("Repeat", repeat);
	}
}
