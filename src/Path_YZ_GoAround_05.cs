/*
 * Builds a one-point go-around route for the Arr_05 group: the goAroundEndOfPath marker, placed at
 * the aircraft's elevation. It sets runwayUsing and runwayCrossing both to "99C".
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_YZ_GoAround_05 : AircraftPath {

	private Transform pathPoint;

	protected override void Awake() {
		base.Go ();

		path = "Arr_05";

		pathPoint = GameObject.Find (path + "/goAroundEndOfPath").transform;
		goAroundEndOfPath = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		waypointList = new List<Waypoint> ();

		waypointList.Add (goAroundEndOfPath);

		aircraft.runwayUsing = "99C";
		aircraft.runwayCrossing = "99C";



	}

}
