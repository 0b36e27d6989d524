/*
 * Builds the route an aircraft follows when it arrives on runway 04R and taxis to a gate. Awake
 * reads the world positions of named scene objects into Waypoint fields, then fills waypointList
 * in order: first the points added by addNearestCircuitPointsToList, then a trim of that list by
 * checkForCone, then the fixed sequence from final to parkingQueue. addGateWaypoints later appends
 * the leg to the assigned gate onto the end of the same list. Most ground points take their height
 * from aircraft.elevation, so Awake zeroes that value only after every waypoint has been built.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Adds no state of its own except pathPoint. It fills the waypoint fields, waypointList and
/// aircraft settings that it inherits from AircraftPath, using the 04R arrival layout.
/// </summary>
public class Path_JF_Arr_04R : AircraftPath
{
	/// <summary>
	/// Scratch reference that each lookup in Awake reuses. It holds only the last object found, and
	/// the other methods here do not read it.
	/// </summary>
	private Transform pathPoint;
	
	/// <summary>
	/// Runs once when the component wakes. Every GameObject.Find here must succeed. Find returns
	/// null for a missing or inactive object, and reading .transform on that null throws, which
	/// ends Awake before waypointList is built.
	/// </summary>
	protected override void Awake()
	{
		base.Go();
		runwayAlignment = 30.0f;
		
		// Prefix for the lookups below. Points for this runway sit under the Arr_04R object, and
		// the shared circuit and gate points sit under all.
		path = "Arr_04R";
		
		//general path point list (for Taxiing/takeoff paths)
		pathPoint = GameObject.Find(path + "/ld").transform;
		// These taxi and takeoff points keep the scene object's own y. The arrival points below
		// take the height from aircraft.elevation instead.
		ld = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/lb").transform;
		lb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/finalLb").transform;
		finalLb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/rd").transform;
		rd = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/rb").transform;
		rb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/finalRb").transform;
		finalRb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		
		//arrival specific path point list
		pathPoint = GameObject.Find(path + "/final").transform;
		// Replaces the object's height with aircraft.elevation as it is now. Awake resets that
		// value to zero at its end, so these points keep the height the aircraft had when the path
		// was created.
		final = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/final2").transform;
		final2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/final3").transform;
		final3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/threshold").transform;
		threshold = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find(path + "/delayDeceleration").transform;
		delayDeceleration = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/decelerateForExit").transform;
		decelerateForExit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/exit").transform;
		exit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/makeAircraftATaxiIn").transform;
		makeAircraftATaxiIn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find(path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find(path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find(path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find(path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		//this is a hold waypoint that will make the arrival stop at the end of runway 4R.  He'll stop there until
		//the plane ahead of him gets to makeAircraftATaxiIn, then he'll be sent to sendArrivalToTower waypoint
		pathPoint = GameObject.Find(path + "/parkingQueue").transform;
		parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		
		//outer waypoint list
		pathPoint = GameObject.Find("all/outer1").transform;
		// Outer circuit points come from the shared all group and keep their scene height, because
		// y is read from the transform here.
		outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer2").transform;
		outer2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer3").transform;
		outer3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer4").transform;
		outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer5").transform;
		outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer6").transform;
		outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer7").transform;
		outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer8").transform;
		outer8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer9").transform;
		outer9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer10").transform;
		outer10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer11").transform;
		outer11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer12").transform;
		outer12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer13").transform;
		outer13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer14").transform;
		outer14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer15").transform;
		outer15 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer16").transform;
		outer16 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer17").transform;
		outer17 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/outer18").transform;
		outer18 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		
		
		//inner waypoint list
		pathPoint = GameObject.Find("all/inner1").transform;
		// Inner points also keep their scene height. Of these, only inner3 is appended later, as
		// the first taxi point for gates 1 to 9.
		inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner2").transform;
		inner2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner3").transform;
		inner3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner4").transform;
		inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner5").transform;
		inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner6").transform;
		inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner7").transform;
		inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner8").transform;
		inner8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner9").transform;
		inner9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner10").transform;
		inner10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner11").transform;
		inner11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner12").transform;
		inner12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/inner13").transform;
		inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name );
		
		//gate path point list
		pathPoint = GameObject.Find("all/gateAlign1").transform;
		// Gate alignment points are flattened to the aircraft's current elevation, like the
		// arrival points.
		gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/gateAlign2").transform;
		gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/gateAlign3").transform;
		gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/gateAlign4").transform;
		gateAlign4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/gateAlign5").transform;
		gateAlign5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/gateAlign6").transform;
		gateAlign6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/gateAlign7").transform;
		gateAlign7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/gateAlign8").transform;
		gateAlign8 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/gateAlign9").transform;
		gateAlign9 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/gateAlign10").transform;
		gateAlign10 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/gateAlign11").transform;
		gateAlign11 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		pathPoint = GameObject.Find("all/gateAlign12").transform;
		gateAlign12 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name );
		
		pathPoint = GameObject.Find("all/gateStop1").transform;
		// AdjustPositionByAngle shifts each stop point by aircraft type, using a third argument
		// that is set per gate. Gates 3 to 6 pass the same value, and so do gates 7 to 9. The X
		// call and the Z call for a gate must get the same value, so a change to one needs the
		// same change to the other.
		gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 301.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 301.0f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop2").transform;
		gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 247.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 247.0f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop3").transform;
		gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209.0f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop4").transform;
		gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209.0f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop5").transform;
		gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209.0f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop6").transform;
		gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209.0f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop7").transform;
		gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357.0f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop8").transform;
		gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357.0f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop9").transform;
		gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357.0f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop10").transform;
		gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 290.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 290.0f), pathPoint.name);
		
		// A fresh list for each path. checkForCone removes entries from its front, so
		// addNearestCircuitPointsToList must fill it first, and the fixed sequence must be
		// appended only after the trim.
		waypointList = new List<Waypoint>(); 

		addNearestCircuitPointsToList();
		
		// Runs while the list holds only the circuit points. RemoveAt(0) therefore drops circuit
		// entries and never final or final2.
		checkForCone();
		
		// The order here is the order flown after the circuit: the three finals, threshold,
		// rollout and exit points, two turns, the holdForOther3 pair, turn3, and then parkingQueue
		// as the last point before any gate leg. Of the four hold pairs built above, only the
		// third is included.
		Waypoint[] pathArray = {final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, turn1, turn2, holdForOther3, pastHoldForOther3, turn3, parkingQueue};
		
		waypointList.AddRange(pathArray);
		
		// Must stay after every waypoint that reads aircraft.elevation. If this ran earlier, every
		// flattened point would be placed at height zero.
		aircraft.elevation = 0.0f;
		aircraft.apron = 1;
		aircraft.runwayUsing = "04R";
		// All three crossing fields name 04L.
		aircraft.runwayCrossing = "04L";
        aircraft.runwayCrossing2 = "04L";
        aircraft.runwayCrossing3 = "04L";
	}
	
	/// <summary>
	/// Adds nothing to the per-frame behaviour of the base class.
	/// </summary>
	protected override void Update()
	{
		base.Update();
	}
	
	/// <summary>
	/// Appends the leg from parkingQueue to the gate, so it must run after Awake has built the
	/// list. For gates 1 to 9 it adds inner3, then that gate's align point, then its stop point.
	/// For example, gate 4 appends inner3, gateAlign4 and gateStop4. Any value other than 1 to 10
	/// appends nothing, so parkingQueue stays the last waypoint.
	/// </summary>
	public override void addGateWaypoints()
	{
		switch (aircraft.gate)
		{
		case 1:
			waypointList.Add(inner3);
			waypointList.Add(gateAlign1);
			waypointList.Add(gateStop1);
			break;
		case 2:
			waypointList.Add(inner3);
			waypointList.Add(gateAlign2);
			waypointList.Add(gateStop2);
			break;
		case 3:
			waypointList.Add(inner3);
			waypointList.Add(gateAlign3);
			waypointList.Add(gateStop3);
			break;
		case 4:
			waypointList.Add(inner3);
			waypointList.Add(gateAlign4);
			waypointList.Add(gateStop4);
			break;
		case 5:
			waypointList.Add(inner3);
			waypointList.Add(gateAlign5);
			waypointList.Add(gateStop5);
			break;
		case 6:
			waypointList.Add(inner3);
			waypointList.Add(gateAlign6);
			waypointList.Add(gateStop6);
			break;
		case 7:
			waypointList.Add(inner3);
			waypointList.Add(gateAlign7);
			waypointList.Add(gateStop7);
			break;
		case 8:
			waypointList.Add(inner3);
			waypointList.Add(gateAlign8);
			waypointList.Add(gateStop8);
			break;
		case 9:
			waypointList.Add(inner3);
			waypointList.Add(gateAlign9);
			waypointList.Add(gateStop9);
			break;
		case 10:
			// Gate 10 is the only gate that skips inner3 and goes straight to its align point.
			waypointList.Add(gateAlign10);
			waypointList.Add(gateStop10);
			break;
		default:
			break;
		}
	}
	
	/// <summary>
	/// Chooses how many leading circuit points to skip, based on the value directPoint returns for
	/// final, and sets the starting flight phase to match. Each RemoveAt(0) needs an entry to
	/// remove. A list with too few entries makes RemoveAt throw ArgumentOutOfRangeException.
	/// </summary>
	public override void checkForCone()
	{
		//default is downWind
		aircraft.flightPhase = FlightPhase.downWind;
		
		// Both bands wrap past zero, and the wider band is checked second. A value of 20 or 340
		// matches here and drops two points. A value of 100 fails here because it is not below 90,
		// then matches the next band because it is below 130, and drops one point. A value of 200
		// matches neither band, so the circuit stays whole and the phase stays downWind.
		if( (directPoint(final) > 330) || (directPoint(final) < 90))
		{
			//arriving from northeast - remove 1st and 2nd waypoint
			waypointList.RemoveAt(0);
			// The first removal shifted the list up by one, so this removes what was the second
			// entry.
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		
		else if( (directPoint(final) > 290) || (directPoint(final) < 130))
		{
			//arriving from due north - remove 1st waypoint
			waypointList.RemoveAt(0);
			// Both bands that trim the list start the aircraft on baseLeg. Only the case with no
			// match keeps downWind.
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		
		// Cleared on every call, whichever band matched.
		aircraft.changingRunways = false;
	}
}
