using UnityEngine;

public class Toaster2ToasterGroupManager : MonoBehaviour
{
    public bool selfDestruct;

    // Update is called once per frame
    void Update()
    {
        // Removes the whole group, children included, in the first Update after selfDestruct is
        // set.
        if (selfDestruct)
        {
            Destroy(gameObject);
        }
    }
}
