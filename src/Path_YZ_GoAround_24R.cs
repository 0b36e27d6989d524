/*
 * Builds the Arr_24R go-around as a single waypoint, goAroundEndOfPath, using aircraft elevation
 * for height. runwayUsing and runwayCrossing are both "99C".
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_YZ_GoAround_24R : AircraftPath {

	private Transform pathPoint;

	protected override void Awake() {
		base.Go ();

		path = "Arr_24R";

		pathPoint = GameObject.Find (path + "/goAroundEndOfPath").transform;
		goAroundEndOfPath = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		waypointList = new List<Waypoint> ();

		waypointList.Add (goAroundEndOfPath);

		aircraft.runwayUsing = "99C";
		aircraft.runwayCrossing = "99C";



	}

}
