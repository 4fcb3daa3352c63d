/*
 * Waits three seconds after the scene starts, then loads the scene named "MainMenu".
 */
using UnityEngine;
using System.Collections;

public class GameStartUp : MonoBehaviour 
{
    private void Start()
    {
        // The delay runs as a coroutine so Start returns right away and the scene keeps updating
        // while it waits.
        StartCoroutine(Delay(3f));
    }

    private IEnumerator Delay(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        Application.LoadLevel("MainMenu");
    }
}
