/*
 * Each frame the door's local rotation eases around Y toward the open or the closed angle, picked
 * by the open flag that ChangeDoorState flips. When all three of wheel1, wheel2 and shadow are
 * assigned, it then strips rotation from them and pins their world heights, so that they keep a
 * fixed pose while the door turns.
 */
using UnityEngine;

public class DoorScript : MonoBehaviour
{
    public bool open;
    public Transform wheel1;
    public Transform wheel2;

    Vector3 temp;
    Quaternion tempQuat;
    public Transform shadow;

    [System.NonSerialized]
    public float doorOpenAngle = -0.014f;

    [System.NonSerialized]
    public float doorCloseAngle = -40.014f;

    [System.NonSerialized]
    public float smooth = 0.5f;

    private Quaternion targetRotation;

    private Quaternion targetRotation2;

    void Start()
    {
        
    }

    public void ChangeDoorState()
    {
        open = !open;
    }

    void Update()
    {
        if (open)
        {
            targetRotation = Quaternion.Euler(0, doorOpenAngle, 0);
            // Slerp moves only the fraction smooth * deltaTime of the remaining angle each frame,
            // so the door slows as it nears the target and does not land on it exactly. At 60 fps
            // with smooth 0.5, that fraction is about 0.0083.
            transform.localRotation = Quaternion.Slerp(transform.localRotation,
            targetRotation, smooth * Time.deltaTime);
        }
        else
        {
            targetRotation2 = Quaternion.Euler(0, doorCloseAngle, 0);
            transform.localRotation = Quaternion.Slerp(transform.localRotation,
                          targetRotation2, smooth * Time.deltaTime);
        }
        // If any of the three is unassigned, the whole step is skipped and only the door moves.
        if(wheel1 != null && wheel2 != null && shadow != null){
            // Zeroing x and z of the shadow's world quaternion keeps only its y and w parts, which
            // removes its tilt but keeps its turn about Y.
            tempQuat = shadow.rotation;
            tempQuat.x = 0f;
            tempQuat.z = 0f;
            shadow.rotation = tempQuat;
            temp = shadow.position;
            temp.y = 3.95f;
            shadow.position = temp;

            // A quaternion with only w left means no rotation relative to the parent.
            tempQuat = wheel1.localRotation;
            tempQuat.x = 0f;
            tempQuat.y = 0f;
            tempQuat.z = 0f;
            wheel1.localRotation = tempQuat;

            tempQuat = wheel2.localRotation;
            tempQuat.x = 0f;
            tempQuat.y = 0f;
            tempQuat.z = 0f;
            wheel2.localRotation = tempQuat;

            temp = wheel1.position;
            temp.y = 4.32f;
            wheel1.position = temp;

            temp = wheel2.position;
            temp.y = 4.32f;
            wheel2.position = temp;
        }
    }
}
