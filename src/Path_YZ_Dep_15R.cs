/*
 * Builds the departure route for one aircraft when the component wakes. Awake looks up named scene
 * objects, copies each position into a Waypoint, and then fills waypointList in two parts: first
 * the gate-specific taxi points from addGateWaypoints, then a fixed sequence that runs to the
 * runway and past it. Shared airport points are found under "all" and keep their scene height.
 * Route points are found under the group named by path and take aircraft.elevation as their
 * height. Finally, runway names and a crossing flag are written onto the aircraft, and
 * setFlightPhase puts it in the taxiShort phase.
 */
using UnityEngine;

public class Path_YZ_Dep_15R : AircraftPath {

	
	/// <summary>
	/// Scratch reference that every lookup in Awake reuses. Once Awake finishes, it only holds the
	/// transform of the last point that was found.
	/// </summary>
	Transform pathPoint;

	/// <summary>
	/// Left empty; all setup for this path happens in Awake instead.
	/// </summary>
	public Path_YZ_Dep_15R() {
	}
	/// <summary>
	/// The order of steps matters. The gate points must exist before waypointList is created, and
	/// the list must exist before addGateWaypoints appends to it. aircraft is first read when the
	/// route points are built, and this class never assigns it, so it must already be usable by
	/// then.
	/// </summary>
	protected override void Awake() {
		// Runs before any field below is set or read.
		base.Go ();

		runwayAlignment = 136.0f;
		// path is also the name of the scene group searched for route points. For example, path +
		// "/turn1" becomes "Dep_15R/turn1".
		path = "Dep_15R";


		// A Find path with a slash matches an object named pushbackStop1 whose parent is "all". If
		// no object matches, Find returns null, .transform throws, and the rest of Awake is
		// skipped, so every named point must exist in the scene.
		pathPoint = GameObject.Find ("all/pushbackStop1").transform;
		// Waypoint receives the x, y and z of the scene position plus the object's name. Pushback
		// stops keep their placed height.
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

		// The outer points are built the same way, and they also keep the height they were placed
		// at in the scene.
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

		// The inner points are again looked up under "all" with their scene height kept.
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

		// From here on, points come from the path group, and the scene y is replaced by
		// aircraft.elevation. These points therefore sit at the aircraft's height however they
		// were placed in the editor.
		pathPoint = GameObject.Find (path + "/turn1").transform;
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Each hold point is built together with a matching "past" point just beyond it, in the
		// same order the pairs are looked up.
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

		// holdShortLine and pastHoldShortLine follow the same hold-and-past pairing as the other
		// holds.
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

		// Three rotate points are built, and the fixed sequence later adds all three in s, m, l
		// order.
		pathPoint = GameObject.Find (path + "/rotate_s").transform;
		rotate_s = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/rotate_m").transform;
		rotate_m = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/rotate_l").transform;
		rotate_l = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/departureTurn").transform;
		departureTurn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Both end points are always built, but only the one chosen below goes into the route.
		pathPoint = GameObject.Find (path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Random.value lies in the range 0 to 1, so a value below 0.5 picks endOfPath1 and
		// anything else picks endOfPath2, giving about an even split. The choice is made once per
		// Awake.
		if (Random.value < 0.5f) {
			endOfPath = endOfPath1;
		} else {
			endOfPath = endOfPath2;
		}
		// A new empty list is made here. addGateWaypoints only appends, so the gate points land at
		// the front of this list.
		waypointList = new System.Collections.Generic.List<Waypoint> ();
		// The gate part comes first so the route starts at the aircraft's pushback stop and
		// reaches outer15 before joining the common sequence.
		addGateWaypoints ();
		// Special path for departures - start at straight on taxiway
		Waypoint[] tempArray = { holdForOther1, pastHoldForOther1,
			turn1, 
			holdForOther3, pastHoldForOther3, 
			turn2, 
			holdShortLine, pastHoldShortLine, 
			turnToLineUp, lineUp, 
			accelerate, rotate_s, rotate_m, rotate_l, 
			departureTurn, 
			endOfPath
		};

		// AddRange appends the 16 fixed points after the gate points. For gate 5 the list becomes
		// pushbackStop5, outer13, outer15, holdForOther1, …, departureTurn, endOfPath, which is 3
		// + 16 = 19 waypoints.
		waypointList.AddRange (tempArray);
		// The runway names are plain strings set on the aircraft after the list is built. Both
		// runwayCrossing2 and runwayCrossing3 get the same value, "23".
		aircraft.runwayUsing = "15R";
		aircraft.runwayCrossing = "15L";
		aircraft.runwayCrossing2 = "23";
		aircraft.runwayCrossing3 = "23";
		// Sets the flag on the aircraft; nothing in this class reads it.
		aircraft.offerCrossTwice = true;
	}
	/// <summary>
	/// Appends the taxi points between the aircraft's gate and the common route, picking them by
	/// aircraft.gate. Gates 1 to 12 each end at outer15, where the fixed sequence begins with
	/// holdForOther1. Any other gate value matches no case and adds nothing, so the route then
	/// starts directly at holdForOther1. For example, gate 3 adds pushbackStop3, inner3, outer7,
	/// outer9 and outer15.
	/// </summary>
	public override void addGateWaypoints() {
		switch (aircraft.gate) {
		// Gates 1 and 2 differ only in their pushback stop and then share inner1, outer1, outer9
		// and outer15.
		case 1:
			waypointList.Add (pushbackStop1);
			waypointList.Add (inner1);
			waypointList.Add (outer1);
			waypointList.Add (outer9);
			waypointList.Add (outer15);
			break;
		case 2:
			waypointList.Add (pushbackStop2);
			waypointList.Add (inner1);
			waypointList.Add (outer1);
			waypointList.Add (outer9);
			waypointList.Add (outer15);
			break;
		// Gate 3 joins the shared leg at outer9 through inner3 and outer7, rather than through
		// inner1 and outer1.
		case 3:
			waypointList.Add (pushbackStop3);
			waypointList.Add (inner3);
			waypointList.Add (outer7);
			waypointList.Add (outer9);
			waypointList.Add (outer15);
			break;
		// Gate 4 reaches outer15 through outer29 alone.
		case 4:
			waypointList.Add (pushbackStop4);
			waypointList.Add (outer29);
			waypointList.Add (outer15);
			break;
		// Gates 5 to 8 each use one intermediate outer point. Gates 6 and 7 both use outer14.
		case 5:
			waypointList.Add (pushbackStop5);
			waypointList.Add (outer13);
			waypointList.Add (outer15);
			break;
		case 6:
			waypointList.Add (pushbackStop6);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			break;
		case 7:
			waypointList.Add (pushbackStop7);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			break;
		case 8:
			waypointList.Add (pushbackStop8);
			waypointList.Add (outer25);
			waypointList.Add (outer15);

			break;
		// Gates 9 and 10 go straight from their pushback stop to outer15, which gives the shortest
		// gate part: two points.
		case 9:
			waypointList.Add (pushbackStop9);
			waypointList.Add (outer15);
			break;
		case 10:
			waypointList.Add (pushbackStop10);
			waypointList.Add (outer15);
			break;
		// Gates 11 and 12 share inner12 before outer15.
		case 11:
			waypointList.Add (pushbackStop11);
			waypointList.Add (inner12);
			waypointList.Add (outer15);
			break;
		case 12:
			waypointList.Add (pushbackStop12);
			waypointList.Add (inner12);
			waypointList.Add (outer15);
			break;
		}
	}

	/// <summary>
	/// Sets the aircraft's flight phase to taxiShort and changes nothing else.
	/// </summary>
	public override void setFlightPhase() {

		aircraft.flightPhase = FlightPhase.taxiShort;

	}
}
