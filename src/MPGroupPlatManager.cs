/*
 * Each of three platforms is hidden for a short time, then restored, after other code sets its
 * public delay flag. Setting delayOne, delayTwo or delayThree starts a half-second hold timer.
 * Once the matching hold flag turns true, the platform is deactivated, the player's allowTilt is
 * set to true, and a second timer clears both flags. When the flags clear, the else branch
 * reactivates the platform. Update and the coroutines share these flags, so the flags alone decide
 * which step each platform is on.
 */
using UnityEngine;
using System.Collections;

public class MPGroupPlatManager : MonoBehaviour {
    private PlayerScript player;
    public bool delayOne;
    public bool delayTwo;
    public bool delayThree;
    public bool delayFour;
    public GameObject[] platforms;

    private bool holdOne;
    private bool holdTwo;
    private bool holdThree;
    private bool holdFour;

    // Use this for initialization
    void Start() {
        // Start needs a tagged Player object that carries a PlayerScript; if no object has the
        // tag, FindWithTag returns null and this line throws.
        player = GameObject.FindWithTag("Player").GetComponent<PlayerScript>();
    }

    // Update is called once per frame
    void Update() {
        DelayOneFunctionality();
        DelayTwoFunctionality();
        DelayThreeFunctionality();

        HoldOneFunctionality();
        HoldTwoFunctionality();
        HoldThreeFunctionality();
    }

    /// <summary>
    /// Timeline for the first platform: delayOne is set at t=0, holdOne turns true near t=0.5, the
    /// platform hides on the next frame, and near t=2.5 both flags clear so the platform shows
    /// again.
    /// </summary>
    void DelayOneFunctionality() {
        if (delayOne && holdOne) {
            // Only the frame that hides the platform starts the coroutine, so one timer clears the
            // flags and shows the platform again, and none is left over for the next cycle.
            if (platforms[0].activeSelf) {
                platforms[0].SetActive(false);
                StartCoroutine(DelayOneInactive(2));
            }
            player.allowTilt = true;
        }
        else {
            // This also runs during the half-second hold, so the platform stays visible until
            // holdOne is set.
            platforms[0].SetActive(true);
        }
    }

    IEnumerator DelayOneInactive(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        delayOne = false;
        holdOne = false;
    }

    void HoldOneFunctionality() {
        // The condition stays true on every frame of the wait, so each frame starts another timer
        // until one of them sets holdOne.
        if (delayOne && holdOne == false) {
            StartCoroutine(HoldOneActive(.5f));
        }
    }

    IEnumerator HoldOneActive(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        holdOne = true;
    }

    void DelayTwoFunctionality() {
        if (delayTwo && holdTwo) {
            if (platforms[1].activeSelf) {
                platforms[1].SetActive(false);
                StartCoroutine(DelayTwoInactive(1.5f));
            }
            // This runs on every frame while both flags are true, not only on the frame that hides
            // the platform.
            player.allowTilt = true;
        }
        else {
            platforms[1].SetActive(true);
        }
    }

    IEnumerator DelayTwoInactive(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        delayTwo = false;
        holdTwo = false;
    }

    void HoldTwoFunctionality() {
        if (delayTwo && holdTwo == false) {
            StartCoroutine(HoldTwoActive(.5f));
        }
    }

    IEnumerator HoldTwoActive(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        holdTwo = true;
    }

    void DelayThreeFunctionality() {
        if (delayThree && holdThree) {
            if (platforms[2].activeSelf) {
                platforms[2].SetActive(false);
                StartCoroutine(DelayThreeInactive(1.5f));
            }
            player.allowTilt = true;
        }
        else {
            platforms[2].SetActive(true);
        }
    }

    IEnumerator DelayThreeInactive(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        delayThree = false;
        holdThree = false;
    }

    void HoldThreeFunctionality() {
        if (delayThree && holdThree == false) {
            StartCoroutine(HoldThreeActive(.5f));
        }
    }

    IEnumerator HoldThreeActive(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        holdThree = true;
    }

    void DelayFourFunctionality() {
        if (delayFour && holdFour) {
            platforms[3].SetActive(false);
            StartCoroutine(DelayFourInactive(1.5f));
        }
        else {
            platforms[3].SetActive(true);
        }
    }

    IEnumerator DelayFourInactive(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        delayFour = false;
    }
}
