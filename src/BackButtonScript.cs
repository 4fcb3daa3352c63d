using UnityEngine;
using System.Collections;

/*
 * A script for the back buttons. Makes them work.
 * Also contains some death & pausing booleans.
 * 
*/

public class BackButtonScript : MonoBehaviour 
{
	//External Connections (e.g. GameModeManager)
	private PauseScript pauseScript;
	private PlayerRespawn respawnScript;
	private GameObject player;
	
	//Menu Booleans
	public bool mainMenu;
	public bool secondaryMenu;
	public bool gameMode;
	public bool unpaused;
	public bool paused;
	public bool deathMenu;
	public bool creditsMenu;
	
	private GameObject killBox;
	
	//Toaster 2 Toaster Bool
	public bool isT2T;
	private Toaster2ToasterSpawnNew t2tScript;
	
	void Start()
	{
		if(gameMode == true)
		{
			pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
			respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
			// The player is looked up after 0.05 s, because it may not exist yet at Start. Until
			// then player is null.
			StartCoroutine(DelayPlayerSearch(0.05f));
			killBox = GameObject.Find("KillBox");
			if(isT2T == true)
			{
				t2tScript = GameObject.Find("T2TSpawner").GetComponent<Toaster2ToasterSpawnNew>();
			}
		}
	}
	
	private IEnumerator DelayPlayerSearch(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		player = GameObject.FindWithTag("Player");
	}
	
	void Update()
	{
		/*
		 * Checks to see if the back button is hit in-game or pauses the game.
		 * But also adds isT2T for extra check; the snapshot allows the user
		 * to quit out while suspended before clicking Play.
		*/
		if(Application.platform == RuntimePlatform.Android && Input.GetKeyUp(KeyCode.Escape) && mainMenu == true)
		{
			Application.Quit();
		}
		if(Application.platform == RuntimePlatform.Android && Input.GetKeyUp(KeyCode.Escape) && secondaryMenu == true)
		{
			Application.LoadLevel("MainMenu");
		}
		// Each Escape branch is tested on its own, so the flag states have to rule each other out.
		// If unpaused and paused are both true, one press both pauses and resumes.
		if(Application.platform == RuntimePlatform.Android && Input.GetKeyUp(KeyCode.Escape) && gameMode == true && unpaused == true && deathMenu == false)
		{
			pauseScript.Pause();
		}
		if(Application.platform == RuntimePlatform.Android && Input.GetKeyUp(KeyCode.Escape) && gameMode == true && paused == true && deathMenu == false)
		{
			// The kill box is moved onto the player before resuming; this needs player to already
			// be found by DelayPlayerSearch.
			killBox.transform.position = player.transform.position;
			if(isT2T == true)
			{
				t2tScript.backingOut = true;
			}
			pauseScript.Play();
		}
		if(Application.platform == RuntimePlatform.Android && Input.GetKeyUp(KeyCode.Escape) && gameMode == true && deathMenu == true)
		{
			Application.LoadLevel("MainMenu");
		}
		if(Application.platform == RuntimePlatform.Android && Input.GetKeyUp(KeyCode.Escape) && creditsMenu == true)
		{
			Application.LoadLevel("SettingsMenu");
		}
	}
	
	private IEnumerator DeathMenuDelay(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		deathMenu = true;
	}
	
	private IEnumerator PauseDelay(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		paused = true;
	}
}
