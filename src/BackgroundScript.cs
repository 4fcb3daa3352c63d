using UnityEngine;

/*
 * General Background Script containing the clouds that are spawned in game; allows them to move.
*/

 public class BackgroundScript : MonoBehaviour 
{
	//External Connections
	private PauseScript pauseScript;
	
	//Finals
	public float speed;
	
	void Start()
	{
		pauseScript = GameObject.Find("GameModeManager").GetComponent<PauseScript>();
	}
	
	void Update()
	{
		// speed is applied every frame with no deltaTime, so the drift rate depends on frame rate.
		transform.Translate(speed, 0, 0);
		PausedGame();
	}
	
	
	/*
	 * Changes the game a bit depending on if paused.
	 * 
	*/
	private void PausedGame()
	{
		// If both flags are false, speed keeps its last value, including the value set in the
		// Inspector before the first pause.
		if(pauseScript.pauseGame)
		{
			speed = 0.0f;
		}
		if(pauseScript.unpauseGame)
		{
			speed = -0.01f;
		}
	}
}
