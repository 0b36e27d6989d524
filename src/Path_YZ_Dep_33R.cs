/*
 * Builds the taxi-out and takeoff route for an aircraft departing runway 33R, as a list of
 * Waypoint objects. Awake reads marker positions from the scene. Shared ramp markers come from the
 * "all" group and runway-specific markers from the group named in path. Awake then fills
 * waypointList in order: first the gate-specific pushback and taxi points from addGateWaypoints,
 * then a fixed run from the hold-short line to one of two randomly chosen end points. The order
 * matters: base.Go runs before aircraft is read, and waypointList is created before
 * addGateWaypoints appends to it. The method also records the runway and crossing codes on the
 * aircraft.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_YZ_Dep_33R : AircraftPath {

	/// <summary>
	/// Scratch reference reused for every marker lookup in Awake; only the most recent lookup's
	/// Transform is held between statements.
	/// </summary>
	private Transform pathPoint;

	/// <summary>
	/// Runs once when Unity wakes the component. Every GameObject.Find here must succeed, because a
	/// missing marker returns null and the following .transform access throws, which stops Awake
	/// before waypointList is built.
	/// </summary>
	protected override void Awake() {
		// Called first because the steps below read aircraft.elevation and write aircraft fields,
		// which must already be usable.
		base.Go ();

		runwayAlignment = 316;

		// Prefix for the runway-specific lookups in the second half of Awake, so "Dep_33R/turn1"
		// and the others resolve inside this group; it must be set before those lookups run.
		path = "Dep_33R";

		// Ramp markers keep their own scene height (position.y). The runway-specific markers below
		// instead take aircraft.elevation, so they lie at the aircraft's height whatever height
		// the marker has in the scene.
		pathPoint = GameObject.Find ("all/pushbackStop1").transform;
		pushbackStop1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop4").transform;
		pushbackStop4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop5").transform;
		pushbackStop5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop6").transform;
		pushbackStop6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop7").transform;
		pushbackStop7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop8").transform;
		pushbackStop8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop9").transform;
		pushbackStop9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop10").transform;
		pushbackStop10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop11").transform;
		pushbackStop11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop12").transform;
		pushbackStop12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// Outer ramp points outer1 to outer31; addGateWaypoints only chains outer1, outer12,
		// outer28, outer30 and outer31 into routes.
		pathPoint = GameObject.Find ("all/outer1").transform;
		outer1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer2").transform;
		outer2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer3").transform;
		outer3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer4").transform;
		outer4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer5").transform;
		outer5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer6").transform;
		outer6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer7").transform;
		outer7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer8").transform;
		outer8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer9").transform;
		outer9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer10").transform;
		outer10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer11").transform;
		outer11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer12").transform;
		outer12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer13").transform;
		outer13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer14").transform;
		outer14 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer15").transform;
		outer15 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer16").transform;
		outer16 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer17").transform;
		outer17 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer18").transform;
		outer18 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer19").transform;
		outer19 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer20").transform;
		outer20 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer21").transform;
		outer21 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer22").transform;
		outer22 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer23").transform;
		outer23 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer24").transform;
		outer24 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer25").transform;
		outer25 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer26").transform;
		outer26 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer27").transform;
		outer27 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer28").transform;
		outer28 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer29").transform;
		outer29 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer30").transform;
		outer30 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer31").transform;
		outer31 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// Inner ramp points inner1 to inner13; gate routes walk these in descending order toward
		// inner4 before joining outer12.
		pathPoint = GameObject.Find ("all/inner1").transform;
		inner1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner2").transform;
		inner2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner3").transform;
		inner3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner4").transform;
		inner4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner5").transform;
		inner5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner6").transform;
		inner6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner7").transform;
		inner7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner8").transform;
		inner8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner9").transform;
		inner9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner10").transform;
		inner10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner11").transform;
		inner11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner12").transform;
		inner12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner13").transform;
		inner13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);


		// From here the y coordinate is replaced by aircraft.elevation, so every runway point
		// shares one flat height taken from the aircraft.
		pathPoint = GameObject.Find (path + "/turn1").transform;
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/holdShortLine").transform;
		holdShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turnToLineUp").transform;
		turnToLineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/lineUp").transform;
		lineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/accelerate").transform;
		accelerate = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Three rotate markers are built, and all three are appended in the order _s, _m, _l after
		// accelerate.
		pathPoint = GameObject.Find (path + "/rotate_s").transform;
		rotate_s = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/rotate_m").transform;
		rotate_m = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/rotate_l").transform;
		rotate_l = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/departureTurn").transform;
		departureTurn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
			

		// Two candidate end points are built; only the one picked below is put on the route.
		pathPoint = GameObject.Find (path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Unity's Random.value lies in [0, 1], so a draw of 0.3 selects endOfPath1, while 0.5 or
		// above selects endOfPath2, each about half the time.
		if (Random.value < 0.5) {
			endOfPath = endOfPath1;
		}
		else {
			endOfPath = endOfPath2;
		}





		// A fresh list is created on every Awake, so no waypoints carry over, and it must exist
		// before addGateWaypoints calls Add on it.
		waypointList = new List<Waypoint> ();

		// Gate points go in first, so the aircraft reaches its pushback stop and ramp taxi points
		// before the hold-short line.
		addGateWaypoints ();

		// The fixed runway sequence that follows the gate points; endOfPath here is whichever of
		// the two ends the random draw chose.
		Waypoint[] theseWaypoints = {holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };



		waypointList.AddRange (theseWaypoints);

		// The runway and crossing codes are plain strings stored on the aircraft for other code to
		// read.
		aircraft.runwayUsing = "33R";
		aircraft.runwayCrossing = "ht5";
		aircraft.runwayCrossing2 = "4rg";
		aircraft.runwayCrossing3 = "j76";

		// This flag is set on every 33R departure.
		aircraft.offerCrossTwice = true;



	}

	/// <summary>
	/// Appends one gate's pushback stop and ramp taxi chain to waypointList, which must already
	/// exist and be empty of gate points. The points are taken from the ramp waypoints built in
	/// Awake. A gate outside 1 to 12 matches no case and adds nothing, so the route starts directly
	/// at holdShortLine.
	/// </summary>
	public override void addGateWaypoints() {

		// Example: gate 7 yields pushbackStop7, inner7, inner6, inner5, inner4 and outer12, and
		// Awake then appends holdShortLine onward.
		switch(aircraft.gate) {
		// Gates 1 and 2 share the chain inner1, outer1, outer30, outer31 and differ only in their
		// pushback stop. They are the only gates that do not finish at outer12.
		case(1):
			waypointList.Add (pushbackStop1);
			waypointList.Add (inner1);
			waypointList.Add (outer1);
			waypointList.Add (outer30);
			waypointList.Add (outer31);
			break;
		case(2):
			waypointList.Add (pushbackStop2);
			waypointList.Add (inner1);
			waypointList.Add (outer1);
			waypointList.Add (outer30);
			waypointList.Add (outer31);
			break;
		// Gate 3 reaches outer12 by way of outer28 and uses no inner points.
		case(3):
			waypointList.Add (pushbackStop3);
			waypointList.Add (outer28);
			waypointList.Add (outer12);
			break;
		// Gate 4 taxis straight from its pushback stop to outer12.
		case(4):
			waypointList.Add (pushbackStop4);
			waypointList.Add (outer12);
			break;
		case(5):
			waypointList.Add (pushbackStop5);
			waypointList.Add (inner4);
			waypointList.Add (outer12);
			break;
		case(6):
			waypointList.Add (pushbackStop6);
			waypointList.Add (inner6);
			waypointList.Add (inner5);
			waypointList.Add (inner4);
			waypointList.Add (outer12);
			break;
		// From gate 6 upward each case repeats the previous gate's chain with that gate's inner
		// point in front. Every such chain runs down to inner4 and then outer12.
		case(7):
			waypointList.Add (pushbackStop7);
			waypointList.Add (inner7);
			waypointList.Add (inner6);
			waypointList.Add (inner5);
			waypointList.Add (inner4);
			waypointList.Add (outer12);
			break;
		case(8):
			waypointList.Add (pushbackStop8);
			waypointList.Add (inner8);
			waypointList.Add (inner7);
			waypointList.Add (inner6);
			waypointList.Add (inner5);
			waypointList.Add (inner4);
			waypointList.Add (outer12);
			break;
		// Gate 9 enters the chain at inner8, the same as gate 8, so the two differ only in
		// pushback stop.
		case(9):
			waypointList.Add (pushbackStop9);
			waypointList.Add (inner8);
			waypointList.Add (inner7);
			waypointList.Add (inner6);
			waypointList.Add (inner5);
			waypointList.Add (inner4);
			waypointList.Add (outer12);
			break;
		case(10):
			waypointList.Add (pushbackStop10);
			waypointList.Add (inner9);
			waypointList.Add (inner8);
			waypointList.Add (inner7);
			waypointList.Add (inner6);
			waypointList.Add (inner5);
			waypointList.Add (inner4);
			waypointList.Add (outer12);
			break;
		case(11):
			waypointList.Add (pushbackStop11);
			waypointList.Add (inner10);
			waypointList.Add (inner9);
			waypointList.Add (inner8);
			waypointList.Add (inner7);
			waypointList.Add (inner6);
			waypointList.Add (inner5);
			waypointList.Add (inner4);
			waypointList.Add (outer12);
			break;
		// Gate 12 goes from inner12 straight to inner10, so inner11 is not part of this route.
		case(12):
			waypointList.Add (pushbackStop12);
			waypointList.Add (inner12);
			waypointList.Add (inner10);
			waypointList.Add (inner9);
			waypointList.Add (inner8);
			waypointList.Add (inner7);
			waypointList.Add (inner6);
			waypointList.Add (inner5);
			waypointList.Add (inner4);
			waypointList.Add (outer12);
			break;
		}

	}

	/// <summary>
	/// Marks the aircraft as in the taxiOut phase.
	/// </summary>
	public override void setFlightPhase () {

		aircraft.flightPhase = FlightPhase.taxiOut;

	}

}
