using System.Collections;
using UnityEngine;

/// <summary>
/// Toaster to Toaster's score, on the "ScoreManager" object. Besides the toasters entered, each
/// scoreT2T that PlayerScript raises for the height climbed is worth one point.
/// </summary>
public class ScoreManagerToaster2Toaster : ScoreManagerMode
{
    PlayerScript pScript;
    public bool searchForPlayerScript;

    public ScoreManagerToaster2Toaster() : base("Toaster2Toaster", "T2TFirstPlay", "YOUR_TOASTER2TOASTER_LEADERBOARD_ID")
    {
    }

    protected override void Start()
    {
        base.Start();
        // Player lookup waits 0.05 seconds, so no points are added before then.
        StartCoroutine(DelayPlayerSearch(0.05f));
    }

    protected override void Update()
    {
        base.Update();
        DistancePoints();
    }

    void DistancePoints()
    {
        if (searchForPlayerScript)
        {
            // Clearing scoreT2T after adding makes each raised flag worth exactly one point.
            if (pScript.scoreT2T)
            {
                score += 1;
                pScript.scoreT2T = false;
            }
        }
    }

    IEnumerator DelayPlayerSearch(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // Needs an object tagged "Player" with PlayerScript.
        pScript = GameObject.FindWithTag("Player").GetComponent<PlayerScript>();
        searchForPlayerScript = true;
    }
}
