/*
 * Builds the arrival route for runway 15R by reading named marker objects from the scene into
 * inherited Waypoint fields, then putting waypointList together in flight order. In Awake,
 * addNearestCircuitPointsToList first seeds the list with circuit points. checkForCone then drops
 * one or two of those from the front, based on directPoint(final), and sets the flight phase. The
 * fixed chain from final to parkingQueue is appended after that. addGateWaypoints extends the same
 * list with a taxi tail chosen by aircraft.gate. All state is shared through inherited fields: the
 * waypoint fields, waypointList, and the aircraft record whose elevation, apron and runway values
 * Awake reads and sets.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Path subclass whose Waypoints are fixed once in Awake. Each Waypoint receives only float
/// coordinates and the marker name, not the Transform, so moving a scene marker after Awake does
/// not change this aircraft's route.
/// </summary>
public class Path_YZ_Arr_15R : AircraftPath {
	/// <summary>
	/// Scratch reference reused by every lookup in Awake. After Awake it is left pointing at the
	/// last marker found, gateStop12.
	/// </summary>
	Transform pathPoint;

	public Path_YZ_Arr_15R() { }

	/// <summary>
	/// Calls the inherited Go before any lookup, then resolves every marker in a fixed sequence and
	/// builds the list. The aircraft field must already be set at this point, because the
	/// constructions read aircraft.elevation and aircraft.aircraftType.
	/// </summary>
	protected override void Awake() {
		base.Go();
		runwayAlignment = 136;
		// Prefix for the route-specific lookups, so the first marker is searched as "Arr_15R/ld".
		// Renaming that parent object in the scene requires changing this string.
		path = "Arr_15R";

		// AwakeArrive

		pathPoint = GameObject.Find (path + "/ld").transform;
		// GameObject.Find returns null when no active object matches the path, and .transform on
		// that null throws. Every marker named in Awake must therefore exist and be active when
		// Awake runs. These six points keep the marker's own height (position.y), unlike the final
		// and ground points further down.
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

		// Threshold, deceleration, exit and taxi-in markers, again flattened to the current
		// aircraft.elevation.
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
		// Each holdForOtherN marker is built alongside a matching pastHoldForOtherN marker. The
		// fixed list below uses the pair numbered 3.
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

		// AwakeParkAndGate

		pathPoint = GameObject.Find (path + "/turn1").transform;
		// The turn points and parkingQueue still come from this path's prefix. Every lookup after
		// parkingQueue uses the shared "all" parent instead.
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/parkingQueue").transform;
		parkingQueue = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/outer1").transform;
		// Outer taxi markers are read from the "all" parent, not from the Arr_15R prefix, and keep
		// their own marker height. addGateWaypoints picks from these by number.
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

		pathPoint = GameObject.Find ("all/inner1").transform;
		// Inner taxi markers also come from "all" and keep marker height. Gates 1 to 4 walk them
		// downward from inner6.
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

		pathPoint = GameObject.Find ("all/gateAlign1").transform;
		// Gate alignment points use aircraft.elevation for y. Each gate case in addGateWaypoints
		// places its gateAlign directly before its gateStop.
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
		// Stop points pass x and z separately through AdjustPositionByAngle, using the aircraft
		// type and a per-gate angle literal, and use aircraft.elevation for y. For any one gate,
		// the X and Z calls must carry the same literal. Gates 1 and 2 share 270, and gates 11 and
		// 12 share 175.
		gateStop1 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);		
		pathPoint = GameObject.Find ("all/gateStop2").transform;
		gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);		
		pathPoint = GameObject.Find ("all/gateStop3").transform;
		gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 337), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 337), pathPoint.name);		
		pathPoint = GameObject.Find ("all/gateStop4").transform;
		gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 21), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 21), pathPoint.name);		
		pathPoint = GameObject.Find ("all/gateStop5").transform;
		gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 1), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 1), pathPoint.name);		
		pathPoint = GameObject.Find ("all/gateStop6").transform;
		gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 69), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 69), pathPoint.name);		
		pathPoint = GameObject.Find ("all/gateStop7").transform;
		gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 356), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 356), pathPoint.name);		
		pathPoint = GameObject.Find ("all/gateStop8").transform;
		gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 93), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 93), pathPoint.name);		
		pathPoint = GameObject.Find ("all/gateStop9").transform;
		gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 29), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 29), pathPoint.name);		
		pathPoint = GameObject.Find ("all/gateStop10").transform;
		gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 92), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 92), pathPoint.name);		
		pathPoint = GameObject.Find ("all/gateStop11").transform;
		gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 175), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 175), pathPoint.name);		
		pathPoint = GameObject.Find ("all/gateStop12").transform;
		gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 175), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 175), pathPoint.name);		

		// A new list is created here and must exist before the two calls below, because both of
		// them write to it.
		waypointList = new List<Waypoint> ();

		// Runs first so that the head of the list holds circuit points. checkForCone then trims
		// from index 0.
		addNearestCircuitPointsToList ();
		// Must come before the AddRange below. Otherwise its RemoveAt(0) calls would drop final
		// and final2 instead of circuit points.
		checkForCone ();

		// Fixed tail in travel order: three final points, threshold, the two deceleration points,
		// exit, the third hold pair, and parkingQueue. These ten entries follow whatever circuit
		// points survived the trim. Gate waypoints are appended after parkingQueue.
		Waypoint[] waypoints = new Waypoint[] { final, final2, final3,
			threshold, delayDeceleration, decelerateForExit, exit, 
			holdForOther3, pastHoldForOther3, 
			parkingQueue };
		waypointList.AddRange(waypoints);

		// Runs after every Waypoint above has been built. The floats already passed to those
		// constructors keep the earlier elevation, while the aircraft now reports 0.
		aircraft.elevation = 0;

		aircraft.apron = 1;

		// Runway labels for this route. All three crossing slots receive the same name, 15L.
		aircraft.runwayUsing = "15R";
		aircraft.runwayCrossing = "15L";
		aircraft.runwayCrossing2 = "15L";
		aircraft.runwayCrossing3 = "15L";
	}

	/// <summary>
	/// Adds nothing of its own; each frame goes straight to the inherited Update.
	/// </summary>
	protected override void Update() {
		base.Update ();
	}

	/// <summary>
	/// Appends a taxi tail from the parking queue to the stand chosen by aircraft.gate. Each case
	/// ends with that gate's gateAlign followed by its gateStop, so the aircraft lines up before
	/// reaching the adjusted stop point.
	/// </summary>
	public override void addGateWaypoints() {
		// Branches only on the gate number. Nothing is removed here, so calling this twice would
		// append the tail twice.
		switch (aircraft.gate) {
		// Gates 1 to 4 enter the inner chain at inner6 and count down. The lower the gate, the
		// further the walk: gate 1 passes six inner points down to inner1, while gate 4 uses only
		// inner6.
		case 1:
			waypointList.Add (inner6);
			waypointList.Add (inner5);
			waypointList.Add (inner4);
			waypointList.Add (inner3);
			waypointList.Add (inner2);
			waypointList.Add (inner1);
			waypointList.Add (gateAlign1);
			waypointList.Add (gateStop1);
			break;

		case 2:
			waypointList.Add (inner6);
			waypointList.Add (inner5);
			waypointList.Add (inner4);
			waypointList.Add (inner3);
			waypointList.Add (inner2);
			waypointList.Add (gateAlign2);
			waypointList.Add (gateStop2);
			break;

		case 3:
			waypointList.Add (inner6);
			waypointList.Add (inner5);
			waypointList.Add (inner4);
			waypointList.Add (gateAlign3);
			waypointList.Add (gateStop3);
			break;

		case 4:
			waypointList.Add (inner6);
			waypointList.Add (gateAlign4);
			waypointList.Add (gateStop4);
			break;

		// Gate 5 has no connector: parkingQueue leads straight to gateAlign5.
		case 5:
			waypointList.Add (gateAlign5);
			waypointList.Add (gateStop5);
			break;

		// Gates 6 to 12 all start at outer13, then branch to different outer points.
		case 6:
			waypointList.Add (outer13);
			waypointList.Add (outer20);
			waypointList.Add (gateAlign6);
			waypointList.Add (gateStop6);
			break;

		case 7:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (gateAlign7);
			waypointList.Add (gateStop7);
			break;

		// Gates 8 and 9 take the same connector, outer13 then outer25, and differ only in their
		// align and stop points.
		case 8:
			waypointList.Add (outer13);
			waypointList.Add (outer25);
			waypointList.Add (gateAlign8);
			waypointList.Add (gateStop8);
			break;

		case 9:
			waypointList.Add (outer13);
			waypointList.Add (outer25);
			waypointList.Add (gateAlign9);
			waypointList.Add (gateStop9);
			break;

		// Gates 10 to 12 take the longest route, from outer13 through outer18 to a third outer
		// point, then to an inner point before aligning. Gate 10 turns off at outer23 and inner11,
		// while gates 11 and 12 use outer26 and inner13.
		case 10:
			waypointList.Add (outer13);
			waypointList.Add (outer18);
			waypointList.Add (outer23);
			waypointList.Add (inner11);
			waypointList.Add (gateAlign10);		
			waypointList.Add (gateStop10);
			break;

		case 11:
			waypointList.Add (outer13);
			waypointList.Add (outer18);
			waypointList.Add (outer26);
			waypointList.Add (inner13);
			waypointList.Add (gateAlign11);		
			waypointList.Add (gateStop11);
			break;

		// Same route as gate 11; only the final align and stop points differ.
		case 12:
			waypointList.Add (outer13);
			waypointList.Add (outer18);
			waypointList.Add (outer26);
			waypointList.Add (inner13);
			waypointList.Add (gateAlign12);		
			waypointList.Add (gateStop12);
			break;

		// Any other gate value, such as 0, a negative number or 13, appends nothing. The route
		// then ends at parkingQueue.
		default:
			break;
		}
	}

	/// <summary>
	/// Sets the flight phase and trims leading circuit points according to directPoint(final).
	/// Example: a result of 100 falls in the first band, removes two entries and sets baseLeg. A
	/// result of 30 matches neither band, so nothing is removed and the phase stays downWind.
	/// </summary>
	public override void checkForCone() {
		// Default phase, kept only when neither band below matches.
		aircraft.flightPhase = FlightPhase.downWind;

		// The band is exclusive at both ends, so exactly 76 or exactly 196 fails this test and
		// falls through to the wider test below. directPoint(final) is evaluated afresh in each
		// comparison, up to four times per call.
		if (directPoint(final) > 76 && directPoint(final) < 196) {
			// The second RemoveAt(0) removes the entry that was originally at index 1. The list
			// must hold at least two entries here, or List.RemoveAt throws
			// ArgumentOutOfRangeException.
			waypointList.RemoveAt (0);
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		} else if (directPoint (final) > 36 && directPoint (final) < 236) {
			// Needs at least one entry in the list, for the same reason as above.
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}

		// Cleared on every call, whichever branch ran.
		aircraft.changingRunways = false;
	}

}
