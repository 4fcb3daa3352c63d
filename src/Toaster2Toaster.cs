/*
 * Parent object of a toaster in Toaster 2 Toaster mode. It tracks the player's distance and, once
 * ToasterScript sets destroySelf, plays a sound scaled by distance after 1.2 s and removes itself
 * after 1.85 s. The player is looked up 0.05 s after Start. Distance is updated only while
 * KillBox's PlayerRespawn reports the player alive.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Toaster2Toaster : MonoBehaviour
{
    private Animator anim;
    public bool animationOn;
    public bool animationOff;
    public bool destroySelf;
    private GameObject player;

    // Sounds //
    public AudioClip[] myClip;
    private AudioSource audioSource;
    private bool playSoundeffect;
    public float distance;
    private bool playerFound;
    private PlayerRespawn respawnScript;

    // Use this for initialization
    void Start()
    {
        anim = GetComponent<Animator>();
        StartCoroutine(PlayerSearch(.05f));
        audioSource = GetComponent<AudioSource>();
        respawnScript = GameObject.Find("KillBox").GetComponent<PlayerRespawn>();
    }
    IEnumerator PlayerSearch(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        player = GameObject.FindWithTag("Player");
        playerFound = true;
    }
    // Update is called once per frame
    void Update()
    {
        DistanceFromPlayer();
        DestroySelf();
    }
    void DistanceFromPlayer()
    {
        if (playerFound && !respawnScript.playerDied)
        {
            distance = Vector2.Distance(transform.position, player.transform.position);
        }
    }
    void DestroySelf()
    {
        // Runs each frame while the flag is set and starts another pair of timers every time.
        // playSoundeffect lets only the first sound timer play, and the first destroy timer
        // removes the object.
        if (destroySelf)
        {
            StartCoroutine(DestroySound(1.2f));
            StartCoroutine(DestroyTimer(1.85f));
        }
    }
    IEnumerator DestroySound(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        if (!playSoundeffect)
        {
            playSoundeffect = true;
            // Below 5 units the AudioSource keeps its existing volume. A distance of 12 gives 0.1,
            // and 20 gives 0.05.
            if (distance >= 5 && distance < 10)
            {
                audioSource.volume = .2f;
            }
            if (distance >= 10 && distance < 15)
            {
                audioSource.volume = .1f;
            }
            if (distance >= 15)
            {
                audioSource.volume = .05f;
            }
            SoundEffects(0);
        }
    }
    IEnumerator DestroyTimer(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        Destroy(gameObject);
    }
    void SoundEffects(int clip)
    {
        audioSource.clip = myClip[clip];
        audioSource.Play();
    }
}
