/*
 * Eases and spins two propellers about Z like SpinPropellers, but the Aircraft comes from the
 * Inspector field instead of a hierarchy lookup.
 */
using UnityEngine;

public class SpinPropellers_DHC6 : MonoBehaviour
{
	public GameObject leftPropeller;
	public GameObject rightPropeller;
	public float speed;

	/// <summary>
	/// Must be assigned before the first UpdateTest call, which reads aircraft.targetPropSpeed.
	/// </summary>
	public Aircraft aircraft;

	void Start ()
	{
		speed = 0;
		InvokeRepeating ("UpdateTest", 0.03f, 0.03f);
	}

	void UpdateTest ()
	{   
		speed = Mathf.Lerp (speed, aircraft.targetPropSpeed, (0.100f) * Time.deltaTime);
		
		leftPropeller.transform.Rotate (new Vector3 (0, 0, 1 * speed) * Time.deltaTime);
		rightPropeller.transform.Rotate (new Vector3 (0, 0, 1 * speed) * Time.deltaTime);
	}

}
