using UnityEngine;

/// <summary>
/// Turns a windsock with the wind. setParams gives the wind's heading (the middle value) and the
/// two headings that bound it; the sock swings between the bounds, toward a new heading every few
/// seconds.
/// </summary>
public class Wind : MonoBehaviour
{
    private float windHeading;
    private float lowerOffset;
    private float upperOffset;
    private float offset;
    private float targetOffset;
    private float nextChange;

    public void setParams(int bound1, int heading, int bound2)
    {
        windHeading = heading;
        lowerOffset = Mathf.Min(Mathf.DeltaAngle(heading, bound1), Mathf.DeltaAngle(heading, bound2));
        upperOffset = Mathf.Max(Mathf.DeltaAngle(heading, bound1), Mathf.DeltaAngle(heading, bound2));
        offset = 0f;
        targetOffset = 0f;
        turn();
    }

    void Update()
    {
        if (Time.time >= nextChange)
        {
            targetOffset = Random.Range(lowerOffset, upperOffset);
            nextChange = Time.time + Random.Range(2f, 6f);
        }
        offset = Mathf.MoveTowards(offset, targetOffset, 5f * Time.deltaTime);
        turn();
    }

    private void turn()
    {
        Vector3 angles = transform.eulerAngles;
        transform.eulerAngles = new Vector3(angles.x, windHeading + offset, angles.z);
    }
}
