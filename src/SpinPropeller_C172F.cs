/*
 * Uses the same easing as the other propellers but spins about Y, with the Aircraft found on this
 * same GameObject in Start.
 */
using UnityEngine;

public class SpinPropeller_C172F : MonoBehaviour
{
	public GameObject propeller;
	public float speed;
	
	Aircraft aircraft;
	
	void Start ()
	{
		speed = 0;
		// Requires an Aircraft component here; without one, aircraft stays null and every
		// UpdateTest call throws.
		aircraft = transform.gameObject.GetComponent (typeof(Aircraft)) as Aircraft; 
		InvokeRepeating ("UpdateTest", 0.03f, 0.03f);
	}
	
	void UpdateTest ()
	{   
		speed = Mathf.Lerp (speed, aircraft.targetPropSpeed, (0.100f) * Time.deltaTime);
		
		propeller.transform.Rotate (new Vector3 (0, 1 * speed, 0) * Time.deltaTime);
	}
	
}
