/*
 * Gives a go-around aircraft a single waypoint, goAroundEndOfPath, read from the Arr_27 group at
 * the aircraft's elevation. runwayUsing and runwayCrossing are both set to "99C".
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_LC_GoAround_27 : AircraftPath
{
	private Transform pathPoint;
	
	public Path_LC_GoAround_27()
	{
	}
	
	protected override void Awake()
	{
		base.Go();
		
		path = "Arr_27";
		
		pathPoint = GameObject.Find( path + "/goAroundEndOfPath" ).transform;
		goAroundEndOfPath = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		waypointList = new List<Waypoint>();
		
		waypointList.Add( goAroundEndOfPath );
		
		aircraft.runwayUsing = "99C";
		aircraft.runwayCrossing = "99C";
	}
}
