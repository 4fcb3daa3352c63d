/*
 * Drives a baby pigeon's animator with one animation flag at a time. Every 3 seconds a coroutine
 * may pick one of three animations, and hungry, raised outside this class, overrides them all.
 * Update copies the flags to the animator, keeps at most one flag up, and starts an end coroutine
 * that returns the bird to idle once the animation's time is over.
 */
using UnityEngine;
using System.Collections;

public class RRBabyPigeonAnimator : MonoBehaviour {

    private Animator anim;

    public bool idle;

    public bool anim01;
    public bool anim02;
    public bool anim03;

    public bool hungry;

    public int randomizeAnim;

    // Set while an end coroutine is pending, so each raised flag starts only one.
    private bool hungryEnding, anim01Ending, anim02Ending, anim03Ending;

    void Start()
    {
        anim = GetComponent<Animator>();
        idle = true;

        StartCoroutine(RandomizeAnimations(3));
    }

    void Update()
    {
        Animations();
    }

    /// <summary>
    /// Flags are sent to the animator before the clearing below, so a frame in which several are
    /// raised shows them together once. The clearing order then keeps hungry, or else the
    /// lowest-numbered animation.
    /// </summary>
    void Animations()
    {
        anim.SetBool("Anim01", anim01);
        anim.SetBool("Anim02", anim02);
        anim.SetBool("Anim03", anim03);
        anim.SetBool("Hungry", hungry);

        // Hungry clears the other animations, and their end coroutines leave the state alone while
        // hungry. Each end coroutine starts once, on the first frame its flag is seen raised.
        if(hungry == true)
        {
            idle = false;
            anim01 = false;
            anim02 = false;
            anim03 = false;
            if(hungryEnding == false)
            {
                hungryEnding = true;
                StartCoroutine(HungryAnim(1.8f));
            }
        }

        if(anim01 == true)
        {
            idle = false;
            anim02 = false;
            anim03 = false;
            if(anim01Ending == false)
            {
                anim01Ending = true;
                StartCoroutine(Anim01Anim(3));
            }
        }

        if (anim02 == true)
        {
            idle = false;
            anim01 = false;
            anim03 = false;
            if (anim02Ending == false)
            {
                anim02Ending = true;
                StartCoroutine(Anim02Anim(3));
            }
        }

        if (anim03 == true)
        {
            idle = false;
            anim01 = false;
            anim02 = false;
            if (anim03Ending == false)
            {
                anim03Ending = true;
                StartCoroutine(Anim03Anim(3));
            }
        }
    }

    /// <summary>
    /// Hungry ends after 1.8 s and returns every flag to idle.
    /// </summary>
    private IEnumerator HungryAnim(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        hungryEnding = false;
        hungry = false;
        anim01 = false;
        anim02 = false;
        anim03 = false;
        idle = true;
    }

    private IEnumerator Anim01Anim(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        anim01Ending = false;
        // An animation picked since this one began is left to its own end coroutine.
        if (hungry == false && anim01 == true)
        {
            anim01 = false;
            anim02 = false;
            anim03 = false;
            idle = true;
        }
    }

    private IEnumerator Anim02Anim(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        anim02Ending = false;
        // An animation picked since this one began is left to its own end coroutine.
        if (hungry == false && anim02 == true)
        {
            anim01 = false;
            anim02 = false;
            anim03 = false;
            idle = true;
        }
    }

    private IEnumerator Anim03Anim(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        anim03Ending = false;
        // An animation picked since this one began is left to its own end coroutine.
        if (hungry == false && anim03 == true)
        {
            anim01 = false;
            anim02 = false;
            anim03 = false;
            idle = true;
        }
    }

    /// <summary>
    /// Waits 3 s between picks without end. After every 1001 picks there is one extra wait, making
    /// that gap 6 s, and no pick is made while hungry.
    /// </summary>
    private IEnumerator RandomizeAnimations(float waitTime)
    {
        while (true)
        {
            for (int i = 0; i <= 1000; i++)
            {
                yield return new WaitForSeconds(waitTime);
                if (hungry == false)
                { 
                    Randomizer();
                }
            }
            yield return new WaitForSeconds(waitTime);
        }
    }

    /// <summary>
    /// Random.Range with int bounds excludes the upper bound, so randomizeAnim is 0 to 3. A 0,
    /// about one pick in four, leaves the current state as it is, and the value is reset to 0 after
    /// use.
    /// </summary>
    void Randomizer()
    {
        randomizeAnim = Random.Range(0, 4);

        // A pick raises one animation and clears the others, even one still playing; that
        // animation's end coroutine then leaves the new one alone.
        if (randomizeAnim == 1 && hungry == false)
        {
            anim01 = true;
            idle = false;
            anim02 = false;
            anim03 = false;
            randomizeAnim = 0;
        }

        if (randomizeAnim == 2 && hungry == false)
        {
            anim02 = true;
            idle = false;
            anim01 = false;
            anim03 = false;
            randomizeAnim = 0;
        }

        if (randomizeAnim == 3 && hungry == false)
        {
            anim03 = true;
            idle = false;
            anim02 = false;
            anim01 = false;
            randomizeAnim = 0;
        }

        if (hungry == true)
        {
            randomizeAnim = 0;
        }
    }
}
