/*
 * Sets up the go-around path for runway 13R after base.Go(). It takes goAroundEndOfPath under
 * Arr_13R at the aircraft's elevation as the only waypoint, and sets runwayUsing and
 * runwayCrossing to "99C".
 */
using UnityEngine;

public class Path_JF_GoAround_13R : AircraftPath {

	Transform pathPoint;

	public Path_JF_GoAround_13R(){
	}

	protected override void Awake(){
		base.Go();
		this.path = "Arr_13R";
		pathPoint = GameObject.Find (this.path + "/goAroundEndOfPath").transform;
		this.goAroundEndOfPath = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
		this.waypointList = new System.Collections.Generic.List<Waypoint>();
		this.waypointList.Add (this.goAroundEndOfPath);

		aircraft.runwayUsing = "99C";
		aircraft.runwayCrossing = "99C";
	}
}
