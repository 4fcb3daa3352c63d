using UnityEngine;
using Xunit;

// The stand-ins hold static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene and empty PlayerPrefs, with a repeatable Random.</summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Host.Reset();
        UnityEngine.Random.InitState(7);
    }

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++) Host.Step(0.02f);
    }

    /// <summary>Builds a round's scene with its OverLord, the mode's intro at the given stage, and returns the spawned player.</summary>
    protected static GameObject StartRound(System.Action buildScene, string introKey = null, int stage = 0)
    {
        if (introKey != null) PlayerPrefs.SetInt(introKey, stage);
        Scenes.OverLord();
        buildScene();
        Frames(5);
        return Player();
    }

    protected static T Find<T>(string name) { return GameObject.Find(name).GetComponent<T>(); }

    protected static GameObject Player() { return GameObject.FindWithTag("Player"); }

    /// <summary>Delivers a trigger entry between two objects to both, as the physics would.</summary>
    protected static void Meet(GameObject a, GameObject b)
    {
        a.SendMessage("OnTriggerEnter2D", b.GetComponent<Collider2D>());
        b.SendMessage("OnTriggerEnter2D", a.GetComponent<Collider2D>());
    }

    /// <summary>Delivers a trigger entry of the player into the named object, as the physics would.</summary>
    protected static void PlayerEnters(GameObject target)
    {
        target.SendMessage("OnTriggerEnter2D", Player().GetComponent<Collider2D>());
    }
}
