/*
 * Builds a departure route for one aircraft by reading named marker objects from the Unity scene
 * in Awake, turning each one into a Waypoint and assembling waypointList in driving order. Markers
 * near the gates sit under the shared "all" parent and keep their own height. Route markers sit
 * under the object named by path and take the aircraft's elevation as their height instead.
 * addGateWaypoints first adds the leg from the aircraft's gate, then Awake appends a fixed route
 * from turn1 to one of two randomly chosen end points. Awake also writes runway strings and the
 * cross-twice flag onto the aircraft, and setFlightPhase sets its phase.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Concrete AircraftPath for the route named Dep_10L. The Waypoint fields that Awake fills in are
/// not declared here, so they come from the base class.
/// </summary>
public class Path_CH_Dep_10L : AircraftPath
{
	/// <summary>
	/// Scratch reference reused for every scene lookup in Awake, and it ends up pointing at the
	/// last marker found. No other method in this class reads it.
	/// </summary>
	Transform pathPoint;

	/// <summary>
	/// Does nothing beyond the base constructor, because all setup happens in Awake, which Unity
	/// calls once the object is loaded into the scene.
	/// </summary>
	public Path_CH_Dep_10L () :base()
	{
	}

	/// <summary>
	/// Order matters here: path must be set before the route lookups that build names from it,
	/// endOfPath must be chosen before the route array captures it, and waypointList must exist
	/// before addGateWaypoints appends to it.
	/// </summary>
	protected override void Awake()
	{
		// The base call comes before any marker lookup or any read of aircraft in this method.
		base.Go ();

		runwayAlignment = 90;
		// path is used as the parent name in the route lookups below, so turn1 is found as
		// "Dep_10L/turn1". This assignment must stay above those lookups.
		path = "Dep_10L";

		// GameObject.Find returns null when no object matches the path. The .transform access then
		// throws, which stops the rest of Awake, so waypointList is never built. Each marker named
		// in this method must exist in the scene.
		pathPoint = GameObject.Find ("all/pushbackStop1").transform;
		// Each Waypoint gets the marker's x, y and z plus the object's own name, which here is
		// "pushbackStop1", the last segment of the search path.
		pushbackStop1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find ("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/pushbackStop4").transform;
		pushbackStop4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/pushbackStop5").transform;
		pushbackStop5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find ("all/pushbackStop6").transform;
		pushbackStop6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/pushbackStop7").transform;
		pushbackStop7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/pushbackStop8").transform;
		pushbackStop8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/pushbackStop9").transform;
		pushbackStop9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/pushbackStop10").transform;
		pushbackStop10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/pushbackStop11").transform;
		pushbackStop11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/pushbackStop12").transform;
		pushbackStop12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		
		// The outer markers follow the same pattern and keep the marker's own height.
		pathPoint = GameObject.Find ("all/outer1").transform;
		outer1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find ("all/outer2").transform;
		outer2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer3").transform;
		outer3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer4").transform;
		outer4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer5").transform;
		outer5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find ("all/outer6").transform;
		outer6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer7").transform;
		outer7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer8").transform;
		outer8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer9").transform;
		outer9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer10").transform;
		outer10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer11").transform;
		outer11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer12").transform;
		outer12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer13").transform;
		outer13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer14").transform;
		outer14 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer15").transform;
		outer15 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer16").transform;
		outer16 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer17").transform;
		outer17 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/outer18").transform;
		outer18 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		// The inner markers are read the same way, also with the marker's own height.
		pathPoint = GameObject.Find ("all/inner1").transform;
		inner1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner2").transform;
		inner2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner3").transform;
		inner3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner4").transform;
		inner4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner5").transform;
		inner5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner6").transform;
		inner6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner7").transform;
		inner7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner8").transform;
		inner8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner9").transform;
		inner9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner10").transform;
		inner10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner11").transform;
		inner11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner12").transform;
		inner12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find ("all/inner13").transform;
		inner13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		// From here on the marker's y is replaced by aircraft.elevation, read at this moment, so
		// every route waypoint shares one height. A later change to the elevation does not change
		// the values already passed in.
		pathPoint = GameObject.Find (path + "/turn1").transform;
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		// The hold points come in pairs, a hold position and a point just past it. Only the third
		// pair is placed in the route below.
		pathPoint = GameObject.Find (path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find (path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find (path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find (path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find (path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		// The hold-short pair is read the same way, and both points go into the route,
		// holdShortLine first.
		pathPoint = GameObject.Find (path + "/holdShortLine").transform;
		holdShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/turnToLineUp").transform;
		turnToLineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/lineUp").transform;
		lineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/accelerate").transform;
		accelerate = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		// There are three rotate points. All three go into the route in the order s, m, l, so
		// every aircraft on this path passes each of them.
		pathPoint = GameObject.Find (path + "/rotate_s").transform;
		rotate_s = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/rotate_m").transform;
		rotate_m = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/rotate_l").transform;
		rotate_l = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/departureTurn").transform;
		departureTurn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		// Both candidate end points are built so that either one can be chosen below.
		pathPoint = GameObject.Find (path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find (path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		// The three cross-twice markers are built like the other route points but are not placed
		// in waypointList here.
		pathPoint = GameObject.Find (path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find (path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);
		
		pathPoint = GameObject.Find (path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		// UnityEngine.Random.value lies in [0, 1]. A draw of 0.3 picks endOfPath1, and a draw of
		// 0.5 or more picks endOfPath2, so each end is taken about half the time. The choice must
		// come before the array below, which copies whichever reference endOfPath holds then.
		if (UnityEngine.Random.value < 0.5) 
		{
			endOfPath = endOfPath1;
		} 
		else 
		{
			endOfPath = endOfPath2;		
		}

		// Each Awake starts a fresh list. addGateWaypoints calls Add on it, so the list must be
		// created first.
		waypointList = new List<Waypoint>();

		// The gate leg is added before the shared route, so the list begins at the aircraft's
		// pushback stop.
		addGateWaypoints ();


		// This is the shared part of the route, the same for every gate, with 15 entries. Gate 3
		// gives pushbackStop3, inner3 and inner4 followed by these 15, for 18 entries in total.
		Waypoint[] wm = new Waypoint[] 
		{
			turn1, holdForOther3, pastHoldForOther3, turn2, turn3, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath
		};

		// AddRange keeps the array order, so the shared route follows straight after the last gate
		// waypoint.
		waypointList.AddRange (wm);



		// Both runway fields get the same string, and the two further crossing fields are set to
		// the fixed strings below.
		aircraft.runwayUsing = "10L";
		aircraft.runwayCrossing = "10L";
		
		aircraft.runwayCrossing2 = "s45";
		aircraft.runwayCrossing3 = "6gr";

		// This sets the aircraft's own offerCrossTwice flag, which is separate from the
		// offerCrossTwice waypoint built above.
		aircraft.offerCrossTwice = true;
	}

	/// <summary>
	/// Appends the leg from the aircraft's gate to where the shared route begins. It only appends
	/// and never clears, so it relies on Awake having just created an empty list. A gate outside 1
	/// to 12 matches no case, adds nothing, and leaves the list starting at turn1.
	/// </summary>
	public override void addGateWaypoints ()
	{
		switch (aircraft.gate)
		{
		// Gates 1 to 4 join the inner chain and always finish at inner4. A lower gate number
		// enters earlier, so gate 1 adds five waypoints and gate 4 adds two.
		case 1:
			waypointList.Add (pushbackStop1);
			waypointList.Add (inner1);
			waypointList.Add (inner2);
			waypointList.Add (inner3);
			waypointList.Add (inner4);
			break;
			
		case 2:
			waypointList.Add (pushbackStop2);
			waypointList.Add (inner2);
			waypointList.Add (inner3);
			waypointList.Add (inner4);
			break;
			
		case 3:
			waypointList.Add (pushbackStop3);
			waypointList.Add (inner3);
			waypointList.Add (inner4);
			break;
			
		case 4:
			waypointList.Add (pushbackStop4);
			waypointList.Add (inner4);
			break;
			
		// Gate 5 adds only its pushback stop, so the next waypoint after it is turn1.
		case 5:
			waypointList.Add (pushbackStop5);
			break;




		// Gates 6 to 12 join the outer chain and always finish at outer4. Gate 6 enters at outer3.
		case 6:
			waypointList.Add (pushbackStop6);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			break;

		// Gate 7 enters one step earlier, at outer2, so it adds four waypoints.
		case 7:
			waypointList.Add (pushbackStop7);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			break;

		// Gate 8 enters at outer1, the earliest outer point, and adds five waypoints.
		case 8:
			waypointList.Add (pushbackStop8);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			break;

		// Gate 9 takes the same outer1-to-outer4 chain as gate 8 after its own pushback stop.
		case 9:
			waypointList.Add (pushbackStop9);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			break;

		// Gate 10 enters at outer3, the same point as gate 6.
		case 10:
			waypointList.Add (pushbackStop10);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			break;

		// Gates 11 and 12 both go straight from their pushback stop to outer4.
		case 11:
			waypointList.Add (pushbackStop11);
		waypointList.Add (outer4);
			break;

		case 12:
			waypointList.Add (pushbackStop12);
			waypointList.Add (outer4);
			break;
		}
	}

	/// <summary>
	/// Sets the phase to taxiShort whatever the gate or the chosen end point.
	/// </summary>
	public override void setFlightPhase ()
	{
		aircraft.flightPhase = FlightPhase.taxiShort;
	}


}
