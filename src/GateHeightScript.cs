/*
 * Every 0.03 s after start, eases the local X rotation toward neutralAngle when open, or toward
 * gateAngle when closed. Both angles start at 0 and are not serialized, so other code has to set
 * them.
 */
using UnityEngine;

public class GateHeightScript : MonoBehaviour
{
    public bool open;

    [System.NonSerialized]
    public float neutralAngle;

    [System.NonSerialized]
    public float gateAngle;

    [System.NonSerialized]
    public float smooth = 0.5f;

    void Start()
    {
        InvokeRepeating("UpdateTest", 0.03f, 0.03f);
    }

    public void ChangeDoorState()
    {
        open = !open;
    }

    void UpdateTest()
    {
        if (open)
        {
            Quaternion targetRotation = Quaternion.Euler(neutralAngle, 0, 0);
            // Inside a repeating invoke, Time.deltaTime is the last frame's time and not the 0.03
            // s interval, so the step size follows the frame rate.
            transform.localRotation = Quaternion.Slerp(transform.localRotation,
            targetRotation, smooth * Time.deltaTime);
        }
        else
        {
            Quaternion targetRotation2 = Quaternion.Euler(gateAngle, 0, 0);
            transform.localRotation = Quaternion.Slerp(transform.localRotation,
                          targetRotation2, smooth * Time.deltaTime);
        }
    }
}
