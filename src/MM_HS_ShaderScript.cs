/*
 * Shows or hides myRenderer each frame from a flag that OnTriggerEnter2D sets: true when touching
 * a collider tagged ShaderBorder, and false when touching any other.
 */
using UnityEngine;

public class MM_HS_ShaderScript : MonoBehaviour {

	public SpriteRenderer myRenderer;

	bool disabled;

	// Use this for initialization
	void Start () {
	   
		myRenderer.enabled = true;

	}
	
	// Update is called once per frame
	void Update () {
		RendererControl ();
	}

	void RendererControl()
	{
		if (disabled) {
						myRenderer.enabled = false;
				} else {
						myRenderer.enabled = true;
				}
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "ShaderBorder") {
						disabled = true;
				} else {
						disabled = false;
				}

	}
}
