/*
 * Builds a fresh two-entry route from the markers under "Arr_06": goAroundEndOfPath2 is listed
 * first and goAroundEndOfPath second, both flattened to aircraft.elevation. The aircraft's runway
 * fields are then reassigned.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_LU_GoAround_06 : AircraftPath {
	private Transform pathPoint;
	
	protected override void Awake() {
		base.Go ();
		
		path = "Arr_06";
		
		pathPoint = GameObject.Find(path + "/goAroundEndOfPath2").transform;				// set go around path
		goAroundEndOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/goAroundEndOfPath").transform;
		goAroundEndOfPath = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		waypointList = new List<Waypoint>();
		
		waypointList.Add(goAroundEndOfPath2);
		waypointList.Add(goAroundEndOfPath);
		
		aircraft.runwayUsing = "04";
		aircraft.runwayCrossing = "99C";
	}
}
