/*
 * Plays a "jar filled" text animation when OverLordScript.playJarFillAnim is raised. It clears
 * that flag after 0.45 seconds and deactivates its own GameObject 2 seconds later.
 */
using UnityEngine;
using System.Collections;

public class JarFilledTextScript : MonoBehaviour
{
    private OverLordScript lord;
    private Animator myAnim;
    public bool isActive;

    private void Start()
    {
        lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
        myAnim = GetComponent<Animator>();
    }

    private void Update()
    {
        Animations();
    }

    private void Animations()
    {
        // The Animator receives isActive before this frame updates it, so a newly raised flag
        // reaches the Animator one frame later.
        myAnim.SetBool("Active", isActive);

        if (lord.playJarFillAnim)
        {
            isActive = true;
        }

        if (isActive)
        {
            // A new coroutine starts on every frame while isActive is true, so several can
            // overlap. The first to finish clears both flags and stops further starts.
            StartCoroutine(PlayAnimation(0.45f));
        }
    }

    private IEnumerator PlayAnimation(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        isActive = false;
        lord.playJarFillAnim = false;
        StartCoroutine(DeActiveGameObject(2f));
    }

    private IEnumerator DeActiveGameObject(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        gameObject.SetActive(false);
    }
}
