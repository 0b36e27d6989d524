/*
 * Builds one taxi-out and take-off route for runway 15. When Unity calls Awake, the route copies
 * the positions of named scene objects into inherited Waypoint fields and picks one of two end
 * points at random. It then fills waypointList with a segment chosen by the aircraft's gate,
 * followed by a fixed runway sequence. Steps must run in order: base.Go first, path set before the
 * runway lookups that use it, and the list created before addGateWaypoints appends to it.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_CH_Dep_15 : AircraftPath {

	/// <summary>
	/// Scratch holder reused by every lookup in Awake; after Awake it refers to the last transform
	/// found, cancelCrossTwice, and nothing else here reads it.
	/// </summary>
	private Transform pathPoint;

	/// <summary>
	/// Adds nothing to the base constructor; all setup for this route happens in Awake.
	/// </summary>
	public Path_CH_Dep_15() : base () {

	}

	/// <summary>
	/// Resolves every waypoint from the scene, then builds waypointList and sets the runway data on
	/// aircraft, all in one pass with no later refresh.
	/// </summary>
	protected override void Awake () {
		// Runs before any field of this class is set and before aircraft is read below, so
		// whatever it prepares is in place for the lookups.
		base.Go ();
		// Stored for the base class; this file does not read it again.
		runwayAlignment = 141.0f;
		// Also serves as the parent object name in the runway lookups below (path + "/turn1"
		// becomes "Dep_15/turn1"), so it must be assigned before them.
		path = "Dep_15";

		//pushback stops
		pathPoint = GameObject.Find ("all/pushbackStop1").transform;
		// GameObject.Find with a slash path walks the hierarchy, here child pushbackStop1 under a
		// root named all, and matches only active objects. If nothing matches, it returns null and
		// .transform throws, stopping Awake before the list is built. Only the x, y and z floats
		// and the name are passed, so moving the scene object later does not change this Waypoint.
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

		//outer waypoints
		pathPoint = GameObject.Find ("all/outer1").transform;
		// Each outer marker must exist in the scene, or Awake fails as above. In this file
		// addGateWaypoints reaches outer3, outer9 and outer19 to outer25.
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

		//inner waypoints
		pathPoint = GameObject.Find ("all/inner1").transform;
		// As with the outer markers, all thirteen must be present; addGateWaypoints here uses
		// inner1 to inner7.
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

		//runway waypoints
		pathPoint = GameObject.Find (path + "/turn1").transform;
		// Runway-side points keep the marker's x and z but take y from aircraft.elevation, so they
		// sit at the aircraft's height rather than the marker's. For example, a marker at y = 2.5
		// with elevation 0 gives a waypoint at y = 0.
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// The hold and past-hold points are stored on the inherited fields for use outside the
		// list built here; none of them is placed in waypointList by this class.
		pathPoint = GameObject.Find (path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldForOther2").transform;
		// The object pastHoldForOther2 is stored into pastHoldForOther2.
		pastHoldForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// holdShortLine and pastHoldShortLine, unlike the numbered hold points, go into the fixed
		// tail of waypointList below.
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
		// Three rotate points are read and all three are queued below, one after another, in the
		// order s, m, l.
		pathPoint = GameObject.Find (path + "/rotate_s").transform;
		rotate_s = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/rotate_m").transform;
		rotate_m = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/rotate_l").transform;
		rotate_l = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/departureTurn").transform;
		departureTurn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// The cross-twice markers are stored only as fields here and, like the other lookups under
		// path, must exist under the Dep_15 parent or Awake throws.
		pathPoint = GameObject.Find (path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Random.value lies in [0, 1], so each instance takes endOfPath1 for a draw below 0.5 and
		// endOfPath2 otherwise, about even odds. The choice is made once and reused as the list's
		// last entry.
		if (Random.value < 0.5f) {
			endOfPath = endOfPath1;
		} else {
			endOfPath = endOfPath2;
		}

		// Creates a fresh list on each Awake, so the route never carries entries from a previous
		// build; addGateWaypoints depends on it being non-null.
		waypointList = new List<Waypoint> ();
		// Gate entries go first so the route starts at the gate's pushback stop and ends in the
		// shared runway sequence appended next.
		addGateWaypoints ();
		// Array order is travel order once appended: taxi via turn3, stop and pass the hold-short
		// line, line up, accelerate, pass the three rotate points, turn out, then the chosen end
		// point. These 11 entries follow every gate segment.
		Waypoint[] wp = { turn3, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
		// AddRange appends after the gate entries, so the gate segment's last point, often turn2,
		// is followed directly by turn3.
		waypointList.AddRange (wp);

		// These assignments come after the list is built and are fixed for this route, whatever
		// gate or end point was chosen.
		aircraft.runwayUsing = "15";
		aircraft.runwayCrossing = "sfg";
		aircraft.runwayCrossing2 = "jgd";
		aircraft.runwayCrossing3 = "kew";
		// Set to true unconditionally for this route, alongside the three crossing codes above.
		aircraft.offerCrossTwice = true;
	}

	/// <summary>
	/// Appends the gate's taxi segment by switching on aircraft.gate. Only 1 to 12 are handled; any
	/// other value matches no case, so the list holds just the 11-entry tail starting at turn3. For
	/// gate 1 this adds 12 entries (pushbackStop1, inner1 to inner7, outer9, turn4, turn1, turn2),
	/// giving 23 in total after Awake appends the tail.
	/// </summary>
	public override void addGateWaypoints() {
		switch (aircraft.gate) {
			// Gates 1 to 5 each start on the inner markers at the index equal to the gate number
			// and run through inner7. Each then ends with turn4, turn1, turn2, so later gates
			// yield shorter lists.
			case 1: 
				waypointList.Add (pushbackStop1);
				waypointList.Add (inner1);
				waypointList.Add (inner2);
				waypointList.Add (inner3);
				waypointList.Add (inner4);
				waypointList.Add (inner5);
				waypointList.Add (inner6);
				waypointList.Add (inner7);
				waypointList.Add (outer9);
				waypointList.Add (turn4);
				waypointList.Add (turn1);
				waypointList.Add (turn2);
				break;
			case 2:
				waypointList.Add (pushbackStop2);
				waypointList.Add (inner2);
				waypointList.Add (inner3);
				waypointList.Add (inner4);
				waypointList.Add (inner5);
				waypointList.Add (inner6);
				waypointList.Add (inner7);
				waypointList.Add (outer9);
				waypointList.Add (turn4);
				waypointList.Add (turn1);
				waypointList.Add (turn2);
				break;
			case 3: 
				waypointList.Add (pushbackStop3);
				waypointList.Add (inner3);
				waypointList.Add (inner4);
				waypointList.Add (inner5);
				waypointList.Add (inner6);
				waypointList.Add (inner7);
				waypointList.Add (outer9);
				waypointList.Add (turn4);
				waypointList.Add (turn1);
				waypointList.Add (turn2);
				break;
			// Gate 4 goes from inner7 straight to turn4, giving 8 entries: pushbackStop4, inner4
			// to inner7, turn4, turn1, turn2.
			case 4: 
				waypointList.Add (pushbackStop4);
				waypointList.Add (inner4);
				waypointList.Add (inner5);
				waypointList.Add (inner6);
				waypointList.Add (inner7);
				waypointList.Add (turn4);
				waypointList.Add (turn1);
				waypointList.Add (turn2);
				break;
			case 5: 
				waypointList.Add (pushbackStop5);
				waypointList.Add (inner5);
				waypointList.Add (inner6);
				waypointList.Add (inner7);
				waypointList.Add (outer9);
				waypointList.Add (turn4);
				waypointList.Add (turn1);
				waypointList.Add (turn2);
				break;
			// Gates 6, 7 and 8 differ only in their pushback stop. Each then shares outer19,
			// outer20, turn1 and turn2, five entries apiece.
			case 6:
				waypointList.Add (pushbackStop6);
				waypointList.Add (outer19);
				waypointList.Add (outer20);
				waypointList.Add (turn1);
				waypointList.Add (turn2);
				break;
			case 7:
				waypointList.Add (pushbackStop7);
				waypointList.Add (outer19);
				waypointList.Add (outer20);
				waypointList.Add (turn1);
				waypointList.Add (turn2);
				break;
			case 8:
				waypointList.Add (pushbackStop8);
				waypointList.Add (outer19);
				waypointList.Add (outer20);
				waypointList.Add (turn1);
				waypointList.Add (turn2);
				break;
			// Gate 9 joins via outer22 and outer23 and enters at turn2, so it skips turn1 and
			// turn4 entirely.
			case 9:
				waypointList.Add (pushbackStop9);
				waypointList.Add (outer22);
				waypointList.Add (outer23);
				waypointList.Add (turn2);
				break;
			// Gates 10 to 12 end at outer24 with no turn1, turn2 or turn4, so the next list entry
			// after outer24 is turn3 from the fixed tail. Gate 10 alone passes outer3 before
			// outer25.
			case 10:
				waypointList.Add (pushbackStop10);
				waypointList.Add (outer3);
				waypointList.Add (outer25);
				waypointList.Add (outer21);
				waypointList.Add (outer24);
				break;
			case 11:
				waypointList.Add (pushbackStop11);
				waypointList.Add (outer25);
				waypointList.Add (outer21);
				waypointList.Add (outer24);
				break;
			case 12: 
				waypointList.Add (pushbackStop12);
				waypointList.Add (outer25);
				waypointList.Add (outer21);
				waypointList.Add (outer24);
				break;
		}
	}

	/// <summary>
	/// Sets the phase to taxiOut regardless of gate, list contents or any prior phase; this is the
	/// only phase this route assigns.
	/// </summary>
	public override void setFlightPhase() {
		aircraft.flightPhase = FlightPhase.taxiOut;
	}

}
