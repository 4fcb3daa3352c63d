/*
 * On Start, reparents this object under the scene object named BreadH.
 */
using UnityEngine;

public class NewHighscoreSkinFindParent : MonoBehaviour {

	Transform bread;

	
	void Start () {
		bread = GameObject.Find("BreadH").transform;
		transform.parent = bread;
	}
}
