/*
 * Drives the jar button, percentage text and, on the main menu, the title sprite from
 * OverLordScript's jar fill value. Start detects the scene type from marker objects. Each frame,
 * Update maps the value to one of eleven sprites, refreshes the text and starts the full-jar glare
 * once. Pressing the button at exactly 180 empties the jar and loads the unlockables scene after
 * 0.7 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class JarFillerScript : MonoBehaviour {

	// ----Variables---
	
	private OverLordScript lord;
	private PlayerRespawn respawnScript;
	private PauseScript pauseScript;
	private Button jar;
	/// <summary>
	/// Indexed 0 to 10 by JarStatusUpdater, so it needs at least eleven sprites, as does
	/// mainTitleSprites.
	/// </summary>
	public Sprite[] jarButtons;
	public GameObject jellyFullScreenAnim;

	//Bools//
	
	public bool isMainMenu; 
	public bool isGameMode; 

	//Percentage//
	
	public Text displayPercentage;
	public Text displayPercentage2;
	public float percentageFull;

	//JarGlare//
	
	public GameObject jarFullGlare;
	public GameObject jarFullGradient;
	/// <summary>
	/// jarGlareAnim is a one-shot request. jarGlarePlaying stays true until the value drops below
	/// 1, so a full jar requests the glare only once.
	/// </summary>
	public bool jarGlareAnim;
	public bool jarGlarePlaying;

	//MainTitle//

	public Sprite[] mainTitleSprites;
	public SpriteRenderer mainTitleRenderer;
	public GameObject mainTitleObject;

	//Sound//

	public AudioClip[] myClip;
	private AudioSource myAudio;


	// Use this for initialization
	void Start () {

		lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
		jar = GameObject.Find("JarFiller").GetComponent<Button>();
		myAudio = GetComponent<AudioSource>();

		if(GameObject.Find("IsMainMenu")){
			
			isMainMenu = true;

			mainTitleRenderer = mainTitleObject.GetComponent<SpriteRenderer>();

		}

		if(GameObject.Find("IsClassic") || GameObject.Find("IsLanding") ||
		   GameObject.Find("IsReversal") || GameObject.Find("IsToasterLaunch")||
		   GameObject.Find("IsToaster2Toaster") || GameObject.Find("IsGamesName")||
		   GameObject.Find("IsPlat2Plat") || GameObject.Find("IsMovingPlat")){ 

			isGameMode = true;

			// Only game-mode scenes assign these, and both uses of them sit behind isGameMode.
			respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
			pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();

		}
	
	}

	void SoundEffects(int clip){
		
		myAudio.clip = myClip[clip];
		myAudio.Play();
		
	}

	// Update is called once per frame
	void Update () {

		JarStatusUpdater();
		DisplayPercentComplete();
		DeathMenuActive();
		JarGlareAnimation();

	
	}

	/// <summary>
	/// Picks a sprite in bands of 20 that do not overlap. Below 1 gives index 0 and clears the
	/// glare, each band up to 180 gives the next index, and 180 or more gives index 10. For
	/// example, 75 falls in 60 to 80 and shows index 4.
	/// </summary>
	void JarStatusUpdater () {

		if(lord.jarStatus < 1){

			jar.image.sprite = jarButtons[0];
			jar.interactable = true;
			jarGlareAnim = false;
			jarFullGlare.SetActive(false);
			jarFullGradient.SetActive(false);
			jarGlarePlaying = false;
			
			if(isMainMenu){
				
				mainTitleRenderer.sprite = mainTitleSprites[0];
				
		}

	}

		if(lord.jarStatus >= 1 && lord.jarStatus < 20){

			jar.image.sprite = jarButtons[1];

			if(isMainMenu){
				
				mainTitleRenderer.sprite = mainTitleSprites[1];
				
			}


	}


		if(lord.jarStatus >= 20 && lord.jarStatus < 40){

			jar.image.sprite = jarButtons[2];

			if(isMainMenu){
				
				mainTitleRenderer.sprite = mainTitleSprites[2];
				
			}

	}


		if(lord.jarStatus >= 40 && lord.jarStatus < 60){

			jar.image.sprite = jarButtons[3];

			if(isMainMenu){
				
				mainTitleRenderer.sprite = mainTitleSprites[3];
				
			}

	}


		if(lord.jarStatus >= 60 && lord.jarStatus < 80){

			jar.image.sprite = jarButtons[4];

			if(isMainMenu){
				
				mainTitleRenderer.sprite = mainTitleSprites[4];
				
			}

	}


		if(lord.jarStatus >= 80 && lord.jarStatus < 100){

			jar.image.sprite = jarButtons[5];

			if(isMainMenu){
				
				mainTitleRenderer.sprite = mainTitleSprites[5];
				
			}

	}


		if(lord.jarStatus >= 100 && lord.jarStatus < 120){

			jar.image.sprite = jarButtons[6];

			if(isMainMenu){
				
				mainTitleRenderer.sprite = mainTitleSprites[6];
				
			}

	}


		if(lord.jarStatus >= 120 && lord.jarStatus < 140){

			jar.image.sprite = jarButtons[7];

			if(isMainMenu){
				
				mainTitleRenderer.sprite = mainTitleSprites[7];
				
			}

		}


		if(lord.jarStatus >= 140 && lord.jarStatus < 160){

			jar.image.sprite = jarButtons[8];

			if(isMainMenu){
				
				mainTitleRenderer.sprite = mainTitleSprites[8];
				
			}

	}


		if(lord.jarStatus >= 160 && lord.jarStatus < 180){

			jar.image.sprite = jarButtons[9];

			if(isMainMenu){
				
				mainTitleRenderer.sprite = mainTitleSprites[9];
				
			}

	}

		if(lord.jarStatus >= 180){

			jar.image.sprite = jarButtons[10];
			jar.interactable = true;
 
			if(!jarGlarePlaying){
				jarGlareAnim = true;
				jarFullGlare.SetActive(true);
			}

			jarFullGradient.SetActive(true);


		if(isMainMenu){
			
			mainTitleRenderer.sprite = mainTitleSprites[10];
			
		}

	
		}

	}
		
		/// <summary>
		/// Fires only at exactly 180, so a value above 180 shows the full sprite but does nothing
		/// when pressed.
		/// </summary>
		public void Jar(){
			
			if(lord.jarStatus == 180){
				
				SoundEffects(0);
				
				lord.jarStatus = 0;

				jellyFullScreenAnim.SetActive(true);

				// The isGameMode test comes first, so pauseScript is read only where Start
				// assigned it.
				if(isGameMode && pauseScript.pauseGame){
					
					pauseScript.Play();
					
				}
				
				StartCoroutine(LoadScene(0.7f));
				
			}
			
		}

		IEnumerator LoadScene(float waitTime)
		{
			yield return new WaitForSeconds(waitTime);

			Application.LoadLevel("UnlockablesScene");
			
		}

		/// <summary>
		/// Writes the fill as a share of 180 scaled to a percent, rounded to a whole number by F0,
		/// into both text fields.
		/// </summary>
		void DisplayPercentComplete () {

			if(isMainMenu){
			
			percentageFull = (lord.jarStatus / 180) * 100 ;
			displayPercentage.text = percentageFull.ToString("F0") + "%";
			displayPercentage2.text = percentageFull.ToString("F0") + "%";

	}
}

		/// <summary>
		/// In game modes, refreshes the same text only while the player is dead.
		/// </summary>
		void DeathMenuActive(){

			if(isGameMode){

				if(respawnScript.playerDied){
			
				percentageFull = (lord.jarStatus / 180) * 100 ;
				displayPercentage.text = percentageFull.ToString("F0") + "%";
				displayPercentage2.text = percentageFull.ToString("F0") + "%";
			

		}
	}
}

		/// <summary>
		/// Both flags become true on the same frame, so GlareCycle starts and the request is
		/// cleared at once.
		/// </summary>
		void JarGlareAnimation(){

			if(jarGlareAnim){

				jarGlarePlaying = true;
				
			}

			if(jarGlareAnim && jarGlarePlaying){

				StartCoroutine(GlareCycle(3.0f));
				jarGlareAnim = false;
				
			}
		}

		/// <summary>
		/// Loops for the component's lifetime: 21 rounds of showing the glare for waitTime and
		/// hiding it for 3 seconds, then an extra waitTime. With waitTime 3, the glare blinks in
		/// 3-second halves and stays lit for 6 seconds between runs.
		/// </summary>
		IEnumerator GlareCycle(float waitTime){

			while(true){
				
				for (int i = 0; i <= 20; i++){
					
					yield return new WaitForSeconds(waitTime);
					
					jarFullGlare.SetActive(false);
					
					yield return new WaitForSeconds(3.0f);
					
					jarFullGlare.SetActive(true);
					
				}
				
				yield return new WaitForSeconds(waitTime);
				
			}

	}
}
