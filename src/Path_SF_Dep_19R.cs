/*
 * Builds the ordered list of waypoints a departing aircraft follows on the Dep_19R path, from its
 * gate through taxiing, line-up and takeoff to one of two end points. Awake reads the positions of
 * named scene objects into Waypoint fields inherited from AircraftPath. It then fills waypointList
 * in two stages: first the gate-specific pushback and taxi segment from addGateWaypoints, then a
 * fixed shared sequence. It also writes runway and crossing labels onto the shared aircraft
 * object. Go() is called before anything reads aircraft, and every lookup expects its named object
 * to exist in the scene. setFlightPhase puts the aircraft in the short-taxi phase.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Path  +AircraftPath for SFOs Dep_19R departure taxi path
/// </summary>

public class Path_SF_Dep_19R : AircraftPath {

	/// <summary>
	/// Scratch reference reused for every lookup in Awake; it carries no meaning between lookups,
	/// and after Awake it only holds the last transform found.
	/// </summary>
	private Transform pathPoint;

	public Path_SF_Dep_19R() : base() { }


	/// <summary>
	/// Runs every lookup in sequence. GameObject.Find returns null when no object has the name, so
	/// a missing object makes the .transform access throw. The rest of Awake then never runs and
	/// waypointList is left unbuilt.
	/// </summary>
	protected override void Awake() {
		Go (); // Get the common items from the parent
		runwayAlignment = 206; // runway 19 points towards 205 -206 degrees
		// The path name is the prefix for the path-specific lookups further down, so for example
		// the first turn is found as "Dep_19R/turn1".
		path = "Dep_19R";

		// Points at gates
		pathPoint = GameObject.Find ("all/pushbackStop1").transform;
		// Gate and taxiway points come from the shared "all" parent and keep the scene object's
		// own y, unlike the path-specific points below.
		pushbackStop1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop4").transform;
		pushbackStop4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop5").transform;
		pushbackStop5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop6").transform;
		pushbackStop6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop7").transform;
		pushbackStop7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop8").transform;
		pushbackStop8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop9").transform;
		pushbackStop9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop10").transform;
		pushbackStop10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop11").transform;
		pushbackStop11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop12").transform;
		pushbackStop12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer1").transform;
		outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer2").transform;
		outer2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer3").transform;
		outer3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer4").transform;
		outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer5").transform;
		outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer6").transform;
		outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer7").transform;
		outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer8").transform;
		outer8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer9").transform;
		outer9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer10").transform;
		outer10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer11").transform;
		outer11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer12").transform;
		outer12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer13").transform;
		outer13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer14").transform;
		outer14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer15").transform;
		outer15 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer16").transform;
		outer16 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner1").transform;
		inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner2").transform;
		inner2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner3").transform;
		inner3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner4").transform;
		inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner5").transform;
		inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner6").transform;
		inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner7").transform;
		inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner8").transform;
		inner8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner9").transform;
		inner9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner10").transform;
		inner10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner11").transform;
		inner11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner12").transform;
		inner12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner13").transform;
		inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// Path-specific points take x and z from the scene object but use aircraft.elevation for
		// y, so they sit at the aircraft's elevation whatever height the marker object has.
		pathPoint = GameObject.Find (path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Each hold point is paired with a "past" point that follows it in the list.
		pathPoint = GameObject.Find (path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/holdShortLine").transform;
		holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turnToLineUp").transform;
		turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/lineUp").transform;
		lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// Points for takeoff
		pathPoint = GameObject.Find (path + "/accelerate").transform;
		// rotate_s, rotate_m and rotate_l are all appended to the list, in that order, further
		// down.
		accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/rotate_s").transform;
		rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/rotate_m").transform;
		rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/rotate_l").transform;
		rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/departureTurn").transform;
		departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// Random.value lies in [0, 1], so each end point is picked about half the time. For
		// example, 0.3 picks endOfPath1 and 0.7 picks endOfPath2. The choice is made once per
		// Awake, so one aircraft keeps the same end point for its whole path.
		if (Random.value < 0.5f) {
			endOfPath = endOfPath1;
		} else {
			endOfPath = endOfPath2;
		}

		// The list has to exist before addGateWaypoints runs, because that method only appends.
		// Calling it first also puts the gate segment at the front of the path.
		waypointList = new List<Waypoint> ();
		addGateWaypoints ();

		// Shared sequence appended after the gate segment. endOfPath must already be chosen,
		// because the array copies its current value. With gate 1 the list holds 9 gate points
		// plus these 18, which makes 27 waypoints. With gate 6 it holds 1 plus 18, which makes 19.
		Waypoint[] wa = { turn1, turn2, holdForOther1, pastHoldForOther1, holdForOther3,
			pastHoldForOther3, turn3, turn4, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate,
			rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
		waypointList.AddRange (wa);

		// Sets the runway labels on the aircraft object. The second and third crossing both name
		// 10L.
		aircraft.runwayUsing = "19R";
		aircraft.runwayCrossing = "10R";
		aircraft.runwayCrossing2 = "10L";
		aircraft.runwayCrossing3 = "10L";
		aircraft.offerCrossTwice = true;

	} // end of Awake

	/// <summary>
	/// Picks the segment from gate to shared taxi route using aircraft.gate. Every case starts with
	/// that gate's pushback stop, followed by inner points (gates 1–5 and 8) or outer points (gates
	/// 9–12) in travel order. Any gate value outside 1–12 adds nothing, so the path begins directly
	/// at turn1.
	/// </summary>
	public override void addGateWaypoints() {
		switch (aircraft.gate) {
		case 1:
			waypointList.Add (pushbackStop1);	// at Gate, cleared to push back ------------
			waypointList.Add (inner1);			// short delay
			waypointList.Add (inner2);			// short delay
			waypointList.Add (inner3);			// priority cleared to taxi
			waypointList.Add (inner4);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (inner8);
			break;
		case 2:
			waypointList.Add (pushbackStop2);	// at Gate, cleared to move back ------------
			// Gate 2 uses the same inner1–inner8 chain as gate 1; only the pushback stop differs.
			waypointList.Add (inner1);
			waypointList.Add (inner2);			// cleared to push back
			waypointList.Add (inner3);			// short delay
			waypointList.Add (inner4);			// short delay
			waypointList.Add (inner5);			// priority cleared to taxi
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (inner8);
			break;
		case 3:
			// Gate 3 joins the inner chain at inner4, skipping inner1–inner3.
			waypointList.Add (pushbackStop3);	// at Gate, cleared to move back ------------
			waypointList.Add (inner4);			// cleared to push back
			waypointList.Add (inner5);			// short delay
			waypointList.Add (inner6);			// priority cleared to taxi
			waypointList.Add (inner7);
			waypointList.Add (inner8);
			break;
		case 4:
			waypointList.Add (pushbackStop4);	// at Gate, cleared to move back ------------
			// Gate 4 joins at inner5.
			waypointList.Add (inner5);			// cleared to push back
			waypointList.Add (inner6);			// priority cleared to taxi
			waypointList.Add (inner7);
			waypointList.Add (inner8);
			break;
		case 5:
			waypointList.Add (pushbackStop5);	// at Gate, cleared to move back ------------
			// Gate 5 goes from its pushback stop straight to inner8, the point where gates 1–5 all
			// meet.
			waypointList.Add (inner8);
			break;

		case 6:
			// Gates 6 and 7 add only their pushback stop, so the next point is turn1 from the
			// shared sequence.
			waypointList.Add (pushbackStop6);	// at Gate, cleared to move back ------------
			break;

		case 7:
			waypointList.Add (pushbackStop7);	// at Gate, cleared to move back ------------
			break;

		case 8:
			waypointList.Add (pushbackStop8);	// at Gate, cleared to move back ------------
			// Gate 8 ends at inner10 instead of inner8 and uses none of the inner1–inner8 chain.
			waypointList.Add (inner9);
			waypointList.Add (inner10);
			break;
		case 9:
			waypointList.Add (pushbackStop9);	// at Gate, cleared to move back ------------
			// The outer gates all finish at outer8 but join at different points: gate 9 at outer6,
			// gate 10 at outer5, gate 11 at outer2 and gate 12 at outer1.
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			break;

		case 10:
			waypointList.Add (pushbackStop10);	// at Gate, cleared to move back ------------
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			break;
		case 11:
			waypointList.Add (pushbackStop11);		// at Gate, cleared to move back ------------
			// Gate 11's chain is gate 12's chain without outer1.
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			break;
		case 12:
			waypointList.Add (pushbackStop12);	// at Gate, cleared to move back ------------
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			break;
		} // end switch
	} // end addGateWaypoints

	/// <summary>
	/// Sets the same phase whatever the gate or chosen end point.
	/// </summary>
	public override void setFlightPhase() {
		aircraft.flightPhase = FlightPhase.taxiShort;
	}

} // end of Path_SF_Dep_19R class
