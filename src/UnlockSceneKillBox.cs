using UnityEngine;
using System.Collections;

public class UnlockSceneKillBox : MonoBehaviour {

	private void OnTriggerEnter2D(Collider2D other)
	{
		if(other.tag == "Player")
		{
			//destroy toaster
			Destroy(other.gameObject);

			//delay a little and go to prize scene
			StartCoroutine(LoadPrizeScene(1.5f));
		}
	}

	/// <summary>
	/// Runs on this box, not the destroyed player, so the wait still finishes.
	/// </summary>
	private IEnumerator LoadPrizeScene(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);

		Application.LoadLevel("PrizeScene");

	}
}
