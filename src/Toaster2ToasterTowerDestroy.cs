/*
 * Destroys the assigned tower when a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class Toaster2ToasterTowerDestroy : MonoBehaviour
{
    public GameObject tower;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            Destroy(tower);
        }
    }
}
