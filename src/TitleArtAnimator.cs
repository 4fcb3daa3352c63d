/*
 * Loops the title art animation. After a 0.25 s start delay RunAnim is on for 5.8 s, then off for
 * 6 s, and the cycle repeats for as long as the object exists. Update pushes runAnim to the
 * Animator each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TitleArtAnimator : MonoBehaviour
{
    // INITIALIZE //
    private Animator anim;
    public bool runAnim;
    public bool delayAnim;
    void Awake()
    {
    }
	// Use this for initialization
	void Start ()
    {
        anim = GetComponent<Animator>();
        StartCoroutine(DelayFirst(.25f));
	}
	
    IEnumerator DelayFirst(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        runAnim = true;
        StartCoroutine(RunAnim(5.8f));
    }
	// Update is called once per frame
	void Update ()
    {
        anim.SetBool("RunAnim", runAnim);
        DelayAnim();
	}
    IEnumerator RunAnim(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        delayAnim = true;
        runAnim = false;
    }
    /// <summary>
    /// RunAnim's coroutine sets delayAnim and this method consumes it, so one 6 s pause starts per
    /// run.
    /// </summary>
    void DelayAnim()
    {
        if (delayAnim)
        {
            delayAnim = false;
            StartCoroutine(PauseAnim(6f));
        }
    }
    IEnumerator PauseAnim(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        runAnim = true;
        StartCoroutine(RunAnim(5.8f));
    }
}
