/*
 * Builds one fixed ground-and-takeoff route during Awake by reading the world positions of named
 * scene objects into Waypoint fields, picking one of two path ends at random and assembling
 * waypointList in travel order. The opening of the route depends on the aircraft's gate and comes
 * from addGateWaypoints, which reads aircraft.gate; the shared runway segment is appended after
 * it, so the gate section always comes before turn1. Points under the shared "all" parent keep
 * their scene height, while points under this route's own parent take the aircraft's elevation.
 * setFlightPhase puts the aircraft into the taxiOut phase, and Awake also writes the runway fields
 * the aircraft carries.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Path_SF_Dep_01L : AircraftPath
{
	/// <summary>
	/// Scratch reference reused for every lookup in Awake; it only holds whichever scene object was
	/// found last and is read immediately into a new Waypoint.
	/// </summary>
	private Transform pathPoint;

	public Path_SF_Dep_01L()
	{
	}

	protected override void Awake()
	{
		// Go runs before any field here is set. aircraft must be non-null by the time the
		// route-specific points are read, because their height comes from aircraft.elevation and
		// Awake reads aircraft.gate through addGateWaypoints.
		Go();
		runwayAlignment = 26.0f;

		// path is the parent object name for every route-specific lookup below, so it must be set
		// before them; for example path + "/turn1" becomes "Dep_01L/turn1".
		path = "Dep_01L";

		// Every named object must exist and be active in the scene: GameObject.Find returns null
		// otherwise, and reading .transform on null throws, which ends Awake before waypointList
		// is built. These shared points copy x, y and z from the scene object unchanged.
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

		// The outer points form the chain used by gates 5 to 12; not every outer point is added to
		// a route below, for example outer12 to outer16 appear in no case of addGateWaypoints.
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

		// The inner points form the chain used by gates 1 to 4, which only draw on inner1 to
		// inner6.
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

		// Route-specific points take x and z from the scene but replace y with aircraft.elevation;
		// an object at (120, 3, -40) with an elevation of 0 yields a waypoint at (120, 0, -40).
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

		// Random.value lies between 0 and 1 inclusive, so the two ends are picked about equally
		// often: a draw of 0.3 picks endOfPath1, while exactly 0.5 or anything above picks
		// endOfPath2. The choice must happen before the list below is built, because the array
		// copies whichever Waypoint endOfPath holds at that moment.
		if (UnityEngine.Random.value < 0.5f)
		{
			endOfPath = endOfPath1;
		}
		else
		{
			endOfPath = endOfPath2;
		}

		// A fresh list is created here because addGateWaypoints only appends to it; the gate
		// section has to go in first so that it precedes the runway segment.
		waypointList = new List<Waypoint>();

		addGateWaypoints();

		// The runway segment always follows the gate section in this order, ending at whichever
		// end was drawn above; only these twelve route points are appended, in the order listed.
		Waypoint[] tempArray = { turn1, turn2, holdShortLine, pastHoldShortLine,
			turnToLineUp, lineUp, accelerate, rotate_s, rotate_m,
			rotate_l, departureTurn, endOfPath };
		waypointList.AddRange(tempArray);

		// The runway the aircraft is using is fixed for this route, and both crossing fields are
		// set to the same value.
		aircraft.runwayUsing = "01L";
		aircraft.runwayCrossing = "99C";
		aircraft.runwayCrossing2 = "99C";
	}

	/// <summary>
	/// Appends the opening section of the route for the aircraft's gate to waypointList, starting
	/// with that gate's pushback stop and then the taxiway points leading to the shared segment.
	/// Every non-empty case ends at inner6 or outer11, the last point before turn1. Awake calls it
	/// only after waypointList exists and every pushback, inner and outer waypoint has been built,
	/// since the cases add those fields directly.
	/// </summary>
	public override void addGateWaypoints()
	{
		// There is no default case, so a gate outside 1 to 12 adds nothing and the route starts
		// straight at turn1.
		switch (aircraft.gate)
		{
			// Gates 1 and 2 differ only in their pushback stop and then travel the full inner1 to
			// inner6 chain, which is seven entries each.
			case 1:
				waypointList.Add(pushbackStop1);
				waypointList.Add(inner1);
				waypointList.Add(inner2);
				waypointList.Add(inner3);
				waypointList.Add(inner4);
				waypointList.Add(inner5);
				waypointList.Add(inner6);
				break;
			case 2:
				waypointList.Add(pushbackStop2);
				waypointList.Add(inner1);
				waypointList.Add(inner2);
				waypointList.Add(inner3);
				waypointList.Add(inner4);
				waypointList.Add(inner5);
				waypointList.Add(inner6);
				break;
			// Gate 3 joins the inner chain at inner4 and gate 4 at inner5, so their sections are
			// four and three entries long.
			case 3:
				waypointList.Add(pushbackStop3);
				waypointList.Add(inner4);
				waypointList.Add(inner5);
				waypointList.Add(inner6);
				break;
			case 4:
				waypointList.Add(pushbackStop4);
				waypointList.Add(inner5);
				waypointList.Add(inner6);
				break;
			// Gates 5 and 6 go from their pushback stop directly to outer11, giving two entries
			// each.
			case 5:
				waypointList.Add(pushbackStop5);
				waypointList.Add(outer11);
				break;
			case 6:
				waypointList.Add(pushbackStop6);
				waypointList.Add(outer11);
				break;
			// Gates 7 and 8 join the outer chain at outer10 and outer9, and gates 9 and 10 both
			// join at outer6.
			case 7:
				waypointList.Add(pushbackStop7);
				waypointList.Add(outer10);
				waypointList.Add(outer11);
				break;
			case 8:
				waypointList.Add(pushbackStop8);
				waypointList.Add(outer9);
				waypointList.Add(outer10);
				waypointList.Add(outer11);
				break;
			case 9:
				waypointList.Add(pushbackStop9);
				waypointList.Add(outer6);
				waypointList.Add(outer7);
				waypointList.Add(outer8);
				waypointList.Add(outer9);
				waypointList.Add(outer10);
				waypointList.Add(outer11);
				break;
			case 10:
				waypointList.Add(pushbackStop10);
				waypointList.Add(outer6);
				waypointList.Add(outer7);
				waypointList.Add(outer8);
				waypointList.Add(outer9);
				waypointList.Add(outer10);
				waypointList.Add(outer11);
				break;
			// Gate 11 joins at outer2, giving eleven entries (pushbackStop11 plus outer2 to
			// outer11), and gate 12 at outer1 gives twelve; with the twelve shared points that
			// makes a route of 24 waypoints for gate 12.
			case 11:
				waypointList.Add(pushbackStop11);
				waypointList.Add(outer2);
				waypointList.Add(outer3);
				waypointList.Add(outer4);
				waypointList.Add(outer5);
				waypointList.Add(outer6);
				waypointList.Add(outer7);
				waypointList.Add(outer8);
				waypointList.Add(outer9);
				waypointList.Add(outer10);
				waypointList.Add(outer11);
				break;
			case 12:
				waypointList.Add(pushbackStop12);
				waypointList.Add(outer1);
				waypointList.Add(outer2);
				waypointList.Add(outer3);
				waypointList.Add(outer4);
				waypointList.Add(outer5);
				waypointList.Add(outer6);
				waypointList.Add(outer7);
				waypointList.Add(outer8);
				waypointList.Add(outer9);
				waypointList.Add(outer10);
				waypointList.Add(outer11);
				break;
		}
	}

	/// <summary>
	/// Sets the phase to taxiOut regardless of gate or position.
	/// </summary>
	public override void setFlightPhase()
	{
		aircraft.flightPhase = FlightPhase.taxiOut;
	}
}
