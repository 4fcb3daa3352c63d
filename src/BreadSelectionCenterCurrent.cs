using UnityEngine;

/*
 * Makes the bread selection menu auto center to the current bread.
 * 
 */

public class BreadSelectionCenterCurrent : MonoBehaviour 
{
	private OverLordScript lord;
	
	void Awake()
	{
		lord = GameObject.Find("OverLord").GetComponent<OverLordScript>();
	}
	
	void Start()
	{
		AutoSnapToCurrent();
	}
	
	/// <summary>
	/// The checks run in order, so if several bread flags are true the last true one sets the
	/// position.
	/// </summary>
	private void AutoSnapToCurrent()
	{
		//This is a bit cumbersome, but easy to fix if issues arise 
		//(Saw the main idea being listing the different bread positions.)
		
		if(lord.whiteBread)
		{
			// Most slots are about 3.1 apart, but the ends differ: 20.0 to 18.7 is 1.3 and -18.7
			// to -20.5 is 1.8.
			transform.position = new Vector2(20.0f, -0.1f);
		}	
		if(lord.toasty)
		{
			transform.position = new Vector2(18.7f, -0.1f);
		}
		if(lord.uncrustable)
		{	
			transform.position = new Vector2(15.6f, -0.1f);
		}
		if(lord.wheaty)
		{
			transform.position = new Vector2(12.5f, -0.1f);
		}
		if(lord.corny)
		{
			transform.position = new Vector2(9.4f, -0.1f);
		}
		if(lord.fruity)
		{
			transform.position = new Vector2(6.3f, -0.1f);
		}
		if(lord.jelly)
		{
			transform.position = new Vector2(3.1f, -0.1f);
		}
		if(lord.moldy)
		{
			// moldy sits at 0, the centre of the list, with the positions running from 20.0 down
			// to -20.5.
			transform.position = new Vector2(0.0f, -0.1f);
		}
		if(lord.bit)
		{
			transform.position = new Vector2(-3.1f, -0.1f);
		}
		if(lord.burnt)
		{
			transform.position = new Vector2(-6.3f, -0.1f);
		}
		if(lord.buttered)
		{
			transform.position = new Vector2(-9.4f, -0.1f);
		}
		if(lord.soggy)
		{
			transform.position = new Vector2(-12.5f, -0.1f);
		}
		if(lord.nutty)
		{
			transform.position = new Vector2(-15.6f, -0.1f);
		}
		if(lord.cinny)
		{
			transform.position = new Vector2(-18.7f, -0.1f);
		}
		if(lord.ray)
		{
			transform.position = new Vector2(-20.5f, -0.1f);
		}
	}
}
