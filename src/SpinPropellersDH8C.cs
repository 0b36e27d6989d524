/*
 * Spins both propellers about Y at a fixed 1440 × deltaTime degrees per call; speed never changes
 * after Start.
 */
using UnityEngine;

public class SpinPropellersDH8C : MonoBehaviour {
	public GameObject leftPropeller;
	public GameObject rightPropeller;
	public float speed;
	
	private Aircraft aircraft;
	
	void Start ()
	{
		// At 60 fps, deltaTime is about 0.0167, so each call turns each propeller about 24
		// degrees.
		speed = 1440;
		aircraft = transform.parent.parent.gameObject.GetComponent(typeof(Aircraft)) as Aircraft; 
		InvokeRepeating ("UpdateTest", 0.03f, 0.03f);
	}
	
	void UpdateTest ()
	{   
		leftPropeller.transform.Rotate(new Vector3(0, speed, 0) * Time.deltaTime);
		rightPropeller.transform.Rotate(new Vector3(0, speed, 0) * Time.deltaTime);
	}
	
}
