/*
 * Builds the taxi-out and takeoff route for a departure on runway 04L by reading marker objects
 * from the Unity scene and turning their positions into Waypoint objects. Awake first runs
 * base.Go. It then looks up the apron and taxiway markers under "all/" with their full 3D
 * positions, and the route markers under the "Dep_04L" parent with height replaced by the
 * aircraft's elevation. It picks one of two exit points at random and fills waypointList in order:
 * the gate-specific taxi leg from addGateWaypoints, then ten fixed runway waypoints. Finally it
 * writes the runway and crossing assignments onto the aircraft, and setFlightPhase marks the
 * aircraft as taxiing out.
 */
using System.Collections.Generic;

/// <summary>
/// The gate leg differs per aircraft through a different chain of markers, while the runway leg
/// from holdShortLine to endOfPath is the same for every aircraft on this path apart from the
/// random exit point.
/// </summary>
public class Path_CH_Dep_04L : AircraftPath {

	/// <summary>
	/// Scratch reference reused for every lookup in Awake; it is overwritten each time, so after
	/// Awake it holds the last marker found (cancelCrossTwice).
	/// </summary>
	private UnityEngine.Transform pathPoint;
		
	/// <summary>
	/// Construction does no work; all fields are filled in Awake.
	/// </summary>
	public Path_CH_Dep_04L () { }

	/// <summary>
	/// Order matters here: path is set before the route lookups, which build their names from it;
	/// endOfPath is chosen before the runway array is built; and waypointList is created before
	/// addGateWaypoints adds to it. Note that 041f is a plain float literal equal to 41, since C#
	/// has no octal literals.
	/// </summary>
	protected override void Awake () {
	
		// Runs before any lookup below; the route waypoints read aircraft.elevation, so aircraft
		// has to be set by the time those lines run.
		base.Go();

        // Set the runway alignment.

        runwayAlignment = 041f;
		
		// Set the default path.
		
		path = "Dep_04L";
				
        // GameObject.Find with a slash-separated name walks the scene hierarchy, so each marker
        // must sit directly under an object named all. If one is missing, Find returns null and
        // reading .transform throws, ending Awake before the list is built.
        pathPoint = UnityEngine.GameObject.Find("all/pushbackStop1").transform;
		// These apron markers keep the marker's own x, y and z, unlike the route markers further
		// down; each Waypoint takes the marker's scene name as its name.
		pushbackStop1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
				
		pathPoint = UnityEngine.GameObject.Find("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find("all/pushbackStop4").transform;
		pushbackStop4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find("all/pushbackStop5").transform;
		pushbackStop5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find("all/pushbackStop6").transform;
		pushbackStop6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find("all/pushbackStop7").transform;
		pushbackStop7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find("all/pushbackStop8").transform;
		pushbackStop8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find("all/pushbackStop9").transform;
		pushbackStop9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find("all/pushbackStop10").transform;
		pushbackStop10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find("all/pushbackStop11").transform;
		pushbackStop11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find("all/pushbackStop12").transform;
		pushbackStop12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// The outer and inner taxiway markers sit under all rather than under the path's own
		// parent. Only outer9, outer19, outer20, outer26, outer27 and inner1 to inner7 are placed
		// in this path's list by addGateWaypoints; the rest are only stored in inherited fields.
		pathPoint = UnityEngine.GameObject.Find("all/outer1").transform;
		outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer2").transform;
		outer2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer3").transform;
		outer3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer4").transform;
		outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer5").transform;
		outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find("all/outer6").transform;
		outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer7").transform;
		outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer8").transform;
		outer8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer9").transform;
		outer9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer10").transform;
		outer10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer11").transform;
		outer11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer12").transform;
		outer12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer13").transform;
		outer13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer14").transform;
		outer14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer15").transform;
		outer15 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer16").transform;
		outer16 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer17").transform;
		outer17 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer18").transform;
		outer18 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer19").transform;
		outer19 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer20").transform;
		outer20 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// outer26 and outer27 are looked up before outer21; the order of these lookups has no
		// effect, since each result goes to its own field.
		pathPoint = UnityEngine.GameObject.Find("all/outer26").transform;
		outer26 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer27").transform;
		outer27 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/outer21").transform;
		outer21 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner1").transform;
		inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner2").transform;
		inner2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner3").transform;
		inner3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner4").transform;
		inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner5").transform;
		inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner6").transform;
		inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner7").transform;
		inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner8").transform;
		inner8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner9").transform;
		inner9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner10").transform;
		inner10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner11").transform;
		inner11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner12").transform;
		inner12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find("all/inner13").transform;
		inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// From here on, markers are found under the path's own parent (path + "/turn1" gives
		// "Dep_04L/turn1"). Each waypoint's y is replaced by aircraft.elevation, so every route
		// point from turn1 on lies at one height whatever the marker's own height is.
		pathPoint = UnityEngine.GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// The holdForOther and pastHoldForOther pairs, like the three CrossTwice markers below,
		// are stored in inherited fields but are not added to waypointList here.
		pathPoint = UnityEngine.GameObject.Find(path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// holdShortLine is where the fixed runway leg of waypointList begins, after whatever gate
		// leg was added.
		pathPoint = UnityEngine.GameObject.Find(path + "/holdShortLine").transform;
		holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/turnToLineUp").transform;
		turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/lineUp").transform;
		lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/accelerate").transform;
		accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// All three rotate points go into the list in the order s, m, l, so every departure on
		// this path passes all three in that order.
		pathPoint = UnityEngine.GameObject.Find(path + "/rotate_s").transform;
		rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/rotate_m").transform;
		rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/rotate_l").transform;
		rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/departureTurn").transform;
		departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Both exit candidates are loaded; only the one picked below ends up in the list.
		pathPoint = UnityEngine.GameObject.Find(path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = UnityEngine.GameObject.Find(path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = UnityEngine.GameObject.Find(path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
				
		pathPoint = UnityEngine.GameObject.Find(path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Random assignment of exit point.
		
		if (UnityEngine.Random.value < 0.5f) {
			
			// UnityEngine.Random.value lies in 0 to 1 inclusive, so values below 0.5 pick
			// endOfPath1 and the rest, 0.5 included, pick endOfPath2, roughly an even split.
			endOfPath = endOfPath1;
		
		} else {

			endOfPath = endOfPath2;

		}

        // Make the waypoint list.

        waypointList = new System.Collections.Generic.List <Waypoint>();

        // Adds the gate leg first so that it comes before the runway leg; waypointList must
        // already exist here or the Add calls would fail.
        addGateWaypoints();

        // The array stores the references these fields hold right now, so endOfPath must already
        // be chosen; if the choice moved below this line, the list would keep the earlier value of
        // endOfPath. With ten entries here, a gate 3 aircraft ends up with 8 + 10 = 18 waypoints.
        Waypoint[] otherWaypointArray = new Waypoint[] { holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate,
														 rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };

		// AddRange appends in array order, so the aircraft goes from holdShortLine through
		// endOfPath after the last gate waypoint.
		waypointList.AddRange(otherWaypointArray);
		
		// Set the current runway assignment.
		
		aircraft.runwayUsing = "04L";
        // The crossing identifiers are stored as given next to runwayUsing; this code does nothing
        // else with them.
        aircraft.runwayCrossing = "kg4";
        aircraft.runwayCrossing2 = "5gj";
        aircraft.runwayCrossing3 = "9sf";

        // This sets the aircraft's own offerCrossTwice flag, which is separate from the
        // offerCrossTwice waypoint field of the same name loaded above.
        aircraft.offerCrossTwice = true;

    }

    /// <summary>
    /// Appends the taxi leg from the aircraft's gate to holdShortLine, chosen by aircraft.gate.
    /// Gates 1 to 5 each start at their own inner marker (inner1 for gate 1, inner5 for gate 5) and
    /// run through inner7, outer9 and turn1. Gates 6 to 8 go via outer19 and outer20, and gate 9
    /// via outer26 alone. A gate outside 1 to 12 matches no case and adds nothing, so the list
    /// starts straight at holdShortLine.
    /// </summary>
    public override void addGateWaypoints () {
		
		switch (aircraft.gate) {
		
			// Gate 1 takes the longest inner chain: pushbackStop1, inner1 to inner7, outer9 and
			// turn1, ten waypoints in all.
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
			waypointList.Add (turn1);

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
			waypointList.Add (turn1);

			break;
				
			case 3:

			// Gate 3 adds pushbackStop3, inner3 to inner7 (five markers), outer9 and turn1, eight
			// waypoints in all.
			waypointList.Add (pushbackStop3);
			waypointList.Add (inner3);
			waypointList.Add (inner4);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (outer9);
			waypointList.Add (turn1);

			break;
			
			case 4:

			waypointList.Add (pushbackStop4);
			waypointList.Add (inner4);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (outer9);
			waypointList.Add (turn1);

			break;
			
			case 5:

			waypointList.Add (pushbackStop5);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (outer9);
			waypointList.Add (turn1);

			break;
			
			case 6:

			// Gates 6 to 8 skip the inner chain and turn1, reaching holdShortLine straight from
			// outer20; they differ only in their pushback stop.
			waypointList.Add (pushbackStop6);
			waypointList.Add (outer19);
			waypointList.Add (outer20);

			break;

			case 7:

			waypointList.Add (pushbackStop7);
			waypointList.Add (outer19);
			waypointList.Add (outer20);

			break;

			case 8:

			waypointList.Add (pushbackStop8);
			waypointList.Add (outer19);
			waypointList.Add (outer20);
		
			break;
			
			case 9:

			// Gate 9 is the shortest leg: its pushback stop and outer26 only, two waypoints before
			// holdShortLine.
			waypointList.Add (pushbackStop9);
			waypointList.Add (outer26);
			
			break;
			
			case 10:
			
			// Gate 10 joins the inner chain at inner6 and follows the same tail as gates 1 to 5
			// from there.
			waypointList.Add (pushbackStop10);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (outer9);
			waypointList.Add (turn1);

			break;
			
			case 11:

			// Gate 11 joins at inner5, matching gate 5's leg apart from the pushback stop.
			waypointList.Add (pushbackStop11);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (outer9);
			waypointList.Add (turn1);

			break;

			case 12:

			waypointList.Add (pushbackStop12);
			// Gate 12 reaches inner5 by way of outer27 before following the same tail.
			waypointList.Add (outer27);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (outer9);
			waypointList.Add (turn1);
		
			break;

		}
	
	}

	/// <summary>
	/// Sets the phase to taxiOut unconditionally; nothing here depends on the gate or on the
	/// aircraft's position.
	/// </summary>
	public override void setFlightPhase () {
		
		aircraft.flightPhase = FlightPhase.taxiOut;
		
	}

}
