/// <summary>
/// Builds the ground and departure route for one aircraft from positions of named scene objects.
/// Awake copies each object's position and name into Waypoint fields and picks one of two end
/// points at random. It then fills waypointList in two stages: first the gate-specific pushback and
/// taxi points from addGateWaypoints, then a fixed sequence that runs through the hold lines,
/// lineup, takeoff points and departure turn to the chosen end. It also sets the runway fields on
/// aircraft. setFlightPhase sets the taxiShort phase on the same aircraft.
/// </summary>
public class Path_JF_Dep_04R : AircraftPath {

	/// <summary>
	/// Scratch reference reused by every lookup in Awake. Each Waypoint receives copies of the
	/// float coordinates and the name string, so reassigning this field on the next line does not
	/// change waypoints already built.
	/// </summary>
	private UnityEngine.Transform pathPoint;

	/// <summary>
	/// Only chains to the base constructor; all route setup happens in Awake.
	/// </summary>
	public Path_JF_Dep_04R () : base () {}

	/// <summary>
	/// base.Go() runs before anything else, including every read of aircraft.elevation and
	/// aircraft.gate further down. Every Find call must locate its object: GameObject.Find returns
	/// null for a missing or inactive object, and the .transform access then throws, which stops
	/// the rest of Awake.
	/// </summary>
	protected override void Awake () {
		base.Go();

		runwayAlignment = 30;
		path = "Dep_04R";

		// Gate-area points live under "all/" and keep their scene height, so y comes from the
		// transform rather than from the aircraft.
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop1").transform;
		pushbackStop1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop4").transform;
		pushbackStop4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop5").transform;
		pushbackStop5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop6").transform;
		pushbackStop6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop7").transform;
		pushbackStop7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop8").transform;
		pushbackStop8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop9").transform;
		pushbackStop9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop10").transform;
		pushbackStop10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop11").transform;
		pushbackStop11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop12").transform;
		pushbackStop12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// The outer points are loaded here so that addGateWaypoints can pick gate-specific taxi
		// points from them.
		pathPoint = UnityEngine.GameObject.Find ("all/outer1").transform;
		outer1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer2").transform;
		outer2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer3").transform;
		outer3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer4").transform;
		outer4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer5").transform;
		outer5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer6").transform;
		outer6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer7").transform;
		outer7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer8").transform;
		outer8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer9").transform;
		outer9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer10").transform;
		outer10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer11").transform;
		outer11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer12").transform;
		outer12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer13").transform;
		outer13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer14").transform;
		outer14 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer15").transform;
		outer15 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer16").transform;
		outer16 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer17").transform;
		outer17 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/outer18").transform;
		outer18 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// The inner points are loaded the same way; addGateWaypoints uses some of them as the
		// first taxi point after pushback.
		pathPoint = UnityEngine.GameObject.Find ("all/inner1").transform;
		inner1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner2").transform;
		inner2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner3").transform;
		inner3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner4").transform;
		inner4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner5").transform;
		inner5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner6").transform;
		inner6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner7").transform;
		inner7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner8").transform;
		inner8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner9").transform;
		inner9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner10").transform;
		inner10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner11").transform;
		inner11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner12").transform;
		inner12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find ("all/inner13").transform;
		inner13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// Route-specific points take their x and z from the scene but their y from
		// aircraft.elevation, which puts them at the aircraft's height. For example, a marker at
		// scene height 5 with elevation 0 becomes a waypoint at y 0.
		pathPoint = UnityEngine.GameObject.Find (path + "/turn1").transform;
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);	
		pathPoint = UnityEngine.GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);	
		pathPoint = UnityEngine.GameObject.Find (path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/holdShortLine").transform;
		holdShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/turnToLineUp").transform;
		turnToLineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/lineUp").transform;
		lineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/accelerate").transform;
		accelerate = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);	
		pathPoint = UnityEngine.GameObject.Find (path + "/rotate_s").transform;
		rotate_s = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/rotate_m").transform;
		rotate_m = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/rotate_l").transform;
		rotate_l = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/departureTurn").transform;
		departureTurn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Both candidate end points are built, but only the one picked below goes into
		// waypointList.
		pathPoint = UnityEngine.GameObject.Find (path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = UnityEngine.GameObject.Find (path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);	
		// UnityEngine.Random.value lies in the range 0 to 1 inclusive, so each end point has about
		// an even chance. A value of 0.49 picks endOfPath1, while 0.5 or 1.0 picks endOfPath2.
		if (UnityEngine.Random.value < 0.5f) {
			endOfPath = endOfPath1;
		} else {
			endOfPath = endOfPath2;
		}

		// A new list is created on each Awake. It must exist before addGateWaypoints runs, because
		// that method only adds to it and would hit a null list otherwise.
		waypointList = new System.Collections.Generic.List<Waypoint> ();
		// This call comes before AddRange, so the gate points occupy the front of the list and the
		// fixed sequence follows them.
		addGateWaypoints ();
		// The fixed part has 15 entries and ends with whichever end point was picked above. The
		// total list length is therefore 17 for gate 1, 18 for gate 2 and 19 for gates 3 to 10. A
		// gate outside 1 to 10 gives only these 15 entries.
		Waypoint[] wg = { turn1, holdForOther3, pastHoldForOther3, turn2, turn3, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
		waypointList.AddRange (wg);

		// All three crossing fields are set to the same runway string, and offerCrossTwice is set
		// to true; these are stored on aircraft for use elsewhere.
		aircraft.runwayUsing = "04R";
		aircraft.runwayCrossing = "04L";
		aircraft.runwayCrossing2 = "04L";
		aircraft.runwayCrossing3 = "04L";
		aircraft.offerCrossTwice = true;

	}

	/// <summary>
	/// Appends the pushback point and taxi points for aircraft.gate to waypointList. The list must
	/// already exist when this runs. Each handled gate starts with its own numbered pushback stop
	/// and ends at outer9, the point the shared sequence leaves from. Gate 1 goes straight to
	/// outer9, and gate 2 goes through outer7 first. Gates 3 to 6 go through inner7 and outer7, and
	/// gates 7 to 10 go through inner1 and outer5. A gate value with no case, such as 0 or 11, adds
	/// nothing and does not raise an error, so the list then begins at turn1.
	/// </summary>
	public override void addGateWaypoints () {
		switch (aircraft.gate) {
		// Gate 1 gets the shortest prefix, just two entries: its stop and outer9.
		case 1: 	
			waypointList.Add (pushbackStop1);
			waypointList.Add (outer9);
			break;
		case 2: 	
			waypointList.Add (pushbackStop2);
			waypointList.Add (outer7);
			waypointList.Add (outer9);
			break;
		// Gates 3 to 6 differ only in their pushback stop; after that they share inner7, outer7
		// and outer9.
		case 3: 	
			waypointList.Add (pushbackStop3);
			waypointList.Add (inner7);
			waypointList.Add (outer7);
			waypointList.Add (outer9);
			break;
		case 4: 	
			waypointList.Add (pushbackStop4);
			waypointList.Add (inner7);
			waypointList.Add (outer7);
			waypointList.Add (outer9);
			break;
		case 5: 	
			waypointList.Add (pushbackStop5);
			waypointList.Add (inner7);
			waypointList.Add (outer7);
			waypointList.Add (outer9);
			break;
		case 6: 	
			waypointList.Add (pushbackStop6);
			waypointList.Add (inner7);
			waypointList.Add (outer7);
			waypointList.Add (outer9);
			break;
		// Gates 7 to 10 likewise differ only in their stop and share inner1, outer5 and outer9.
		case 7: 	
			waypointList.Add (pushbackStop7);
			waypointList.Add (inner1);
			waypointList.Add (outer5);
			waypointList.Add (outer9);
			break;
		case 8:
			waypointList.Add (pushbackStop8);
			waypointList.Add (inner1);
			waypointList.Add (outer5);
			waypointList.Add (outer9);
			break;
		case 9:
			waypointList.Add (pushbackStop9);
			waypointList.Add (inner1);
			waypointList.Add (outer5);
			waypointList.Add (outer9);
			break;
		case 10:
			waypointList.Add (pushbackStop10);
			waypointList.Add (inner1);
			waypointList.Add (outer5);
			waypointList.Add (outer9);
			break;
		}
	}

	/// <summary>
	/// Sets taxiShort without reading any state, so the result does not depend on the gate, the
	/// chosen end point or the order of calls relative to Awake, apart from needing aircraft to be
	/// set.
	/// </summary>
	public override void setFlightPhase () {
		aircraft.flightPhase = FlightPhase.taxiShort;
	}
}
