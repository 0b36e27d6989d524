/*
 * Sets up a go-around on the Arr_25L path. After base.Go(), the single goAroundEndOfPath waypoint
 * at aircraft.elevation becomes the whole route, and aircraft gets two runway strings.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_HK_GoAround_25L : AircraftPath {
	private Transform pathPoint;
	protected override void Awake ()
	{
		base.Go();
		path = "Arr_25L";
		pathPoint = GameObject.Find(path+"/goAroundEndOfPath").transform;
		goAroundEndOfPath = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		waypointList = new List<Waypoint>();
		waypointList.Add(goAroundEndOfPath);
		
		aircraft.runwayUsing = "06L";
		aircraft.runwayCrossing = "99C";
	}
}
