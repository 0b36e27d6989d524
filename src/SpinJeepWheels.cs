/*
 * Every 0.03 s after start, turns the six wheels about their local X axis at the jeep's target
 * wheel speed, but only while it pushes back or departs.
 */
using UnityEngine;

public class SpinJeepWheels : MonoBehaviour
{
    public GameObject frontLeftWheel;
    public GameObject frontRightWheel;
    public GameObject midLeftWheel;
    public GameObject midRightWheel;
    public GameObject rearLeftWheel;
    public GameObject rearRightWheel;
    public JeepMotion jeepMotion;
    void Start()
    {
        InvokeRepeating("UpdateTest", 0.03f, 0.03f);
    }

    void UpdateTest()
    {
        // The sign sets the direction: -300 after connectVehicle, +300 while departing. With
        // deltaTime 0.016, each call turns a wheel 4.8 degrees.
        if (jeepMotion.pushback || jeepMotion.state == "departing")
        {
            frontLeftWheel.transform.Rotate(jeepMotion.targetJeepWheelSpeed * Time.deltaTime, 0, 0);
            frontRightWheel.transform.Rotate(jeepMotion.targetJeepWheelSpeed * Time.deltaTime, 0, 0);
            midLeftWheel.transform.Rotate(jeepMotion.targetJeepWheelSpeed * Time.deltaTime, 0, 0);
            midRightWheel.transform.Rotate(jeepMotion.targetJeepWheelSpeed * Time.deltaTime, 0, 0);
            rearLeftWheel.transform.Rotate(jeepMotion.targetJeepWheelSpeed * Time.deltaTime, 0, 0);
            rearRightWheel.transform.Rotate(jeepMotion.targetJeepWheelSpeed * Time.deltaTime, 0, 0);
        }
    }
}
