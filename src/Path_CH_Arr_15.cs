/*
 * Builds the waypoint route an arriving aircraft follows on this path, from scene objects that
 * mark each point. Awake converts every marker into a Waypoint, then seeds waypointList with
 * circuit points from the base class, trims its head with checkForCone and appends the shared
 * final-approach-to-parking sequence. addGateWaypoints later appends a gate-specific taxi leg
 * ending at a gate stop. Every step reads and writes the inherited aircraft object, so fields such
 * as elevation and gate must hold the right values when each step runs.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Subclass of AircraftPath for the "Arr_15" markers; the many Waypoint fields it fills are
/// inherited, and only pathPoint is declared here.
/// </summary>
public class Path_CH_Arr_15 : AircraftPath {
	
	/// <summary>
	/// Scratch reference reused for every marker lookup in Awake; its value after Awake is just the
	/// last object found.
	/// </summary>
	Transform pathPoint;

	public Path_CH_Arr_15 () {}

	/// <summary>
	/// Every GameObject.Find below must locate its object, because Unity returns null for a missing
	/// name and the following .transform access then throws, stopping Awake partway with later
	/// waypoints left unassigned.
	/// </summary>
	protected override void Awake () {

		// base.Go() is called before any aircraft field is read below, and before the circuit
		// helpers run.
		base.Go();

		// Stored for the base class; the value is not used anywhere in this file.
		runwayAlignment = 141f;
		
		// Used as the parent prefix for the path-specific markers, e.g. "Arr_15/ld"; the shared
		// "all/..." markers below ignore it.
		path = "Arr_15";
	
		// The ld, lb, finalLb, rd, rb and finalRb points keep the marker's own y, unlike the later
		// points that take aircraft.elevation.
		pathPoint = GameObject.Find (path + "/ld").transform;
		ld = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/lb").transform;
		lb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/finalLb").transform;
		finalLb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);	
	
		pathPoint = GameObject.Find (path + "/rd").transform;
		rd = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/rb").transform;
		rb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/finalRb").transform;
		finalRb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/final").transform;
		final = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/final2").transform;
		final2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/final3").transform;
		final3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/threshold").transform;
		threshold = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/delayDeceleration").transform;
		delayDeceleration = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/decelerateForExit").transform;
		decelerateForExit = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/exit").transform;
		exit = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find (path + "/makeAircraftATaxiIn").transform;
		makeAircraftATaxiIn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);		
		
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
	
		pathPoint = GameObject.Find (path + "/turn1").transform;
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);		

		pathPoint = GameObject.Find (path + "/parkingQueue").transform;
		parkingQueue = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);				
	
		// Outer and inner circuit markers sit under the shared "all" parent, so every path
		// subclass reading them gets the same positions; they keep the marker's y.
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
	
		// Gate alignment points take aircraft.elevation like the ground points above.
		pathPoint = GameObject.Find ("all/gateAlign1").transform;
		gateAlign1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateAlign2").transform;
		gateAlign2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateAlign3").transform;
		gateAlign3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateAlign4").transform;
		gateAlign4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateAlign5").transform;
		gateAlign5 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateAlign6").transform;
		gateAlign6 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateAlign7").transform;
		gateAlign7 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateAlign8").transform;
		gateAlign8 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateAlign9").transform;
		gateAlign9 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateAlign10").transform;
		gateAlign10 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateAlign11").transform;
		gateAlign11 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateAlign12").transform;
		gateAlign12 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);		
		
		pathPoint = GameObject.Find ("all/gateStop1").transform;
		// Gate stops are shifted by AdjustPositionByAngle from the marker x and z, using the
		// aircraft type and a per-gate third argument, so the final stop position depends on the
		// aircraft; y is aircraft.elevation.
		gateStop1 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateStop2").transform;
		gateStop2 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateStop3").transform;
		gateStop3 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateStop4").transform;
		// The third argument varies per gate: 303 for gates 1-3, 24 for 4-5, 105 for 6-8, 211 for
		// 9, 270 for 10-11 and 319 for 12.
		gateStop4 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateStop5").transform;
		gateStop5 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateStop6").transform;
		gateStop6 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateStop7").transform;
		gateStop7 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateStop8").transform;
		gateStop8 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateStop9").transform;
		gateStop9 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 211f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 211f), pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateStop10").transform;
		gateStop10 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateStop11").transform;
		gateStop11 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);
	
		pathPoint = GameObject.Find ("all/gateStop12").transform;
		gateStop12 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 319f), aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 319f), pathPoint.name);
			
		// These three points are path-specific again and use aircraft.elevation; none of them is
		// added to waypointList here.
		pathPoint = GameObject.Find (path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);				
			
		// A fresh list each Awake; the order of the additions below is the order the route is
		// stored in.
		waypointList = new List<Waypoint>();
		
		// The list must already hold these circuit entries before checkForCone, because
		// checkForCone trims from index 0.
		addNearestCircuitPointsToList();
		// Runs before the common sequence is appended, so its RemoveAt(0) calls can only drop
		// entries added by the line above.
		checkForCone();
		
		// Appended after the circuit points, so the stored route runs from them through final,
		// final2, final3, threshold and the runway points to turn1 and parkingQueue.
		Waypoint[] commonWaypointArray = 
			new Waypoint[]{final, final2, final3, threshold, delayDeceleration, 
		decelerateForExit, exit, makeAircraftATaxiIn, turn1, parkingQueue};
		waypointList.AddRange(commonWaypointArray);
				
		// Reset only after every waypoint has captured the previous elevation; moving this line up
		// changes the y of all those points.
		aircraft.elevation = 0f;
		aircraft.apron = 1;
		// Runway and crossing fields are assigned last, after the route is built; all three
		// crossing fields get the same string.
		aircraft.runwayUsing = "15";
		aircraft.runwayCrossing = "99C";
		aircraft.runwayCrossing2 = "99C";
		aircraft.runwayCrossing3 = "99C";				
	}

	/// <summary>
	/// Adds nothing; all per-frame work is left to AircraftPath.Update.
	/// </summary>
	protected override void Update () {
		base.Update();
	}
	
	/// <summary>
	/// Appends a taxi leg after whatever waypointList already holds, selected by aircraft.gate;
	/// each case begins at outer16 and ends with that gate's gateAlign then gateStop. Calling it
	/// twice appends the leg twice.
	/// </summary>
	public override void addGateWaypoints(){
		switch (aircraft.gate) {		
		
		// Gates 1 and 2 share outer16, outer6, outer7 and outer8 and differ only in their final
		// two points.
		case 1:
			waypointList.Add (outer16);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			waypointList.Add (gateAlign1);
			waypointList.Add (gateStop1);
			break;

		case 2:
			waypointList.Add (outer16);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			waypointList.Add (gateAlign2);
			waypointList.Add (gateStop2);
			break;
		
		// Gate 3 leaves the outer chain at outer7, one point earlier than gates 1 and 2.
		case 3:
			waypointList.Add (outer16);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (gateAlign3);
			waypointList.Add (gateStop3);
			break;

		// Gates 4 and 5 go from outer16 straight to the gate, a three-point leg.
		case 4:
			waypointList.Add (outer16);
			waypointList.Add (gateAlign4);
			waypointList.Add (gateStop4);
			break;
		
		case 5:
			waypointList.Add (outer16);
			waypointList.Add (gateAlign5);
			waypointList.Add (gateStop5);
			break;

		// Gates 6 to 12 all pass inner4 and inner5; gate 6 then goes straight to its alignment
		// point.
		case 6:
			waypointList.Add (outer16);
			waypointList.Add (inner4);
			waypointList.Add (inner5);		
			waypointList.Add (gateAlign6);
			waypointList.Add (gateStop6);
			break;

		// Gate 7 adds inner6; gates 8 and 9 add inner6 and inner7.
		case 7:
			waypointList.Add (outer16);
			waypointList.Add (inner4);
			waypointList.Add (inner5);				
			waypointList.Add (inner6);			
			waypointList.Add (gateAlign7);
			waypointList.Add (gateStop7);
			break;
		
		case 8:
			waypointList.Add (outer16);
			waypointList.Add (inner4);
			waypointList.Add (inner5);				
			waypointList.Add (inner6);
			waypointList.Add (inner7);			
			waypointList.Add (gateAlign8);
			waypointList.Add (gateStop8);
			break;

		case 9:
			waypointList.Add (outer16);
			waypointList.Add (inner4);
			waypointList.Add (inner5);				
			waypointList.Add (inner6);
			waypointList.Add (inner7);			
			waypointList.Add (gateAlign9);
			waypointList.Add (gateStop9);
			break;

		case 10:
			waypointList.Add (outer16);
			waypointList.Add (inner4);
			waypointList.Add (inner5);
			waypointList.Add (gateAlign10);
			waypointList.Add (gateStop10);
			break;

		case 11:
			waypointList.Add (outer16);
			waypointList.Add (inner4);
			waypointList.Add (inner5);
			waypointList.Add (gateAlign11);
			waypointList.Add (gateStop11);
			break;
		
		case 12:
			waypointList.Add (outer16);
			waypointList.Add (inner4);
			waypointList.Add (inner5);
			waypointList.Add (gateAlign12);
			waypointList.Add (gateStop12);
			break;
		
		// Any gate number outside 1-12, including 0 or a negative value, appends nothing, so the
		// route ends at parkingQueue.
		default: 
			break;			
		}
	}
	
	/// <summary>
	/// Decides how many leading circuit points to skip from directPoint(final). It starts from
	/// downWind and switches to baseLeg when a range below matches, and it always clears
	/// changingRunways.
	/// </summary>
	public override void checkForCone(){
		// The default when neither range matches, e.g. a directPoint value of 30 or 250 leaves the
		// list untouched and the phase at downWind.
		aircraft.flightPhase = FlightPhase.downWind;
		
		// Checked first, so in the overlap the two-point trim wins: a value of 100 satisfies both
		// ranges (81 < 100 < 201 and 41 < 100 < 241) but only this branch runs. Both bounds are
		// exclusive, so exactly 81 or 201 falls through to the next test.
		if (directPoint (final) > 81 && directPoint (final) < (81 + 120)){
			// Removing index 0 twice drops the first two entries; the list needs at least two, or
			// List.RemoveAt throws ArgumentOutOfRangeException.
			waypointList.RemoveAt (0);
			waypointList.RemoveAt (0);				
		
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if (directPoint (final) > 41 && directPoint (final) < (41 + 200)){
			waypointList.RemoveAt (0);				

			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		// Set regardless of which branch ran, including when nothing was removed.
		aircraft.changingRunways = false;
	}
}
