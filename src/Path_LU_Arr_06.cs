/*
 * Builds an arrival route for this path, with runwayAlignment set to 86. Awake resolves circuit,
 * approach, rollout and gate markers from the Arr_06 group. It then starts waypointList with the
 * circuit points from addNearestCircuitPointsToList, which checkForCone trims from the front. The
 * fixed run from final through the exit to parkingQueue follows those points. Circuit markers keep
 * their scene height, while the points from final onward take aircraft.elevation, which is
 * afterwards reset to 0. addGateWaypoints appends one gate's align and stop pair.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_LU_Arr_06 : AircraftPath
{
	private Transform pathPoint;
	
	public Path_LU_Arr_06()
	{
	}
	
	protected override void Awake()
	{
		base.Go();
		
		runwayAlignment = 86f;
		
		path = "Arr_06";
		
		// ld through finalRb keep each object's own y, so these circuit legs follow the heights
		// placed in the scene.
		pathPoint = GameObject.Find( path + "/ld" ).transform;
		ld = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/lb" ).transform;
		lb = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/finalLb" ).transform;
		finalLb = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/rd" ).transform;
		rd = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/rb" ).transform;
		rb = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/finalRb" ).transform;
		finalRb = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		
		// From final onward, y is the aircraft's elevation at this moment, not the marker's
		// height.
		pathPoint = GameObject.Find( path + "/final" ).transform;
		final = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/final2" ).transform;
		final2 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/final3" ).transform;
		final3 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/threshold" ).transform;
		threshold = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/delayDeceleration" ).transform;
		delayDeceleration = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/decelerateForExit" ).transform;
		decelerateForExit = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/exit" ).transform;
		exit = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/makeAircraftATaxiIn" ).transform;
		makeAircraftATaxiIn = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/turn1" ).transform;
		turn1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/parkingQueue" ).transform;
		parkingQueue = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/gateAlign1" ).transform;
		gateAlign1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/gateAlign2" ).transform;
		gateAlign2 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/gateAlign3" ).transform;
		gateAlign3 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/gateStop1" ).transform;
		// Gate stops are shifted according to aircraftType through AdjustPositionByAngle with the
		// constant 176f, and X and Z are adjusted separately. The align points use the raw marker
		// position.
		gateStop1 = new Waypoint( AdjustPositionByAngle.adjustGateStopX( pathPoint.position.x, aircraft.aircraftType, 176f ), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ( pathPoint.position.z, aircraft.aircraftType, 176f ), pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/gateStop2" ).transform;
		gateStop2 = new Waypoint( AdjustPositionByAngle.adjustGateStopX( pathPoint.position.x, aircraft.aircraftType, 176f ), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ( pathPoint.position.z, aircraft.aircraftType, 176f ), pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/gateStop3" ).transform;
		gateStop3 = new Waypoint( AdjustPositionByAngle.adjustGateStopX( pathPoint.position.x, aircraft.aircraftType, 176f ), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ( pathPoint.position.z, aircraft.aircraftType, 176f ), pathPoint.name );
		
		waypointList = new List<Waypoint>();
		
		// Circuit points are added and trimmed before final is appended. Because of this order,
		// the RemoveAt(0) calls in checkForCone can only strip circuit points and never final.
		addNearestCircuitPointsToList();
		checkForCone();

		Waypoint[] wpList = new Waypoint[] { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, turn1, parkingQueue };
		waypointList.AddRange( wpList );
		
		// Resetting elevation here leaves the waypoints above unchanged, because each constructor
		// already received the float value.
		aircraft.elevation = 0f;
		
		aircraft.apron = 1;
		aircraft.runwayUsing = "06";
		aircraft.runwayCrossing = "99C";
	}
	
	protected override void Update()
	{
		base.Update();
	}
	
	/// <summary>
	/// Gates 1 to 3 append their align point and then their stop point, in that order. Any other
	/// gate adds nothing.
	/// </summary>
	public override void addGateWaypoints()
	{
		switch( aircraft.gate )
		{
			case 1:
				waypointList.Add( gateAlign1 );
				waypointList.Add( gateStop1 );
				break;
			case 2:
				waypointList.Add( gateAlign2 );
				waypointList.Add( gateStop2 );
				break;
			case 3:
				waypointList.Add( gateAlign3 );
				waypointList.Add( gateStop3 );
				break;
			default:
				break;
		}
	}
	
	public override void checkForCone()
	{
		// downWind is the starting phase. Either branch below replaces it with baseLeg.
		aircraft.flightPhase = FlightPhase.downWind;
		
		// The directPoint value for final decides how many leading circuit points are dropped. For
		// example, 90 lies inside (26,146) and removes two. Values of 10, 160 or 350 pass the
		// second test and remove one. Values of 200 or 300 remove none, and the phase stays
		// downWind. Each RemoveAt(0) needs an entry at index 0, or List throws.
		if ( directPoint( final ) > 26f && directPoint( final ) < 146f )
		{
			waypointList.RemoveAt( 0 );
			waypointList.RemoveAt( 0 );
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if ( ( directPoint( final ) > 346f ) || ( directPoint( final ) < 186f ) )
		{
			waypointList.RemoveAt( 0 );
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		
		// changingRunways is cleared whichever branch ran.
		aircraft.changingRunways = false;
	}
}
