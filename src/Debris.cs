using UnityEngine;

public class Debris : MonoBehaviour
{
    // Start is called before the first frame update
    private void Start()
    {
        //throw debris backwards:
        foreach (Transform child in transform)
        {
            // Velocity is set in world space, so debris always moves toward +z at 160 whatever the
            // wreck's rotation. Each direct child needs a Rigidbody, and deeper children are not
            // touched.
            child.gameObject.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 160);
        }
    }
}
