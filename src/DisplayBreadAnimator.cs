using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the chosen bread's animation and blinks it on a loop.
/// </summary>
public class DisplayBreadAnimator : MonoBehaviour
{
	OverLordScript lord;//Game Object, used for what bread type we are using
	Animator anim;//The animator component
	public RuntimeAnimatorController[] controllers;//The atlas animations controllers we are going to switch out
	bool blink;//Used for blink animation
	
	void Start ()
	{
		lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();//OverLord, the GameManager
		anim = GetComponent<Animator> ();//Animator component
		blink = true;
	}
	
	void Update()
	{
		CurrentController();
		BlinkController();
	}

	void CurrentController()
	{
		//Every time a new bread is selected, we switch out the animation controller as well:
		if(lord.whiteBread == true)
		{
			anim.runtimeAnimatorController = controllers[0];
		}
		
		if(lord.toasty == true)
		{
			anim.runtimeAnimatorController = controllers[1];
		}
		
		if(lord.uncrustable == true)
		{
			anim.runtimeAnimatorController = controllers[2];
		}
		
		if(lord.wheaty == true)
		{
			anim.runtimeAnimatorController = controllers[3];
		}
		
		if(lord.corny == true)
		{
			anim.runtimeAnimatorController = controllers[4];
		}
		
		if(lord.fruity == true)
		{
			anim.runtimeAnimatorController = controllers[5];
		}
		
		if(lord.jelly == true)
		{
			anim.runtimeAnimatorController = controllers[6];
		}
		
		if(lord.moldy == true)
		{
			anim.runtimeAnimatorController = controllers[7];
		}
		
		if(lord.bit == true)
		{
			anim.runtimeAnimatorController = controllers[8];
		}
			
		if(lord.burnt == true)
		{
			anim.runtimeAnimatorController = controllers[9];
		}
		 
		if(lord.buttered == true)
		{
			anim.runtimeAnimatorController = controllers[10];
		}
		
		if(lord.soggy == true)
		{
			anim.runtimeAnimatorController = controllers[11];
		}
					
		if(lord.nutty == true)
		{
			anim.runtimeAnimatorController = controllers[12];
		}
		
		if(lord.cinny == true)
		{
			anim.runtimeAnimatorController = controllers[13];
		}
		 
		if(lord.ray == true)
		{
			anim.runtimeAnimatorController = controllers[14];
		}				
	}
	
	void BlinkController()
	{
		//Blink animation
		anim.SetBool("Blink", blink);
		// This runs each frame while blink is true, so a new coroutine starts every frame for half
		// a second and each of them later starts a reset; the blink cycle repeats about every 4
		// seconds.
		if(blink == true)
		{	
			StartCoroutine(BlinkAnim(0.5f));
		}
	}
	
	IEnumerator BlinkAnim(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		blink = false;
		StartCoroutine(ResetBlinkAnim(3.5f));
	}
	
	IEnumerator ResetBlinkAnim(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		blink = true;
	}
}
