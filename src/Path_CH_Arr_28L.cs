/*
 * Builds the arrival route for an aircraft landing on runway "28L" and taxiing to its gate. Awake
 * reads marker positions from scene objects under "Arr_28L" and under the shared "all" group,
 * turns each into a Waypoint field inherited from AircraftPath, and fills waypointList in stages.
 * First addNearestCircuitPointsToList runs, then checkForCone trims the front of the list and
 * picks the flight phase, then the approach, landing and taxi-in points are appended.
 * addGateWaypoints, when called, appends the taxi leg for aircraft.gate after those. The aircraft
 * object is shared state throughout: it is read for elevation, type and gate, and written with
 * flight phase, apron and runway names.
 */
using UnityEngine;

/// <summary>
/// Holds only data and overrides. The waypoint fields, waypointList and aircraft it uses are not
/// declared here, so they come from AircraftPath.
/// </summary>
public class Path_CH_Arr_28L : AircraftPath 
{
    /// <summary>
    /// Scratch reference that every scene lookup in Awake overwrites in turn; nothing else in this
    /// class reads it.
    /// </summary>
    private Transform pathPoint;

	/// <summary>
	/// Does nothing; all setup is left to Awake.
	/// </summary>
	public Path_CH_Arr_28L()
	{
		
	}


    // Use this for initialization
    protected override void Awake() 
    {
		// Runs before any lookup because everything below reads aircraft; if that field is still
		// null here, the first aircraft.elevation access throws NullReferenceException.
		base.Go();

		runwayAlignment = 270;
        // This string is the prefix for every runway-specific lookup below, so it must match the
        // root object's name in the scene exactly.
        path = "Arr_28L";

		// GameObject.Find treats the slash as a hierarchy path and returns null for a missing or
		// inactive object, and .transform on that null throws, so every named child must exist and
		// be active when Awake runs.
		pathPoint = GameObject.Find (path + "/ld").transform;
		// ld, lb, finalLb, rd, rb and finalRb keep the marker's own scene height as y, unlike the
		// ground points further down.
		ld = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/lb").transform;
		lb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/finalLb").transform;
		finalLb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/rd").transform;
		rd = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/rb").transform;
		rb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/finalRb").transform;
		finalRb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// From final through parkingQueue, y is aircraft.elevation rather than the marker's
		// height. This is the value the aircraft holds before the reset at the end of Awake, so
		// all these points share one height.
		pathPoint = GameObject.Find (path + "/final").transform;
		final = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/final2").transform;
		final2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/final3").transform;
		final3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/threshold").transform;
		threshold = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/delayDeceleration").transform;
		delayDeceleration = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/decelerateForExit").transform;
		decelerateForExit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/exit").transform;
		exit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/makeAircraftATaxiIn").transform;
		makeAircraftATaxiIn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Each hold point has a matching "past" marker right after it. Only pairs 1 to 3 go into
		// the route array below.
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

		pathPoint = GameObject.Find (path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn5").transform;
		turn5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/parkingQueue").transform;
		parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// The outer and inner points come from the shared "all" group rather than from path, and
		// they keep their scene height. addGateWaypoints strings some of them together into taxi
		// legs.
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

		pathPoint = GameObject.Find ("all/outer17").transform;
		outer17 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer18").transform;
		outer18 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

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

		// Gate alignment points sit at aircraft.elevation, like the other ground points.
		pathPoint = GameObject.Find ("all/gateAlign1").transform;
		gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign2").transform;
		gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign3").transform;
		gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign4").transform;
		gateAlign4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign5").transform;
		gateAlign5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign6").transform;
		gateAlign6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign7").transform;
		gateAlign7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign8").transform;
		gateAlign8 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign9").transform;
		gateAlign9 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign10").transform;
		gateAlign10 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign11").transform;
		gateAlign11 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign12").transform;
		gateAlign12 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop1").transform;
		// Gate stop x and z are passed through AdjustPositionByAngle with the aircraft type and a
		// third argument that varies by gate: 303 for gates 1 to 3, 24 for 4 and 5, 105 for 6 to
		// 8, 211 for 9, 270 for 10 and 11, and 319 for 12. The stopping point therefore depends on
		// the aircraft type, and x and z are adjusted by separate calls with the same arguments.
		gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, 
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop2").transform;
		gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop3").transform;
		gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop4").transform;
		gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop5").transform;
		gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop6").transform;
		gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop7").transform;
		gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, 
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop8").transform;
		gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, 
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop9").transform;
		gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 211), aircraft.elevation, 
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 211), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop10").transform;
		gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, 
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop11").transform;
		gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, 
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop12").transform;
		gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 319), aircraft.elevation, 
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 319), pathPoint.name);

        // These three markers are looked up under path and placed at aircraft.elevation. They are
        // built here but are not added to waypointList in this class.
        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // A fresh list replaces any earlier one. It must exist before the two calls below, because
        // both work on it.
        waypointList = new System.Collections.Generic.List<Waypoint>();

        // Order matters here. addNearestCircuitPointsToList fills the list first, then
        // checkForCone removes from its front. The final approach points are not in the list yet
        // at that moment, so those RemoveAt(0) calls act on whatever the earlier call put at the
        // front.
        addNearestCircuitPointsToList();
        checkForCone();

        // Nineteen points are appended in exactly this order after the circuit points. Any gate
        // leg added later by addGateWaypoints lands after parkingQueue.
        Waypoint[] waypointArray = { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, turn1, turn2, holdForOther1, pastHoldForOther1, turn3, holdForOther2, pastHoldForOther2,
			turn4, turn5, holdForOther3, pastHoldForOther3, parkingQueue };
		waypointList.AddRange(waypointArray);

        // set variables that do not carry over from scene to scene
		aircraft.elevation = 0;
		// Elevation is zeroed just above, but only after every ground waypoint has copied its old
		// value. Moving that reset earlier would put all those waypoints at height 0.
		aircraft.apron = 1;
		// Stores the landing runway and three crossing runways on the aircraft as plain strings
		// for code elsewhere to read.
		aircraft.runwayUsing = "28L";
		aircraft.runwayCrossing = "28C";
		aircraft.runwayCrossing2 = "28R";
		aircraft.runwayCrossing3 = "33";
	}
	
	// Update is called once per frame
	protected override void Update () 
	{
		// Adds nothing of its own and keeps the base per-frame behaviour.
		base.Update ();
	}

	// define the gate stop point
	public override void addGateWaypoints()
	{
		// Appends to the end of waypointList and never clears it, so each call adds another full
		// leg. Every case starts with outer13, outer14 and outer15, and every case ends with that
		// gate's align point followed by its stop point.
		switch (aircraft.gate) 
		{
		    // Gate 1 has the longest leg: it follows the outer chain on to outer8, adding ten
		    // entries in all.
		    case 1:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (outer4);
			    waypointList.Add (outer5);
			    waypointList.Add (outer6);
			    waypointList.Add (outer7);
			    waypointList.Add (outer8);
			    waypointList.Add (gateAlign1);   
			    waypointList.Add (gateStop1);
		        break;

		    // Gates 2 and 3 take the same leg through outer7 and differ only in their align and
		    // stop points.
		    case 2:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (outer4);
			    waypointList.Add (outer5);
			    waypointList.Add (outer6);
			    waypointList.Add (outer7);
			    waypointList.Add (gateAlign2);   
			    waypointList.Add (gateStop2);
		        break;

		    case 3:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (outer4);
			    waypointList.Add (outer5);
			    waypointList.Add (outer6);
			    waypointList.Add (outer7);
			    waypointList.Add (gateAlign3);   
			    waypointList.Add (gateStop3);
		        break;

		    // Example for gate 4: the list gains outer13, outer14, outer15, outer4, outer5,
		    // gateAlign4 and gateStop4, which is seven entries. Gate 5 stops one outer point
		    // sooner.
		    case 4:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (outer4);
			    waypointList.Add (outer5);  
			    waypointList.Add (gateAlign4);   
			    waypointList.Add (gateStop4);
		        break;

		    case 5:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (outer4);
			    waypointList.Add (gateAlign5);   
			    waypointList.Add (gateStop5);
		        break;

		    // Gates 6 to 12 leave the outer chain after outer15 and go through inner5. Gates 10 to
		    // 12 go from inner5 straight to their align points, the same way gate 6 does.
		    case 6:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (inner5);   
			    waypointList.Add (gateAlign6);   
			    waypointList.Add (gateStop6);
				break;

		    // Gate 7 adds inner6. Gates 8 and 9 add inner6 and then inner7, so those two legs are
		    // the same up to their align points.
		    case 7:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (inner5);   
			    waypointList.Add (inner6);
			    waypointList.Add (gateAlign7);   
			    waypointList.Add (gateStop7);
		        break;

		    case 8:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (inner5);   
			    waypointList.Add (inner6);
			    waypointList.Add (inner7);  
			    waypointList.Add (gateAlign8);   
			    waypointList.Add (gateStop8);
		        break;

		    case 9:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (inner5);   
			    waypointList.Add (inner6);
			    waypointList.Add (inner7);
			    waypointList.Add (gateAlign9);   
			    waypointList.Add (gateStop9);
		        break;

		    case 10:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (inner5);   
			    waypointList.Add (gateAlign10);   
			    waypointList.Add (gateStop10);
		        break;

		    case 11:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (inner5);   
			    waypointList.Add (gateAlign11);   
			    waypointList.Add (gateStop11);
		        break;

		    case 12:
			    waypointList.Add (outer13);
			    waypointList.Add (outer14);
			    waypointList.Add (outer15);
			    waypointList.Add (inner5);   
			    waypointList.Add (gateAlign12);   
			    waypointList.Add (gateStop12);
		        break;

		   // A gate value outside 1 to 12 adds nothing, so the list ends at whatever entry was
		   // last, such as parkingQueue.
		   default:
			  break;
		}
	}

	// if we have a cone or am close to the end of the runway go straight down downwind after having made a standard circuit
	public override void checkForCone()
	{
		// downWind is the default phase. It is kept only when directPoint(final) is between 10 and
		// 170 inclusive, for example 90, where neither branch below fires.
		aircraft.flightPhase = FlightPhase.downWind;

		// Both bounds are exclusive. For example, 250 takes this branch and removes two entries,
		// while exactly 210 or 330 falls through to the else-if, because each is above 170, and
		// removes one.
		if (directPoint (final) > 210 && directPoint (final) < 330) 
		{
			// When this branch is taken, the list must hold at least two entries, or RemoveAt
			// throws ArgumentOutOfRangeException. Each call shifts the rest down, so the second
			// RemoveAt(0) removes what was originally the second entry.
			waypointList.RemoveAt (0); // remove final Waypoint
			waypointList.RemoveAt (0); // remove second final Waypoint
			aircraft.flightPhase = FlightPhase.baseLeg;
		} 
		else if (directPoint (final) > 170 || directPoint (final) < 10) 
		{
			// Reached for values in (170, 210], values of 330 and above, and values below 10. For
			// example, 200 or 350 removes one front entry and switches the phase to baseLeg. The
			// list must not be empty here.
			waypointList.RemoveAt (0); // remove final Waypoint
			aircraft.flightPhase = FlightPhase.baseLeg;
		}

		// Cleared on every call, whichever branch was taken.
		aircraft.changingRunways = false;
	}
}
