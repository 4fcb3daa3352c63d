/*
 * On Start, detaches this transform from its parent so it becomes a scene root.
 */
using UnityEngine;

public class NewHighscoreGroup : MonoBehaviour {

	void Start () {
		transform.parent = null;
	}
}
