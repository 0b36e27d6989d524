/*
 * Finds the child rotors named rotor1 and rotor2 and reads targetPropSpeed from the Aircraft on
 * the direct parent. It then eases both rotors' Z spin toward that value every 0.03 s.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpinPropellers_CL21 : MonoBehaviour
{
	private GameObject leftPropeller;
	private GameObject rightPropeller;
	public float speed;
	
	private Aircraft aircraft;
	
	void Start ()
	{
		// Transform.Find returns null for a missing child, so both named children must exist or
		// Start throws here before the timer is set.
		leftPropeller = transform.Find ("rotor1").gameObject;
		rightPropeller = transform.Find ("rotor2").gameObject;
		speed = 0;
		// The Aircraft is looked up one level up here, not two as in SpinPropellers.
		aircraft = transform.parent.gameObject.GetComponent (typeof(Aircraft)) as Aircraft;
		InvokeRepeating ("UpdateTest", 0.03f, 0.03f);
	}
	
	void UpdateTest ()
	{   
		speed = Mathf.Lerp (speed, aircraft.targetPropSpeed, (0.100f) * Time.deltaTime);
		
		leftPropeller.transform.Rotate (new Vector3 (0, 0, 1 * speed) * Time.deltaTime);
		rightPropeller.transform.Rotate (new Vector3 (0, 0, 1 * speed) * Time.deltaTime);
	}
	
}
