/*
 * Builds the taxi-and-takeoff route that an aircraft follows when it departs from runway 01R. On
 * Awake it reads the positions of named scene objects into the inherited Waypoint fields and picks
 * one of two path ends at random. It then fills waypointList with a gate-specific taxi segment
 * from addGateWaypoints, followed by a fixed runway sequence. The order matters: `path` must be
 * set before the route lookups, and every Waypoint field must be filled before addGateWaypoints
 * and the array copy read them. It also writes runway codes onto the shared aircraft object, and
 * setFlightPhase puts that aircraft into the taxiShort phase.
 */
using UnityEngine;

public class Path_SF_Dep_01R : AircraftPath
{

	/// <summary>
	/// Scratch reference reused for every lookup in Awake. After Awake finishes it still holds the
	/// last transform found, endOfPath2.
	/// </summary>
	Transform pathPoint;
	// Use this for initialization
	protected override void Awake()
	{
		// Go runs before any lookup or any read of aircraft, so whatever it prepares is available
		// to the code below.
		base.Go();
		runwayAlignment = 26f;
		path = "Dep_01R";
		
		// GameObject.Find takes a slash path from the root object "all". If the object is missing,
		// Find returns null and `.transform` throws, which stops Awake at that point and leaves
		// every later field unset. Gate points keep the marker's full 3D position, including its
		// y.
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
		
		// Outer and inner taxiway points sit under the shared "all" root rather than under this
		// route's own object. The gate switch picks a contiguous run of them, such as outer6 to
		// outer11.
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

		
		// Route-specific points are looked up under the object named by `path`, so this one
		// resolves to "Dep_01R/turn1". Unlike the gate points, their y is replaced with
		// aircraft.elevation and only the marker's x and z are kept.
		pathPoint = GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);		
		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);		
		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);		
		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);		
		// Each of these named objects must exist under the route root, whether or not it ends up
		// in waypointList, because a failed Find throws here just as it does above.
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
		// The three rotate points are looked up separately and all three go into the list in s, m,
		// l order.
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

		// Random.value lies in the range 0 to 1 inclusive, so values below .5 choose endOfPath1
		// and anything from .5 up chooses endOfPath2. The choice is made once per Awake, so a
		// given aircraft keeps the same ending for its whole run.
		if(Random.value<.5f)
		{
			endOfPath = endOfPath1;
		}
		else
		{
			endOfPath = endOfPath2;
		}

		// A fresh list is created here, and addGateWaypoints appends to it before AddRange. As a
		// result the gate segment always comes first and the runway sequence follows it.
		waypointList = new System.Collections.Generic.List<Waypoint>();
		addGateWaypoints();
		// The array order is the order the aircraft will traverse. For example, gate 4 gives
		// pushbackStop4, inner5, inner6 and then these 14 entries, 17 waypoints in all. endOfPath
		// here is whichever end the random choice above selected.
		Waypoint[] vw = {turn1,
						turn2,
						holdForOther3,
						pastHoldForOther3,
						holdShortLine,
						pastHoldShortLine,
						turnToLineUp,
						lineUp,
						accelerate,
						rotate_s,
						rotate_m,
						rotate_l,
						departureTurn,
						endOfPath};
		// AddRange appends the array after the gate waypoints already in the list and does not
		// reorder them.
		waypointList.AddRange(vw);

		// These runway codes are stored as plain strings on the aircraft for other code to read.
		// This class only writes them.
		aircraft.runwayUsing = "01R";
		aircraft.runwayCrossing = "01L";
		aircraft.runwayCrossing2 = "99C";
	}
	
	/// <summary>
	/// Appends the pushback stop for aircraft.gate, then the taxiway points that lead from that
	/// gate toward turn1. It relies on Awake having filled the Waypoint fields and created
	/// waypointList first. Any gate outside 1 to 12 matches no case, so nothing is added and the
	/// route starts directly at turn1.
	/// </summary>
	public override void addGateWaypoints()
	{
		switch(aircraft.gate)
		{
		// Gates 1 and 2 share the same six inner points and differ only in their pushback stop.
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
		// Gates further along the inner side join the shared inner run later. Gate 3 starts at
		// inner4 and gate 4 starts at inner5, and both end at inner6.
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
		// Gates 5 and 6 add only their pushback stop, so the next waypoint after it is turn1.
		case 5:
			waypointList.Add(pushbackStop5);
			break;
		case 6:
			waypointList.Add(pushbackStop6);
			break;
		// Outer-side gates all finish at outer11 before turn1. Gate 7 joins at outer10 and gate 8
		// joins at outer9.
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
		// Gates 9 and 10 use the identical run outer6 to outer11, six points after the stop.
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
		// Gate 11 adds ten outer points, outer2 to outer11.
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
		// Gate 12 has the longest taxi segment: its stop plus outer1 to outer11 makes 12 entries,
		// and 26 once the runway sequence is appended.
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
	/// Unconditionally sets the aircraft's phase to taxiShort. It does not read or change
	/// waypointList.
	/// </summary>
	public override void setFlightPhase()
	{
		aircraft.flightPhase = FlightPhase.taxiShort;
	}
}
