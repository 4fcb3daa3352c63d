/*
 * Turns the latest touch (on device) or the left mouse button (in the editor) into
 * PlayerScript.performHighJump, setting it while held and clearing it on release. A release can
 * also resume a paused game through PauseScript. In classic mode, once the respawn script reports
 * a death, a second PlayerScript found by the "Player" tag is driven by the same input. Player
 * lookups are delayed by 0.05 seconds, and allowTouch or allowDummyTouch stays false until the
 * lookup finishes, so Update never uses an unset reference.
 */
using UnityEngine;
using System.Collections;

public class InputManager : MonoBehaviour 
{
	private PlayerScript pScript;
	private PlayerScript pScriptDummy;
	private PlayerRespawn respawnScript;
	private PauseScript pauseScript;
	public bool allowTouch;
	public bool allowDummyTouch;
	public bool classicMode;
	public bool allowScreenUnPause;
	public bool noButton;

	/// <summary>
	/// Becomes false only when Application.isEditor is true, which switches Update to mouse input.
	/// </summary>
	private bool isMobile = true;

	private void Start()
	{
		if (Application.isEditor) 
		{
			isMobile = false;
		}
		// The lookup waits 0.05 seconds, presumably so that the tagged player exists. Until then
		// allowTouch is false and Update does nothing with pScript.
		StartCoroutine (DelayPlayerSearch (0.05f));
		pauseScript = GameObject.Find ("GameModeManager").GetComponent<PauseScript> ();
		respawnScript = GameObject.Find ("KillBox").GetComponent<PlayerRespawn> ();
	}

	private IEnumerator DelayPlayerSearch(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		pScript = GameObject.FindWithTag ("Player").GetComponent<PlayerScript> ();
		allowTouch = true;
	}

	private void Update()
	{
		if (isMobile && allowTouch) 
		{
			//set to last touch only
			int lastTouch = Input.touchCount;
			//lastTouch will start at 1, so we must subtract 1 as an array starts at 0
			lastTouch -= 1;
			
			//grab touch system
			if (lastTouch >= 0 && Input.GetTouch (lastTouch).phase == TouchPhase.Stationary) 
			{
				// Only the Stationary phase sets the jump. A moving finger neither sets nor clears
				// it, and with no touches lastTouch is -1 and both checks are skipped.
				pScript.performHighJump = true;
			}
			
			if (lastTouch >= 0 && Input.GetTouch (lastTouch).phase == TouchPhase.Ended) 
			{
				pScript.performHighJump = false;

				// Play is checked before arming. So the release that finds the game paused only
				// sets allowScreenUnPause, and a later release calls Play. This method never
				// clears the flag.
				if (allowScreenUnPause) 
				{
					pauseScript.Play ();
				}
				if (pauseScript.pauseGame) 
				{
					allowScreenUnPause = true;
				}
			}
		} 
		else if (allowTouch) 
		{
			//for when playing on Editor
			if (Input.GetMouseButton (0)) 
			{
				pScript.performHighJump = true;
			}
			
			if (Input.GetMouseButtonUp (0)) 
			{
				pScript.performHighJump = false;

				if (allowScreenUnPause) 
				{
					pauseScript.Play ();
				}
				if (pauseScript.pauseGame) 
				{
					allowScreenUnPause = true;
				}
			}
		}

		DummyBreadFunctionality ();
		DummyJumpAbility ();
	}

	private IEnumerator JumpDelay(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		if (pauseScript.buttonClick == false) 
		{
			noButton = true;
		}
	}

	private void DummyBreadFunctionality()
	{
		if (classicMode) 
		{
			// A new search coroutine starts on every frame that playerDied is true.
			if (respawnScript.playerDied) 
			{
				StartCoroutine (DelayDummySearch (0.05f));
			}
		}
	}

	private IEnumerator DelayDummySearch(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		// Picks whatever object FindWithTag returns for "Player" and enables the dummy input path.
		pScriptDummy = GameObject.FindWithTag ("Player").GetComponent<PlayerScript> ();
		allowDummyTouch = true;
	}

	/// <summary>
	/// Mirrors the main touch and mouse handling for the second player but does no pause handling.
	/// One touch therefore drives both players' performHighJump.
	/// </summary>
	private void DummyJumpAbility()
	{
		if (isMobile && allowDummyTouch) 
		{
			//set to last touch only
			int lastTouch = Input.touchCount;
			//lastTouch will start at 1, so we must subtract 1 as an array starts at 0
			lastTouch -= 1;
			
			//grab touch system
			if (lastTouch >= 0 && Input.GetTouch (lastTouch).phase == TouchPhase.Stationary) 
			{
				pScriptDummy.performHighJump = true;
			}
			
			if (lastTouch >= 0 && Input.GetTouch (lastTouch).phase == TouchPhase.Ended) 
			{
				pScriptDummy.performHighJump = false;
			}
		} 
		else if (allowDummyTouch) 
		{
			//for when playing on Editor
			if (Input.GetMouseButton (0)) 
			{
				pScriptDummy.performHighJump = true;
			}
			
			if (Input.GetMouseButtonUp (0)) 
			{
				pScriptDummy.performHighJump = false;
			}
		}
	}
}
