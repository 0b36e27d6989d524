/*
 * Builds the ground and departure route for an aircraft on this path, with runwayAlignment set to
 * 90. Awake turns named scene objects into Waypoint fields and picks one of two path ends at
 * random. It then fills waypointList in travel order: the pushback stop that addGateWaypoints
 * chooses from aircraft.gate comes first, followed by the fixed run from turn1 through lineUp, the
 * three rotate points, departureTurn and the chosen end. It also writes runway, crossing and
 * backtrack settings onto the aircraft. setFlightPhase marks the aircraft as taxiing out.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_LC_Dep_09 : AircraftPath
{
	/// <summary>
	/// Scratch reference reused for every lookup in Awake. After Awake it holds only the last
	/// transform found.
	/// </summary>
	private Transform pathPoint;
	
	public Path_LC_Dep_09()
	{
	}
	
	protected override void Awake()
	{
		// base.Go() runs before any of the code below reads aircraft.elevation or aircraft.gate.
		base.Go();
		
		runwayAlignment = 90f;
		
		path = "Dep_09";
		
		// Pushback stops come from the shared "all" group and keep the object's own scene height.
		// Each GameObject.Find must succeed, because a missing object returns null and the
		// .transform access then throws.
		pathPoint = GameObject.Find("all/pushbackStop1").transform;
		pushbackStop1 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		
		// Path points replace the marker's height with aircraft.elevation. The float values are
		// passed by value, so they are fixed at this moment.
		pathPoint = GameObject.Find( path + "/turn1" ).transform;
		turn1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/turn2" ).transform;
		turn2 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/turn3" ).transform;
		turn3 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/turn4" ).transform;
		turn4 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/holdForOther1" ).transform;
		holdForOther1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find( path + "/pastHoldForOther1" ).transform;
		pastHoldForOther1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/holdForOther2" ).transform;
		holdForOther2 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find( path + "/pastHoldForOther2" ).transform;
		pastHoldForOther2 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/holdForOther3" ).transform;
		holdForOther3 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find( path + "/pastHoldForOther3" ).transform;
		pastHoldForOther3 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/holdForOther4" ).transform;
		holdForOther4 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find( path + "/pastHoldForOther4" ).transform;
		pastHoldForOther4 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );

		pathPoint = GameObject.Find( path + "/holdShortLine" ).transform;
		holdShortLine = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/pastHoldShortLine" ).transform;
		pastHoldShortLine = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/turnToLineUp" ).transform;
		turnToLineUp = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/lineUp" ).transform;
		lineUp = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/accelerate" ).transform;
		accelerate = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/rotate_s" ).transform;
		rotate_s = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find( path + "/rotate_m" ).transform;
		rotate_m = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find( path + "/rotate_l" ).transform;
		rotate_l = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/departureTurn" ).transform;
		departureTurn = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/endOfPath1" ).transform;
		endOfPath1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find( path + "/endOfPath2" ).transform;
		endOfPath2 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/offerCrossTwice" ).transform;
		offerCrossTwice = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/dontOfferCrossTwice" ).transform;
		dontOfferCrossTwice = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/cancelCrossTwice" ).transform;
		cancelCrossTwice = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/changeArrowDirection1" ).transform;
		changeArrowDirection1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/changeArrowDirectionDown" ).transform;
		changeArrowDirectionDown = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		// Random.value lies in [0,1], so each end has about even odds. For example, 0.3 picks
		// endOfPath1, and 0.5 or anything above picks endOfPath2.
		if ( Random.value < 0.5f )
		{
			endOfPath = endOfPath1;
		}
		else
		{
			endOfPath = endOfPath2;
		}
		
		// The list must exist before addGateWaypoints appends to it. Because of this order, any
		// gate stop comes ahead of turn1.
		waypointList = new List<Waypoint>();
		
		addGateWaypoints();
		
		// The array captures whichever Waypoint endOfPath refers to now, so the random choice
		// above has to come first. For gate 2, the route becomes pushbackStop2 followed by these
		// eleven points, twelve entries in all.
		Waypoint[] wpList = new Waypoint[] { turn1, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
		waypointList.AddRange( wpList );
		
		// These runway codes, the offerCrossTwice flag and the backtrack setting are written onto
		// the aircraft, not kept on this path.
		aircraft.runwayUsing = "09";
		aircraft.runwayCrossing = "123";
		aircraft.runwayCrossing2 = "835";
		aircraft.runwayCrossing3 = "475";
		aircraft.offerCrossTwice = true;
		aircraft.requestBacktrack = false;
	}
	
	public override void addGateWaypoints()
	{
		// Gates 1 to 3 each append their matching pushback stop. Any other value, including 0,
		// only prints a message and adds nothing, so the route then begins at turn1.
		switch( aircraft.gate )
		{
			case 1:
				waypointList.Add( pushbackStop1 );
				break;
			case 2:
				waypointList.Add( pushbackStop2 );
				break;
			case 3:
				waypointList.Add( pushbackStop3 );
				break;
			default:
				print( "leaving a gate with gate == 0" );
				break;
		}
	}
	
	public override void setFlightPhase()
	{
		// Sets taxiOut on the aircraft. This method does not touch waypointList.
		aircraft.flightPhase = FlightPhase.taxiOut;
	}
}
