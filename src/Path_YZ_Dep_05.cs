/*
 * Builds one departure route for an aircraft in a Unity scene by reading named scene objects into
 * Waypoint fields and chaining them into waypointList. Awake does all the work: it calls Go(),
 * sets path, converts every marker into a Waypoint, picks one of two exit points at random, then
 * fills the list in a fixed order. The order is the gate-specific taxi segment from
 * addGateWaypoints first, then a shared sequence running through the hold points, line-up, takeoff
 * and departure. Runway names are written onto the shared aircraft object, and setFlightPhase puts
 * that aircraft into FlightPhase.taxiShort.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The waypoint fields assigned below (pushbackStop1, outer1, turn1, endOfPath and the rest) are
/// not declared in this class, so they come from AircraftPath or a type above it, along with
/// aircraft, path and waypointList.
/// </summary>
public class Path_YZ_Dep_05 : AircraftPath
{
	/// <summary>
	/// Scratch reference reused for every lookup in Awake; after Awake it only holds whichever
	/// marker was found last.
	/// </summary>
	private Transform pathPoint;

	/// <summary>
	/// Empty on purpose: all setup happens in Awake, because it needs the scene and the aircraft
	/// object.
	/// </summary>
	public Path_YZ_Dep_05 ()
	{
	}

	/// <summary>
	/// Order inside this method matters: path must be set before the path-prefixed lookups,
	/// aircraft must be usable before the turn waypoints read aircraft.elevation, and endOfPath
	/// must be chosen before the sub-waypoint array is built.
	/// </summary>
	protected override void Awake() {
		Go ();

		runwayAlignment = 46f;

		// Used as the name of the parent scene object for every lookup from turn1 onward, so it
		// must match that object's name exactly.
		path = "Dep_05";

		// GameObject.Find returns null for a name it cannot match, including an inactive object,
		// and reading .transform on null throws a NullReferenceException; a missing marker stops
		// Awake at that line.
		pathPoint = GameObject.Find("all/pushbackStop1").transform;
		// Position components are copied as floats when Awake runs, so moving the marker object
		// later does not change this Waypoint.
		pushbackStop1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop4").transform;
		pushbackStop4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop5").transform;
		pushbackStop5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop6").transform;
		pushbackStop6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop7").transform;
		pushbackStop7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop8").transform;
		pushbackStop8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop9").transform;
		pushbackStop9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop10").transform;
		pushbackStop10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop11").transform;
		pushbackStop11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop12").transform;
		pushbackStop12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// These outer markers, and the inner ones after them, are looked up under the fixed "all/"
		// parent rather than under path, and they keep the marker's own height.
		pathPoint = GameObject.Find("all/outer1").transform;
		outer1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer2").transform;
		outer2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer3").transform;
		outer3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer4").transform;
		outer4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer5").transform;
		outer5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer6").transform;
		outer6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer7").transform;
		outer7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer8").transform;
		outer8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer9").transform;
		outer9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer10").transform;
		outer10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer11").transform;
		outer11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer12").transform;
		outer12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer13").transform;
		outer13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer14").transform;
		outer14 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer15").transform;
		outer15 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer16").transform;
		outer16 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer17").transform;
		outer17 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer18").transform;
		outer18 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer19").transform;
		outer19 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer20").transform;
		outer20 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer21").transform;
		outer21 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer22").transform;
		outer22 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer23").transform;
		outer23 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer24").transform;
		outer24 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer25").transform;
		outer25 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer26").transform;
		outer26 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer27").transform;
		outer27 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer28").transform;
		outer28 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer29").transform;
		outer29 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer30").transform;
		outer30 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer31").transform;
		outer31 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer32").transform;
		outer32 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer33").transform;
		outer33 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// The inner markers are read the same way as the outer ones; addGateWaypoints uses some of
		// them for gates 1, 2, 3 and 8 to 12.
		pathPoint = GameObject.Find("all/inner1").transform;
		inner1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner2").transform;
		inner2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner3").transform;
		inner3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner4").transform;
		inner4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner5").transform;
		inner5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner6").transform;
		inner6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner7").transform;
		inner7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner8").transform;
		inner8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner9").transform;
		inner9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner10").transform;
		inner10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner11").transform;
		inner11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner12").transform;
		inner12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner13").transform;
		inner13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// From here on, lookups use the path-specific parent, and the Y value is replaced by
		// aircraft.elevation, so these waypoints sit at the aircraft's elevation whatever height
		// the marker has. This throws if aircraft is still null at this point.
		pathPoint = GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdShortLine").transform;
		holdShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
		turnToLineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/lineUp").transform;
		lineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/accelerate").transform;
		accelerate = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// All three rotate waypoints are added to the route, one after another, in the order s, m,
		// l.
		pathPoint = GameObject.Find(path + "/rotate_s").transform;
		rotate_s = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/rotate_m").transform;
		rotate_m = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/rotate_l").transform;
		rotate_l = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/departureTurn").transform;
		departureTurn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Both exit points are always loaded, but only one of them becomes endOfPath and goes into
		// the route.
		pathPoint = GameObject.Find(path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// randomly choose which way to fly out
		if (UnityEngine.Random.value < 0.5f)
		{
			endOfPath = endOfPath1;
		}
		else
		{
			endOfPath = endOfPath2;
		}
        
		// A fresh list is created each time, so this must happen before addGateWaypoints, which
		// only appends and would fail on a null list. Creating it here also means gate points are
		// not duplicated by an earlier run.
		waypointList = new List<Waypoint>();
		addGateWaypoints();
		// Appended after the gate segment, so the route always runs pushback stop, then taxi
		// points, then these 17 waypoints in this order. For example, gate 3 gives pushbackStop3,
		// inner3, outer7, outer30 and outer33, then holdForOther1 through endOfPath, for 22
		// waypoints in total.
		Waypoint[] subWaypoints = {holdForOther1, pastHoldForOther1, turn1, turn2, holdForOther3, pastHoldForOther3, turn3, holdShortLine,
			pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath};
		waypointList.AddRange (subWaypoints);

		// Plain strings stored on the aircraft for other code to read. Nothing in this class
		// checks them against the waypoints.
		aircraft.runwayUsing = "05";
		aircraft.runwayCrossing = "33R";
		aircraft.runwayCrossing2 = "33L";
		aircraft.runwayCrossing3 = "33L";
		aircraft.offerCrossTwice = true;
	}

	/// <summary>
	/// Appends the taxi route for aircraft.gate, always starting with that gate's pushback stop.
	/// Gates 1 and 2 differ only in the pushback stop, gates 1 to 3 end at outer30 then outer33,
	/// and gates 4 to 12 all end at outer14. A gate number outside 1 to 12 matches no case and adds
	/// nothing, so the route then starts straight at holdForOther1. Gates 8 to 12 share the tail
	/// inner8, inner7, outer14. For example, gate 10 adds pushbackStop10, inner9, inner8, inner7
	/// and outer14, which is five points.
	/// </summary>
	public override void addGateWaypoints()
	{
		switch (aircraft.gate)
		{
		case 1:
			waypointList.Add (pushbackStop1);
			waypointList.Add (inner1);
			waypointList.Add (outer1);
			waypointList.Add (outer30);
			waypointList.Add (outer33);
			break;

		case 2:
			waypointList.Add (pushbackStop2);
			waypointList.Add (inner1);
			waypointList.Add (outer1);
			waypointList.Add (outer30);
			waypointList.Add (outer33);
			break;

		case 3:
			waypointList.Add (pushbackStop3);
			waypointList.Add (inner3);
			waypointList.Add (outer7);
			waypointList.Add (outer30);
			waypointList.Add (outer33);
			break;

		// Gate 4 reaches outer14 through outer29, while gate 5 goes through outer13. Gates 6 and 7
		// go straight from the pushback stop to outer14.
		case 4:
			waypointList.Add (pushbackStop4);
			waypointList.Add (outer29);
			waypointList.Add (outer14);
			break;

		case 5:
			waypointList.Add (pushbackStop5);
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			break;

		case 6:
			waypointList.Add (pushbackStop6);
			waypointList.Add (outer14);
			break;

		case 7:
			waypointList.Add (pushbackStop7);
			waypointList.Add (outer14);
			break;

		case 8:
			waypointList.Add (pushbackStop8);
			waypointList.Add (inner8);
			waypointList.Add (inner7);
			waypointList.Add (outer14);
			break;

		case 9:
			waypointList.Add (pushbackStop9);
			waypointList.Add (inner8);
			waypointList.Add (inner7);
			waypointList.Add (outer14);
			break;

		case 10:
			waypointList.Add (pushbackStop10);
			waypointList.Add (inner9);
			waypointList.Add (inner8);
			waypointList.Add (inner7);
			waypointList.Add (outer14);
			break;

		case 11:
			waypointList.Add (pushbackStop11);
			waypointList.Add (inner10);
			waypointList.Add (inner9);
			waypointList.Add (inner8);
			waypointList.Add (inner7);
			waypointList.Add (outer14);
			break;

		// Gate 12 adds six points, the most of any gate: pushbackStop12, inner12, inner10, inner9,
		// inner8, inner7, then outer14.
		case 12:
			waypointList.Add (pushbackStop12);
			waypointList.Add (inner12);
			waypointList.Add (inner10);
			waypointList.Add (inner9);
			waypointList.Add (inner8);
			waypointList.Add (inner7);
			waypointList.Add (outer14);
			break;
		}
	}

	/// <summary>
	/// Sets the phase the same way every time, with no dependence on gate or chosen exit, so every
	/// aircraft on this path starts in taxiShort whenever this is called.
	/// </summary>
	public override void setFlightPhase()
	{
		aircraft.flightPhase = FlightPhase.taxiShort;
	}
}
