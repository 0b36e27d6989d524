/*
 * Builds the ground and departure route for an aircraft on this path, with runwayAlignment set to
 * 270. Awake resolves named scene markers into Waypoint fields, including a fifth turn, and picks
 * one of two path ends at random. It then fills waypointList with the gate's pushback stop first.
 * After that it adds a longer taxi run through holdForOther3 and pastHoldForOther3 and turns 2 to
 * 5, then holdShortLine, the line-up and takeoff points, departureTurn and the chosen end. Every
 * crossing code on the aircraft is set to "27", and a backtrack request is switched on.
 * setFlightPhase starts the aircraft in taxiShort.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_LC_Dep_27 : AircraftPath
{
	/// <summary>
	/// Scratch reference reused for every lookup in Awake. It holds only the most recent transform
	/// found.
	/// </summary>
	private Transform pathPoint;
	
	public Path_LC_Dep_27()
	{
	}
	
	protected override void Awake()
	{
		// base.Go() runs before any of the code below reads aircraft.elevation or aircraft.gate.
		base.Go();
		
		runwayAlignment = 270f;
		
		path = "Dep_27";
		
		// Pushback stops come from the shared "all" group and keep their own scene y. Each named
		// object must exist, because GameObject.Find returns null for a missing one and .transform
		// then throws.
		pathPoint = GameObject.Find("all/pushbackStop1").transform;
		pushbackStop1 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		
		// From here on, the y of each marker is replaced by aircraft.elevation. The value is
		// copied into the Waypoint when it is built.
		pathPoint = GameObject.Find( path + "/turn1" ).transform;
		turn1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/turn2" ).transform;
		turn2 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/turn3" ).transform;
		turn3 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/turn4" ).transform;
		turn4 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find( path + "/turn5" ).transform;
		turn5 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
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
		
		// Random.value lies in [0,1], so each end has about even odds. For example, 0.2 selects
		// endOfPath1, while 0.5 or above selects endOfPath2.
		if ( Random.value < 0.5f )
		{
			endOfPath = endOfPath1;
		}
		else
		{
			endOfPath = endOfPath2;
		}
		
		// A new list is created before addGateWaypoints appends to it. Any pushback stop therefore
		// sits ahead of turn1.
		waypointList = new List<Waypoint>();
		
		addGateWaypoints();
		
		// The array takes the endOfPath chosen above, so that choice must come first. For gate 1
		// the route is pushbackStop1 plus these seventeen points, eighteen entries in all. The
		// list order is the order in which the points are visited.
		Waypoint[] wpList = new Waypoint[] { turn1, holdForOther3, pastHoldForOther3, turn2, turn3, turn4, turn5, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
		waypointList.AddRange( wpList );
		
		// runwayUsing and all three crossing codes are the same string here. The aircraft also
		// asks to backtrack and is offered the double crossing.
		aircraft.runwayUsing = "27";
		aircraft.runwayCrossing = "27";
		aircraft.runwayCrossing2 = "27";
		aircraft.runwayCrossing3 = "27";
		aircraft.offerCrossTwice = true;
		aircraft.requestBacktrack = true;
	}
	
	public override void addGateWaypoints()
	{
		// Gates 1 to 3 each append their pushback stop. Any other gate value adds nothing and
		// prints nothing, so the route starts at turn1.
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
		}
	}
	
	public override void setFlightPhase()
	{
		// Sets taxiShort on the aircraft. This method leaves waypointList untouched.
		aircraft.flightPhase = FlightPhase.taxiShort;
	}
}
