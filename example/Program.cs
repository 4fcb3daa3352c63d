// The start: plays the host's part. It loads the splash scene, waits for the main menu, then plays
// a short Classic round through the game's own scripts and prints what they did.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Host.Reset();
        // A fixed seed makes the UnityEngine.Random draws, and so the printed run, the same every
        // time.
        UnityEngine.Random.InitState(1);
        // The time printed is this class's own seconds counter, which only Step advances, so it is
        // simulated time and not wall time.
        Host.LevelLoaded += level => Console.WriteLine("Level loaded: " + level + " (after " + seconds.ToString("0.00") + " s)");
        Scenes.Splash();
        while (Application.loadedLevel != "MainMenu") Step(1);

        Console.WriteLine("Classic round:");
        Scenes.Classic();
        // Ten steps of 0.02 s add 0.2 s before the bread is looked up by its "Player" tag.
        Step(10);
        GameObject bread = GameObject.FindWithTag("Player");
        PlayerScript player = bread.GetComponent<PlayerScript>();
        ScoreManager score = GameObject.Find("ScoreManager").GetComponent<ScoreManager>();
        Console.WriteLine("  bread spawned: " + bread.name);

        // Input.touches is a list here, so adding one Stationary touch makes one finger held for
        // the next step.
        Input.touches.Add(new Touch(TouchPhase.Stationary));
        Step(1);
        Console.WriteLine("  held touch: bread jumps, velocity up " + bread.GetComponent<Rigidbody2D>().velocity.y);
        // The same slot is replaced, so the finger moves from held to ended in place; clearing the
        // list afterwards leaves no touch at all.
        Input.touches[0] = new Touch(TouchPhase.Ended);
        Step(1);
        Input.touches.Clear();

        PigeonScript bird = Scenes.Pigeon();
        Step(5);
        // The trigger is delivered directly by SendMessage, with a fresh collider tagged
        // "ScoreRight" from Scenes.Trigger as the thing entered.
        bird.gameObject.SendMessage("OnTriggerEnter2D", Scenes.Trigger("ScoreRight"));
        Step(1);
        Console.WriteLine("  a bird passes its score trigger: score " + score.score);

        CondimentsScript jar = Scenes.Jar();
        Step(1);
        jar.gameObject.SendMessage("OnTriggerEnter2D", bread.GetComponent<Collider2D>());
        Step(1);
        Console.WriteLine("  the bread catches a jar: score " + score.score + ", jars this round " + player.jarsCurGame);

        // The KillBox is the one Scenes.Round built; sending it the bread's collider ends the
        // round.
        GameObject.Find("KillBox").SendMessage("OnTriggerEnter2D", bread.GetComponent<Collider2D>());
        Step(5);
        OverLordScript lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
        Console.WriteLine("  the bread falls into the KillBox: death menu shown " + GameObject.Find("DeathMenu").activeInScene
            + ", new best shown " + GameObject.Find("NewHS").activeInScene);
        Console.WriteLine("  saved high score: " + PlayerPrefs.GetFloat("ClassicModeHighscore"));
        Console.WriteLine("  jar fill: " + lord.jarStatus + " of 180");
    }

    static float seconds;

    static void Step(int frames)
    {
        // Each frame advances the host by 0.02 s and adds the same amount to seconds, so Step(5)
        // moves both on by 0.1 s.
        for (int i = 0; i < frames; i++)
        {
            Host.Step(0.02f);
            seconds += 0.02f;
        }
    }
}
