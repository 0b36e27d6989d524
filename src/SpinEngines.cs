/*
 * Spins its object about local Z by -1500 × Time.deltaTime degrees on a timer that repeats every
 * 0.03 s.
 */
using UnityEngine;

public class SpinEngines : MonoBehaviour
{
	public SpinEngines ()
	{
	}
	void Start ()
	{
		
		InvokeRepeating ("UpdateTest", 0.03f, 0.03f);
	}

	void UpdateTest ()
	{
		// deltaTime is the last frame's duration, not 0.03, so at 60 fps each call turns about 25
		// degrees.
		transform.Rotate (new Vector3 (0, 0, 1 * -1500) * Time.deltaTime);
	}

}
