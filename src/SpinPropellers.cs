/*
 * Eases speed toward targetPropSpeed of the Aircraft on this object's grandparent, then spins both
 * propellers about Z by the same amount every 0.03 s.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpinPropellers : MonoBehaviour
{
	public GameObject leftPropeller;
	public GameObject rightPropeller;
	public float speed;

	private Aircraft aircraft;
	
	void Start ()
	{
		speed = 0;
		// Assumes at least two parent levels; if the parent is missing, transform.parent.parent
		// throws in Start.
		aircraft = transform.parent.parent.gameObject.GetComponent (typeof(Aircraft)) as Aircraft;
		InvokeRepeating ("UpdateTest", 0.03f, 0.03f);
	}
	
	void UpdateTest ()
	{   
		// Both propellers share one speed, so they stay in step.
		speed = Mathf.Lerp (speed, aircraft.targetPropSpeed, (0.100f) * Time.deltaTime);
		
		leftPropeller.transform.Rotate (new Vector3 (0, 0, 1 * speed) * Time.deltaTime);
		rightPropeller.transform.Rotate (new Vector3 (0, 0, 1 * speed) * Time.deltaTime);
	}
	
}
