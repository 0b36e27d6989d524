/*
 * A mutable route point holding an x, y, z position, a name, and an expired flag that starts
 * false.
 */
using UnityEngine;

public class Waypoint {
    public float x;
	public float y;
	public float z;
	public bool expired;
	public string name;

	public Waypoint(float x, float y, float z, string name) {
        expired = false;
		this.x = x;
		this.y = y;
		this.z = z;
		this.name = name;
	}
}
