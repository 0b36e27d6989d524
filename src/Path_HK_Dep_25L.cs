/*
 * Builds the ordered list of waypoints an aircraft follows for this path, reading each point's
 * position from named objects in the Unity scene. Awake copies the positions of the shared markers
 * under "all/" and of this path's markers under "Dep_25L/" into Waypoint fields. It then picks one
 * of two end points at random and fills waypointList in two parts: a gate-specific lead-in from
 * addGateWaypoints, then a fixed run from inner14 to the chosen end. Last, it writes the runway
 * and crossing settings onto the aircraft; setFlightPhase puts the aircraft in the taxiOut phase.
 */
using UnityEngine;

/// <summary>
/// One path variant: the base class holds the Waypoint fields, waypointList and aircraft, and this
/// subclass fills them with the positions and order for this route.
/// </summary>
public class Path_HK_Dep_25L : AircraftPath
{

	/// <summary>
	/// Scratch reference reused for every lookup in Awake; it only ever holds the transform found
	/// most recently and carries no state between waypoints.
	/// </summary>
	Transform pathPoint;

	public Path_HK_Dep_25L() : base() {}

	/// <summary>
	/// Unity runs this once when the component wakes. Every GameObject.Find below must locate its
	/// object, because Find returns null and reading .transform on null throws, which stops Awake
	/// partway and leaves later fields and the list unset.
	/// </summary>
	protected override void Awake()
	{
		// Calls the base class's Go before any path data is set, so anything Go prepares is in
		// place before the lookups and the reads of aircraft below.
		base.Go();

		runwayAlignment = 250.0f;

		// Used as the scene-path prefix for every path-specific marker from turn1 onward, so
		// changing it changes which objects are searched, for example "Dep_25L/turn1".
		path = "Dep_25L";

		// Shared markers under "all/" keep their full scene position, including y, so they sit at
		// whatever height the scene object has.
		pathPoint = GameObject.Find("all/pushbackStop1").transform;
		pushbackStop1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop4").transform;
		pushbackStop4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop5").transform;
		pushbackStop5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop6").transform;
		pushbackStop6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop7").transform;
		pushbackStop7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop8").transform;
		pushbackStop8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop9").transform;
		pushbackStop9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop10").transform;
		pushbackStop10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop11").transform;
		pushbackStop11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop12").transform;
		pushbackStop12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer1").transform;
		outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer2").transform;
		outer2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer3").transform;
		outer3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer4").transform;
		outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer5").transform;
		outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer6").transform;
		outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer7").transform;
		outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer8").transform;
		outer8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer9").transform;
		outer9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer10").transform;
		outer10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer11").transform;
		outer11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer12").transform;
		outer12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer13").transform;
		outer13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer14").transform;
		outer14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer15").transform;
		outer15 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer16").transform;
		outer16 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer17").transform;
		outer17 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer18").transform;
		outer18 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer19").transform;
		outer19 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer20").transform;
		outer20 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer21").transform;
		outer21 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer22").transform;
		outer22 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer23").transform;
		outer23 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer24").transform;
		outer24 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer25").transform;
		outer25 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer26").transform;
		outer26 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer27").transform;
		outer27 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer28").transform;
		outer28 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer29").transform;
		outer29 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer30").transform;
		outer30 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer31").transform;
		outer31 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer32").transform;
		outer32 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer33").transform;
		outer33 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner1").transform;
		inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner2").transform;
		inner2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner3").transform;
		inner3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner4").transform;
		inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner5").transform;
		inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner6").transform;
		inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner7").transform;
		inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner8").transform;
		inner8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner9").transform;
		inner9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner10").transform;
		inner10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner11").transform;
		inner11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner12").transform;
		inner12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner13").transform;
		inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner14").transform;
		inner14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// Path markers keep the object's x and z but take y from aircraft.elevation, so the route
		// is flattened to the aircraft's height. Example: a marker at (10, 3, 20) with elevation 5
		// gives the waypoint (10, 5, 20). This needs aircraft to be non-null by this point.
		pathPoint = GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdShortLine").transform;
		holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
		turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/lineUp").transform;
		lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/accelerate").transform;
		accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/rotate_s").transform;
		rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/rotate_m").transform;
		rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/rotate_l").transform;
		rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/departureTurn").transform;
		departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		// Unity's Random.value lies in 0 to 1, so about half the aircraft end at endOfPath1 and
		// half at endOfPath2. Example: 0.3 picks endOfPath1; exactly 0.5 picks endOfPath2. This
		// choice must come before the array below, which stores whichever reference endOfPath
		// holds at that moment.
		if (Random.value < 0.5f) {
			endOfPath = endOfPath1;
		}
		else {
			endOfPath = endOfPath2;
		}

		// A fresh list is created before addGateWaypoints runs, since that method only appends and
		// would fail on a null list.
		waypointList = new System.Collections.Generic.List<Waypoint>();

		// The gate segment goes in first, so the list reads pushback stop, then any connecting
		// points, then the fixed tail below.
		addGateWaypoints();

		// The tail shared by every gate, 11 entries from inner14 to the chosen end. Gate segments
		// end at inner13 or at the pushback stop, and inner14 is where all of them join.
		Waypoint[] tempArray = { inner14, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
		waypointList.AddRange(tempArray);

		// The runway and the three crossing codes are set as literal strings on the aircraft, for
		// whatever code reads them later.
		aircraft.runwayUsing = "25L";
		aircraft.runwayCrossing = "46y";
		aircraft.runwayCrossing2 = "7ir";
		aircraft.runwayCrossing3 = "3uj";
		// The aircraft's flag is set here as well; the offerCrossTwice, dontOfferCrossTwice and
		// cancelCrossTwice markers loaded above are only stored in fields and are not put in
		// waypointList.
		aircraft.offerCrossTwice = true;
	}

	/// <summary>
	/// Appends the lead-in for aircraft.gate to waypointList without clearing it, so calling this a
	/// second time adds another gate segment after endOfPath. It depends on Awake having loaded the
	/// pushback, inner and outer waypoints first.
	/// </summary>
	public override void addGateWaypoints()
	{
		// Total list lengths, counting the 11-entry tail: gates 1 to 5 give 16 waypoints, gate 6
		// gives 15, gate 7 gives 14, gates 8 to 12 give 12, and any other value gives 11.
		switch (aircraft.gate) {
		// Gates 1 to 4 share the same route after their own pushback stop: inner3, outer22,
		// outer21, inner13.
		case 1:
			waypointList.Add(pushbackStop1);
			waypointList.Add(inner3);
			waypointList.Add(outer22);
			waypointList.Add(outer21);
			waypointList.Add(inner13);

			break;
		case 2:
			waypointList.Add(pushbackStop2);
			waypointList.Add(inner3);
			waypointList.Add(outer22);
			waypointList.Add(outer21);
			waypointList.Add(inner13);

			break;
		case 3:
			waypointList.Add(pushbackStop3);
			waypointList.Add(inner3);
			waypointList.Add(outer22);
			waypointList.Add(outer21);
			waypointList.Add(inner13);

			break;
		case 4:
			waypointList.Add(pushbackStop4);
			waypointList.Add(inner3);
			waypointList.Add(outer22);
			waypointList.Add(outer21);
			waypointList.Add(inner13);

			break;
		// Gate 5 has the same route as gates 1 to 4 but joins it through inner4 instead of inner3.
		case 5:
			waypointList.Add(pushbackStop5);
			waypointList.Add(inner4);
			waypointList.Add(outer22);
			waypointList.Add(outer21);
			waypointList.Add(inner13);

			break;
		// Gate 6 starts at outer23 instead of outer22 and then joins the common outer21 and
		// inner13 points.
		case 6:
			waypointList.Add(pushbackStop6);
			waypointList.Add(outer23);
			waypointList.Add(outer21);
			waypointList.Add(inner13);
						
			break;
		// Gate 7 skips the outer points and goes from inner10 to inner13.
		case 7:
			waypointList.Add(pushbackStop7);
			waypointList.Add(inner10);
			waypointList.Add(inner13);

			break;
		// Gates 8 to 12 add only their pushback stop, so the next waypoint is inner14 from the
		// fixed tail.
		case 8:
			waypointList.Add(pushbackStop8);
			break;
		case 9:
			waypointList.Add(pushbackStop9);
			break;
		case 10:
			waypointList.Add(pushbackStop10);
			break;
		case 11:
			waypointList.Add(pushbackStop11);
			break;
		case 12:
			waypointList.Add(pushbackStop12);
			break;
		// A gate number outside 1 to 12, including 0 or a negative value, adds nothing, so the
		// route starts straight at inner14 with no pushback stop.
		default:
			break;
		}
	}

	/// <summary>
	/// Sets the aircraft's phase for this route to taxiOut. Only the assignment is made here;
	/// nothing in this method reads or resets waypointList.
	/// </summary>
	public override void setFlightPhase()
	{
		aircraft.flightPhase = FlightPhase.taxiOut;
	}

}
