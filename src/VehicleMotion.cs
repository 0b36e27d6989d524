/*
 * Moves a service vehicle straight ahead in fixed 0.03 s steps, spinning its wheels, until
 * stopVehicle fires after travelTime. moveOut first restores the start pose and turns round, while
 * moveBack turns round from wherever the vehicle stopped. travelTime is 7 s for a tanker and 10 s
 * otherwise.
 */
using UnityEngine;

public class VehicleMotion : MonoBehaviour
{
    public string vehicleType ="tanker";
    private GameObject wheel1;
    private GameObject wheel2;
    private GameObject wheel3;
    private GameObject wheel4;
    private float vehicleSpeed = 14f;
    private float wheelSpeed = 300f;
    private bool moving;
    private float travelTime = 10f;
    private const float stepTime = 0.03f;

    private Vector3 startPos;
    private Vector3 startRot;

    void Start()
    {
        startPos = transform.position;
        startRot = transform.eulerAngles;
        InvokeRepeating("UpdateTest", stepTime, stepTime);
        wheel1 =TransformDeepChildExtension.FindDeepChild(transform, "wheel1").gameObject;
        wheel2 = TransformDeepChildExtension.FindDeepChild(transform, "wheel2").gameObject;
        // Only tankers look up wheel3 and wheel4; other types leave them null, and UpdateTest
        // checks for that.
        if (vehicleType == "tanker")
        {
            wheel3 = TransformDeepChildExtension.FindDeepChild(transform, "wheel3").gameObject;
        }

        if (vehicleType == "tanker")
        {
            wheel4 = TransformDeepChildExtension.FindDeepChild(transform, "wheel4").gameObject;
        }

        if (vehicleType == "cargoTruck")
        {
            // This matches the default of 10, so a cargo truck times the same as any type that is
            // not a tanker.
            travelTime = 10f;
        }

        if (vehicleType == "tanker")
        {
            travelTime = 7f;
        }
    }

    public void moveOut()
    {
        transform.position = startPos;
        transform.eulerAngles = startRot;
        transform.Rotate(new Vector3(0, 180f, 0));
        moving = true;
        // A stop scheduled by an earlier call is not cancelled, so a new move can end early.
        Invoke("stopVehicle", travelTime);
    }

    public void moveBack()
    {
        transform.Rotate(new Vector3(0, 180f, 0));
        moving = true;
        Invoke("stopVehicle", travelTime);
    }

    public void stopVehicle()
    {
        moving = false;
    }

    void UpdateTest()
    {
        if (moving)
        {
            // It uses the fixed stepTime, not deltaTime: each call moves 0.42 units and turns each
            // wheel 9 degrees. Over 7 s that is about 233 calls, or about 98 units.
            transform.Translate(Vector3.forward * stepTime * vehicleSpeed);
            wheel1.transform.Rotate(wheelSpeed * stepTime, 0, 0);
            wheel2.transform.Rotate(wheelSpeed * stepTime, 0, 0);
            if(wheel3 != null)
             {  wheel3.transform.Rotate(wheelSpeed * stepTime, 0, 0);}
            if (wheel4 != null)
            { wheel4.transform.Rotate(wheelSpeed * stepTime, 0, 0); }
        }
    }
}
