/*
 * Runs one fire truck through a respond, attend and retreat cycle around an aircraft.
 * respondToFire records the aircraft's position and heading, places the truck 800 units to one
 * side, and switches to respond. Update then drives the truck toward the recorded point until it
 * is close enough, when arrivingOnScene starts spraying and schedules fire removal, smoke removal
 * and the retreat. The retreat ends the aircraft's emergency, and 30 s later the truck drops below
 * ground and returns to standby. Two light objects swap every quarter second the whole time.
 */
using System;
using System.Xml.Serialization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class FireTruck : MonoBehaviour
{
    public enum FireTruckState { standbye, respond, attend, retreat }
    public ParticleSystem spray;
	public FireTruckState fireTruckState;
	public Aircraft aircraft;
    public bool sprayRequired;
    public GameObject light_left;
    public GameObject light_right;

	public Vector3 aircraftOrigPos;
	public float aircraftOrigHeading;
    public int directionOfAttack = 1;
    // Use this for initialization
	void Start ()
	{
		aircraftOrigPos = new Vector3(0f, 0f, 0f);
		aircraftOrigHeading = 0f;
		fireTruckState = FireTruckState.standbye;
        light_left.SetActive(false);
        light_right.SetActive(true);
        InvokeRepeating("toggleLights", 1f, .25f);
	}

    void toggleLights()
    {
        if (light_left.activeSelf)
        {
            light_left.SetActive(false);
            light_right.SetActive(true);
        }
        else
        {
            light_left.SetActive(true);
            light_right.SetActive(false);
        }
    }
	// Update is called once per frame
	void Update ()
	{
		if (aircraft == null)
			return;

		float x1 = aircraftOrigPos.x - transform.position.x;
		float z1 = aircraftOrigPos.z - transform.position.z;
		// Bearing from the truck to the recorded aircraft point in degrees, where 57.3 converts
		// radians to degrees; putting x before z makes 0 face +z.
		float ang1 = Mathf.Atan2(x1, z1) * 57.3f;

		switch (fireTruckState)
		{
		    case FireTruckState.standbye:        // does nothing
		        break;
		    case FireTruckState.attend:          //keep spraying
		        break;

		    case FireTruckState.respond:         // move to location
		        transform.rotation = Quaternion.Euler(0f, ang1, 0f);     
		        transform.Translate(Vector3.forward * Time.deltaTime * 40f);
	            // Spraying trucks stop at 200 units and the others at 100. Once the state becomes
	            // attend this branch stops running, so arrival happens only once.
	            if (getDistance() < 200f && sprayRequired) 
	            {          // arrived on scene
	                arrivingOnScene ();
	            }
                if(getDistance() < 100f && !sprayRequired)
                {
                    arrivingOnScene();
                }
	            break;

	        case FireTruckState.retreat:         // move away from fire
	            transform.rotation = Quaternion.Euler(0f, ang1 + 180f, 0f);    
	            transform.Translate(Vector3.forward * Time.deltaTime * 30f);
	            break;
		}
	}

	public void respondToFire()
	{
        aircraftOrigPos = aircraft.transform.position;

        aircraftOrigHeading = aircraft.heading;

        // Places the truck 800 units at right angles to the aircraft heading, with the sign of
        // directionOfAttack choosing the side. For example, heading 90 gives cos 0·800 = 800 in x
        // and 0 in z.
        float x = (Mathf.Cos((aircraftOrigHeading - 90f) * Mathf.Deg2Rad) * 800f) * directionOfAttack;
		float y = -(Mathf.Sin((aircraftOrigHeading - 90f) * Mathf.Deg2Rad) * 800f) * directionOfAttack;

        transform.position = aircraftOrigPos + new Vector3 (x, 3.76f, y);

		fireTruckState = FireTruckState.respond;
	}

	public void arrivingOnScene()
	{
		fireTruckState = FireTruckState.attend;
		startSpraying();
		// After arrival, the fire is out at 10 s, smoke clears at 20 s and the retreat starts at
		// 30 s. A spray, if started, begins after a random 0–3.5 s and runs for 20 s.
		Invoke("retreatFromFire", 30f);
		Invoke("extinguishFire", 10f);
		Invoke("extinguishSmoke", 20f);
	}

	public void extinguishFire()
	{
		aircraft.stopCabinFire();
		aircraft.stopEngineFire();
	}

	public void extinguishSmoke()
	{
		aircraft.stopSmoke();
	}

	public void retreatFromFire()
	{
		fireTruckState = FireTruckState.retreat;
		Invoke("hideVehicle", 30f);
        aircraft.airportScript.hidePassengers();
        aircraft.stopChutes();
        print("retreatFromFire");
        aircraft.emergencyOver();
    }

	public void startSpraying()
	{
        if (!sprayRequired)
            return;

        float delay = UnityEngine.Random.Range(0, 3.5f);
        Invoke("startSprayingAfterDelay", delay);
	}
    public void startSprayingAfterDelay()
    {
        spray.Play();
        Invoke("stopSpraying", 20f);
    }

	public void stopSpraying()
	{
		spray.Stop();
	}

	public void hideVehicle()
	{
		transform.position = new Vector3 (transform.position.x, -100f, transform.position.z);
		fireTruckState = FireTruckState.standbye;
	}

	public float getDistance()
	{
		float x1 = aircraftOrigPos.x - transform.position.x;
		float z1 = aircraftOrigPos.z - transform.position.z;
		float dist = Mathf.Sqrt (x1 * x1 + z1 * z1);

		return dist;
	}
}
