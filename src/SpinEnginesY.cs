/*
 * Spins its object about local Y by -1500 × Time.deltaTime degrees every 0.03 s.
 */
using UnityEngine;

public class SpinEnginesY : MonoBehaviour
{
	public SpinEnginesY ()
	{
	}
	void Start ()
	{
		
		InvokeRepeating ("UpdateTest", 0.03f, 0.03f);
	}
	
	void UpdateTest ()
	{
		transform.Rotate (new Vector3 (0, 1 * -1500, 0) * Time.deltaTime);
	}
	
}
