/*
 * Every 0.03 s, eases speed from 0 toward the assigned Aircraft's targetPropSpeed and turns the
 * propeller about Z by speed × deltaTime.
 */
using UnityEngine;

public class SpinPropeller : MonoBehaviour
{
	public GameObject propeller;
	public float speed;

	public Aircraft aircraft;

	void Start ()
	{
		speed = 0;
		InvokeRepeating ("UpdateTest", 0.03f, 0.03f);
	}

	void UpdateTest ()
	{   
		// The Lerp fraction is 0.1 × deltaTime. At deltaTime 0.02 that is 0.002, so easing from 0
		// toward 2000 moves speed to 4 on the first call.
		speed = Mathf.Lerp (speed, aircraft.targetPropSpeed, (0.1f) * Time.deltaTime);
		propeller.transform.Rotate (new Vector3 (0, 0, 1 * speed) * Time.deltaTime);
	}

}
