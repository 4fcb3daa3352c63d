/*
 * Spawns pigeon prefabs from both sides at rising rates. In the default mode, Update walks through
 * five stages from easy to expert. Each stage starts one spawn coroutine per side plus a timer
 * coroutine that raises the next stage's flag, and it sets display flags for the current stage.
 * The IsToaster2Toaster, IsMovingPlat and IsGamesName modes skip the stages and start the endless
 * spawners at the inspector speeds. Setting isUnder stops further stage changes and starts one
 * slower endless pair. Earlier coroutines are never stopped, so waves can overlap.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class PigeonSpawner : MonoBehaviour {

    public Transform[] goingLeftPos, goingRightPos;
    public GameObject[] pigeonLeft, pigeonRight;
    public float spawnLeftSpeed, spawnRightSpeed;
    bool easy;
    public float easyTime;
    bool med;
    public float medTime;
    bool fast;
    public float fastTime;
    bool realFast;
    public float realFastTime;
    bool expert;
    public bool easyDisplay, medDisplay, fastDisplay, realFastDisplay, expertDisplay;
    public Text curDifficulty;
    public bool isT2T;
    public bool isGN;
    public bool isUnder, isUnderCalled;

	// Use this for initialization
	void Awake () {

        // Both markers take the isT2T path. Awake runs before Start, so Start already sees these
        // flags when it decides whether to begin the easy stage.
        if (GameObject.Find("IsToaster2Toaster"))
        {
            isT2T = true;
        }

        if (GameObject.Find("IsMovingPlat"))
        {
            isT2T = true;
        }
		
        if (GameObject.Find("IsGamesName"))
        {
            isGN = true;
        }

	}

    void Start()
    {
        TutCM();

        if (!isT2T && !isGN)
        {
            easy = true;
        }

    }

    private void TutCM()
    {
        // The pref starts at 0, so the first run ever gets one tutorial pigeon after 5 s, and the
        // pref is then set to 1 so this does not repeat. IntroEarlyDeath equal to 1 adds another
        // pigeon after 0.1 s, and both can fire in the same run.
        if (PlayerPrefs.GetInt("TutClassicModePigeon", 0) == 0)
        {
            StartCoroutine(TutorialSpawnPigeon(5));
            PlayerPrefs.SetInt("TutClassicModePigeon", 1);
        }

        if (PlayerPrefs.GetInt("IntroEarlyDeath", 0) == 1)
        {
            StartCoroutine(TutorialSpawnPigeon(0.1f));
        }

    }

    IEnumerator TutorialSpawnPigeon(float spawnSpeed)
    {
        yield return new WaitForSeconds(spawnSpeed);
        // Always spawns pigeonRight[1] at the first right-going spawn point, so that array needs
        // at least two entries.
        Instantiate(pigeonRight[1], goingRightPos[0].position, goingRightPos[0].rotation);

    }
	// Update is called once per frame
    void Update()
    {

        if (!isT2T && !isGN)
        {
            // Each stage block runs once: it clears its own flag in the same frame after starting
            // its coroutines, and the timer coroutine later sets the next flag.
            if (easy && !isUnder)
            {
                StartCoroutine(SpawnPigeonLeftEasy(spawnLeftSpeed));
                StartCoroutine(SpawnPigeonRightEasy(spawnRightSpeed));
                // StartCoroutine runs EasyToMed up to its first yield right away, while easy is
                // still true, so the check inside passes. Clearing easy before this call would end
                // the chain at the easy stage, and the same order holds for later stages.
                StartCoroutine(EasyToMed(easyTime));
                easyDisplay = true;
                easy = false;
            }

            if (med && !isUnder)
            {
                // Stage speeds replace the inspector values; for example, the medium stage spawns
                // left every 2.5 s and right every 2.2 s.
                spawnLeftSpeed = 2.5f;
                spawnRightSpeed = 2.2f;
                StartCoroutine(SpawnPigeonLeftMed(spawnLeftSpeed));
                StartCoroutine(SpawnPigeonRightMed(spawnRightSpeed));
                StartCoroutine(MedToFast(medTime));
                easyDisplay = false;

                medDisplay = true;
                med = false;
            }

            if (fast && !isUnder)
            {
                spawnLeftSpeed = 1.7f;
                spawnRightSpeed = 2.0f;
                StartCoroutine(SpawnPigeonLeftFast(spawnLeftSpeed));
                StartCoroutine(SpawnPigeonRightFast(spawnRightSpeed));
                StartCoroutine(FastToRealFast(fastTime));
                medDisplay = false;
                fastDisplay = true;
                fast = false;
            }

            if (realFast && !isUnder)
            {
                spawnLeftSpeed = 1.5f;
                spawnRightSpeed = 1.2f;
                StartCoroutine(SpawnPigeonLeftRealFast(spawnLeftSpeed));
                StartCoroutine(SpawnPigeonRightRealFast(spawnRightSpeed));
                StartCoroutine(RealFastToExpert(realFastTime));
                fastDisplay = false;
                realFastDisplay = true;
                realFast = false;
            }

            if (expert && !isUnder)
            {
                spawnLeftSpeed = 1.0f;
                spawnRightSpeed = 1.2f;
                StartCoroutine(SpawnPigeonLeftExpert(spawnLeftSpeed));
                StartCoroutine(SpawnPigeonRightExpert(spawnRightSpeed));
                realFastDisplay = false;
                expertDisplay = true;
                expert = false;
            }

            // This runs once because isUnderCalled is set. No further stage starts while isUnder
            // stays true, and spawners already running continue alongside these.
            if (isUnder && !isUnderCalled)
            {
                spawnLeftSpeed = 3f;
                spawnRightSpeed = 3.3f;
                StartCoroutine(SpawnPigeonLeftExpert(spawnLeftSpeed));
                StartCoroutine(SpawnPigeonRightExpert(spawnRightSpeed));
                isUnderCalled = true;
            }
        }

        if (isT2T || isGN)
        {
            StartCoroutine(SpawnPigeonLeftExpert(spawnLeftSpeed));
            StartCoroutine(SpawnPigeonRightExpert(spawnRightSpeed));
            // Clearing the flags makes this branch start only once. Since easy was never set for
            // these modes, the staged branch then starts nothing unless isUnder is set.
            isT2T = false;
            isGN = false;
        }

    }

    /// <summary>
    /// Waits for the stage's time, then raises the next stage's flag, which Update acts on in the
    /// next frame.
    /// </summary>
    IEnumerator EasyToMed(float waitTime)
    {
        if (easy)
        {
            yield return new WaitForSeconds(waitTime);
            med = true;
        }
    }

    IEnumerator MedToFast(float waitTime)
    {
        if (med)
        {
            yield return new WaitForSeconds(waitTime);
            fast = true;
        }

    }

    IEnumerator FastToRealFast(float waitTime)
    {
        if (fast)
        {
            yield return new WaitForSeconds(waitTime);
            realFast = true;
        }

    }

    IEnumerator RealFastToExpert(float waitTime)
    {
        if (realFast)
        {
            yield return new WaitForSeconds(waitTime);
            expert = true;
        }
    }

    IEnumerator SpawnPigeonLeftEasy(float spawnSpeed)
    {
        // The loop runs for i from 0 to 3, spawning first and then waiting, so four pigeons appear
        // over 4 × spawnSpeed seconds. The position is picked at random, but the rotation always
        // comes from the first spawn point.
        for (int i = 0; i <= 3; ++i)
        {
            Instantiate(pigeonLeft[Random.Range(0, pigeonLeft.Length)], goingLeftPos[Random.Range(0, goingLeftPos.Length)].position, goingLeftPos[0].rotation);
            yield return new WaitForSeconds(spawnSpeed);
        }
        
    }

    IEnumerator SpawnPigeonRightEasy(float spawnSpeed)
    {
        for (int i = 0; i <= 3; ++i)
        {
            Instantiate(pigeonRight[Random.Range(0, pigeonRight.Length)], goingRightPos[Random.Range(0, goingRightPos.Length)].position, goingRightPos[0].rotation);
            yield return new WaitForSeconds(spawnSpeed);
        }

    }

    IEnumerator SpawnPigeonLeftMed(float spawnSpeed)
    {
        // This stage spawns seven pigeons per side; the fast stage spawns 11 and the real-fast
        // stage 18, in the same spawn-then-wait order.
        for (int i = 0; i <= 6; ++i)
        {
            Instantiate(pigeonLeft[Random.Range(0, pigeonLeft.Length)], goingLeftPos[Random.Range(0, goingLeftPos.Length)].position, goingLeftPos[0].rotation);
            yield return new WaitForSeconds(spawnSpeed);
        }
    }

    IEnumerator SpawnPigeonRightMed(float spawnSpeed)
    {
        for (int i = 0; i <= 6; ++i)
        {
            Instantiate(pigeonRight[Random.Range(0, pigeonRight.Length)], goingRightPos[Random.Range(0, goingRightPos.Length)].position, goingRightPos[0].rotation);
            yield return new WaitForSeconds(spawnSpeed);
        }
    }

    IEnumerator SpawnPigeonLeftFast(float spawnSpeed)
    {
        for (int i = 0; i <= 10; ++i)
        {
            Instantiate(pigeonLeft[Random.Range(0, pigeonLeft.Length)], goingLeftPos[Random.Range(0, goingLeftPos.Length)].position, goingLeftPos[0].rotation);
            yield return new WaitForSeconds(spawnSpeed);
        }
    }

    IEnumerator SpawnPigeonRightFast(float spawnSpeed)
    {
        for (int i = 0; i <= 10; ++i)
        {
            Instantiate(pigeonRight[Random.Range(0, pigeonRight.Length)], goingRightPos[Random.Range(0, goingRightPos.Length)].position, goingRightPos[0].rotation);
            yield return new WaitForSeconds(spawnSpeed);
        }
    }

    IEnumerator SpawnPigeonLeftRealFast(float spawnSpeed)
    {
        for (int i = 0; i <= 17; ++i)
        {
            Instantiate(pigeonLeft[Random.Range(0, pigeonLeft.Length)], goingLeftPos[Random.Range(0, goingLeftPos.Length)].position, goingLeftPos[0].rotation);
            yield return new WaitForSeconds(spawnSpeed);
        }
    }

    IEnumerator SpawnPigeonRightRealFast(float spawnSpeed)
    {
        for (int i = 0; i <= 17; ++i)
        {
            Instantiate(pigeonRight[Random.Range(0, pigeonRight.Length)], goingRightPos[Random.Range(0, goingRightPos.Length)].position, goingRightPos[0].rotation);
            yield return new WaitForSeconds(spawnSpeed);
        }
    }

    IEnumerator SpawnPigeonLeftExpert(float spawnSpeed)
    {
            // Spawns 21 pigeons, waits one extra interval as a gap, then repeats forever; at 1.0 s
            // per spawn, one cycle lasts 22 s.
            while (true)
            {
                for (int i = 0; i <= 20; ++i)
                {
                    Instantiate(pigeonLeft[Random.Range(0, pigeonLeft.Length)], goingLeftPos[Random.Range(0, goingLeftPos.Length)].position, goingLeftPos[0].rotation);
                    yield return new WaitForSeconds(spawnSpeed);
                }

                yield return new WaitForSeconds(spawnSpeed);
            }

    }

    IEnumerator SpawnPigeonRightExpert(float spawnSpeed)
    {
        while (true)
        {
            for (int i = 0; i <= 20; ++i)
            {
                Instantiate(pigeonRight[Random.Range(0, pigeonRight.Length)], goingRightPos[Random.Range(0, goingRightPos.Length)].position, goingRightPos[0].rotation);
                yield return new WaitForSeconds(spawnSpeed);
            }

            yield return new WaitForSeconds(spawnSpeed);
        }
    }
}
