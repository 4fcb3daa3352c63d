/*
 * Shows the arrows object for 1.8 seconds when playAnim is raised from outside, unless
 * OverLordScript's jarStatus is 180 or more. ActivationPoints consumes the request and DelayArrows
 * ends it. A request made while the arrows are playing or the jar is full stays pending until both
 * conditions clear.
 */
using UnityEngine;
using System.Collections;

public class PurpleArrowsIngameScript : MonoBehaviour {

    private OverLordScript lord;

    public GameObject arrows;

    public bool isArrowsPlaying;
    public bool playArrows;

    public bool playAnim;
    private bool jarFull;

	void Start () {

        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();

    }
	
	void Update () {

        ActivationPoints();
        ArrowActivation();
        IsJarFull();
	
	}

    void IsJarFull()
    {
        if(lord.jarStatus >= 180)
        {
            jarFull = true;
        }
        else
        {
            jarFull = false;
        }
    }

    void ActivationPoints()
    {
        if(playAnim == true && isArrowsPlaying == false && jarFull == false)
        {
            isArrowsPlaying = true;
            playArrows = true;
            playAnim = false;
            StartCoroutine(DelayArrows(1.8f));
        }
    }

    void ArrowActivation()
    {
        if(playArrows == true)
        {
            arrows.SetActive(true);
        }
        else
        {
            arrows.SetActive(false);
        }
    }

    private IEnumerator DelayArrows(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        playArrows = false;
        isArrowsPlaying = false;
    }
}
