using UnityEngine;

public class TowerRandom : MonoBehaviour
{
    private SpriteRenderer tower;
    public Sprite[] towers;

	// Use this for initialization
	void Start ()
    {
        // Needs an object named Tower with a SpriteRenderer.
        tower = GameObject.Find("Tower").GetComponent<SpriteRenderer>();
        RandomBG();
    }

    // Update is called once per frame
    void Update()
    {
    }
    void RandomBG()
    {
        // Chooses the sprite once at start, each equally likely; the int form of Random.Range
        // excludes towers.Length.
        tower.sprite = towers[Random.Range(0, towers.Length)];
    }
}
