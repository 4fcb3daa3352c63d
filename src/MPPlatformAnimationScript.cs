using UnityEngine;
using System.Collections;

public class MPPlatformAnimationScript : MonoBehaviour {
    private Animator myAnim;
    public bool damaged;
    public bool destroyed;
    public bool stop;

    public AudioClip[] soundEffects;
    public bool playCrackle;
    bool delayCrackle;
    // Use this for initialization
    void Start() {
        myAnim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update() {
        myAnim.SetBool("Damaged", damaged);
        myAnim.SetBool("Broken", destroyed);
        CallSoundEffect();
    }

    void CallSoundEffect() {
        if (playCrackle && !delayCrackle) {
            delayCrackle = true;
            // If playCrackle is raised during the cooldown, it stays true and plays as soon as
            // delayCrackle clears.
            playCrackle = false;
            SoundEffects(0);
            StartCoroutine(DelayCrackle(5));
        }
    }

    IEnumerator DelayCrackle(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        delayCrackle = false;
    }

    public void SoundEffects(int clip) {
        // The clip index must lie within soundEffects, or indexing the array throws.
        GetComponent<AudioSource>().clip = soundEffects[clip];
        GetComponent<AudioSource>().Play();
    }
}
