/*
 * When a collider tagged Pigeon enters this trigger, the next Update makes one breadCrumbs copy at
 * breadCrumbLoc and destroys it after 0.4 seconds.
 */
using UnityEngine;

/*
 * 
 * A version of the yellow brick road, but better.
 * 
 */

public class BreadCrumbs : MonoBehaviour 
{
	public Transform breadCrumbs;
	public Transform breadCrumbLoc;
	
	private bool activateCrumbs;
	private bool isRR;
	
	void Awake()
	{
		if(GameObject.Find("IsReversal"))
		{
			isRR = true;
		}
	}
	
	void Update()
	{
		InstantiateCrumbs();
	}
	
	private void InstantiateCrumbs()
	{
		// isRR is fixed in Awake by whether an object named IsReversal exists. Either branch
		// spawns the same prefab at the same point.
		if(activateCrumbs == true && isRR == false)
		{
			var tempCrumbs = Instantiate(breadCrumbs, breadCrumbLoc.position, breadCrumbLoc.rotation) as Transform;
			
			Destroy(tempCrumbs.gameObject, 0.4f);
			activateCrumbs = false;
		}
		else if(activateCrumbs == true && isRR == true)
		{
			var tempRevCrumbs = Instantiate(breadCrumbs, breadCrumbLoc.position, breadCrumbLoc.rotation) as Transform;
			
			Destroy(tempRevCrumbs.gameObject, 0.4f);
			activateCrumbs = false;
		}
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.tag == "Pigeon")
		{
			activateCrumbs = true;
		}
	}
}
