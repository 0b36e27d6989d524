/*
 * The go-around route for Arr_28L is a single waypoint: that path's goAroundEndOfPath marker at
 * aircraft elevation. The aircraft's runwayUsing and runwayCrossing both receive the same code.
 */
using UnityEngine;

public class Path_SF_GoAround_28L : AircraftPath
{
	private Transform pathPoint;

    protected override void Awake()
    {
		base.Go();
        path = "Arr_28L";

		pathPoint = GameObject.Find (path + "/goAroundEndOfPath").transform;
		goAroundEndOfPath = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		waypointList = new System.Collections.Generic.List<Waypoint>();
		waypointList.Add(goAroundEndOfPath);

		aircraft.runwayUsing = "99C";
		aircraft.runwayCrossing = "99C";
    }
}
