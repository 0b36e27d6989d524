/*
 * Drives a pushback vehicle for one aircraft through a string state. connectVehicle attaches it
 * from its start pose, sendVehicleAway drives it off and schedules hideVehicle after a delay that
 * depends on the airport, and hideVehicle marks it parked. While connected, Update places it
 * beside the aircraft each frame. pushback and targetJeepWheelSpeed are public so that the wheel
 * spinner can read them.
 */
using UnityEngine;

public class JeepMotion : MonoBehaviour
{
    public string state = "parked";

    public Aircraft aircraft;

    public float targetJeepWheelSpeed;

    public bool pushback;

    private Vector3 startPos;
    private Vector3 startRot;

    void Start()
    {
        startPos = transform.position;
        startRot = transform.eulerAngles;
    }

    void Update()
    {
        // It is copied before the type check, so it stays current even for the types that skip
        // motion.
        pushback = aircraft.pushback;
        // For these types the vehicle never follows the aircraft and never drives off.
        if (aircraft.aircraftType == AircraftType.DH8
           || aircraft.aircraftType == AircraftType.DH8C
              || aircraft.aircraftType == AircraftType.C172F
                 || aircraft.aircraftType == AircraftType.CL215F
                    || aircraft.aircraftType == AircraftType.DHC2F
                       || aircraft.aircraftType == AircraftType.DHC3F
                          || aircraft.aircraftType == AircraftType.DHC6F
                             || aircraft.aircraftType == AircraftType.GLF4
                                || aircraft.aircraftType == AircraftType.SW4
                                   || aircraft.aircraftType == AircraftType.BER2
                                      || aircraft.aircraftType == AircraftType.CL215L
                                         || aircraft.aircraftType == AircraftType.DC10
                                            || aircraft.aircraftType == AircraftType.DC6)
        { return; }
        if (state == "connected")
        {
            // Height is fixed at field elevation minus 2.8, whatever the aircraft's own height.
            float yFloat = aircraft.main.fieldElevation - 2.8f;
            // The offset is (sin h, 0, cos h) times (noseWheelOffset.z + 8). With heading 90 and
            // offset z 4, tZ = cos 0 * 12 = 12 and tZ2 = 0, which puts the vehicle 12 units along
            // +X.
            float tZ = Mathf.Cos((-90f + aircraft.heading) * Mathf.Deg2Rad) * (aircraft.noseWheelOffset.z + 8f);
            float tZ2 = -Mathf.Sin((-90f + aircraft.heading) * Mathf.Deg2Rad) * (aircraft.noseWheelOffset.z + 8f);
            gameObject.transform.position = aircraft.transform.position + new Vector3(tZ, 0, tZ2);
            gameObject.transform.position = new Vector3(gameObject.transform.position.x, yFloat, gameObject.transform.position.z);
            gameObject.transform.rotation = aircraft.transform.rotation;
        }

        if (state == "departing")
        {
            // Moves 14 units per second along its own forward axis.
            transform.Translate(Vector3.forward * Time.deltaTime * 14f);
        }
    }

    public void connectVehicle()
    {
        // Restoring the start pose first makes every connection begin from the same place.
        transform.position = startPos;
        transform.eulerAngles = startRot;
        state = "connected";
        targetJeepWheelSpeed = -300;
    }

    public void sendVehicleAway()
    {
        state = "departing";
        // At 14 units/s, these delays of 31, 19, 19 and 16 s cover about 434, 266, 266 and 224
        // units.
        switch(GameManager.airport)
        {
            case Airport.TorontoIsland:
                Invoke("hideVehicle", 31f);
                break;

            case Airport.RockyMountain:
                Invoke("hideVehicle", 19f);
                break;

            case Airport.LaGuardia:
                Invoke("hideVehicle", 19f);
                break;


            default:
                Invoke("hideVehicle", 16f);
                break;
        }
        targetJeepWheelSpeed = 300;
    }

    /// <summary>
    /// Only the state and wheel speed change; the vehicle stays where it stopped until
    /// connectVehicle resets it.
    /// </summary>
    public void hideVehicle()
    {
        state = "parked";
        targetJeepWheelSpeed = 0;
    }
}
