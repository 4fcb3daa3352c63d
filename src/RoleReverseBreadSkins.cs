using UnityEngine;

public class RoleReverseBreadSkins : MonoBehaviour
{
    public Sprite[] skins;

    // Start is called before the first frame update
    void Start()
    {
        // Random.Range with int bounds excludes the max, so any index 0..Length-1 can be picked;
        // an empty skins array throws here.
        GetComponent<SpriteRenderer>().sprite = skins[Random.Range(0, skins.Length)];
    }
}
