/*
 * Builds one aircraft's arrival route for runway 22R and the taxi route to its gate. Awake looks
 * up named scene objects under "Arr_22R" and the shared "all" group and turns each into a Waypoint
 * field from AircraftPath. It then starts waypointList with the nearest circuit points and trims
 * them in checkForCone. Next it appends the fixed sequence from final approach through rollout and
 * exit to the parking queue, and sets runway data on the aircraft. addGateWaypoints later appends
 * the leg from the parking queue to the gate held in aircraft.gate. Awake reads aircraft right
 * after base.Go(), so that call has to come first.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Assigns the waypoint fields declared in AircraftPath (ld, final, outer1, gateStop1 and so on)
/// from this runway's scene layout and supplies the runway-specific gate routing and cone check.
/// </summary>
public class Path_CH_Arr_22R : AircraftPath {

	// Transform for position
	Transform pathPoint;

	/// <summary>
	/// Does nothing; all setup happens in Awake.
	/// </summary>
	public Path_CH_Arr_22R() {}
	
	// Use this for initialization
	protected override void Awake () {
		// Set gameobjects
		base.Go ();

		// Define runway
		runwayAlignment = 221;

		/// Paths 
		// set Path
		path = "Arr_22R";

		/// points
		// League drive
		pathPoint = GameObject.Find (path + "/ld").transform;
		// GameObject.Find returns null when no object matches the path, so a missing or renamed
		// child makes the .transform access above throw and ends Awake at that point. Circuit
		// points keep the scene object's own height (y).
		ld = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		// League base
		pathPoint = GameObject.Find (path + "/lb").transform;
		lb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		// League final base
		pathPoint = GameObject.Find (path + "/finalLb").transform;
		finalLb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		// Right Drive
		pathPoint = GameObject.Find (path + "/rd").transform;
		rd = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		// Right base
		pathPoint = GameObject.Find (path + "/rb").transform;
		rb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		// Right final base
		pathPoint = GameObject.Find (path + "/finalRb").transform;
		finalRb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		// final aligns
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
		// Make the aircraft a taxi in a vehicle
		pathPoint = GameObject.Find (path + "/makeAircraftATaxiIn").transform;
		// Position on the taxi route, passed through in the initial list right after exit.
		makeAircraftATaxiIn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Aircraft holds
		pathPoint = GameObject.Find (path + "/holdForOther1").transform;
		// Hold points and the points past them are built here but are not placed in waypointList
		// by this class.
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


		// Taxi turns
		pathPoint = GameObject.Find (path + "/turn1").transform;
		// Only turn1 and turn2 go into the initial list below; turn3 and turn4 are only assigned.
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Parking queue
		pathPoint = GameObject.Find (path + "/parkingQueue").transform;
		parkingQueue = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Outer lanes
		pathPoint = GameObject.Find ("all/outer1").transform;
		// Outer lane points come from the shared "all" group, not from the runway's own group, so
		// every path that reads them gets the same positions. They keep the scene y.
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

		// inner lanes
		pathPoint = GameObject.Find ("all/inner1").transform;
		// Inner lane points are also read from "all"; addGateWaypoints in this class uses only
		// outer points.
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

		// Gate aligns
		pathPoint = GameObject.Find ("all/gateAlign1").transform;
		// Gate alignment points sit at the aircraft's current elevation and are added just before
		// the matching gate stop.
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

		// Gate stops
		pathPoint = GameObject.Find ("all/gateStop1").transform;
		// Gate stops have x and z adjusted separately by AdjustPositionByAngle, using the aircraft
		// type and a per-gate number: 303 for gates 1–3, 24 for 4–5, 105 for 6–8, 211 for 9, 270
		// for 10–11 and 319 for 12. Both calls for one gate must get the same number, or x and z
		// are shifted inconsistently.
		gateStop1 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop2").transform;
		gateStop2 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop3").transform;
		gateStop3 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop4").transform;
		gateStop4 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop5").transform;
		gateStop5 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop6").transform;
		gateStop6 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop7").transform;
		gateStop7 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop8").transform;
		gateStop8 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop9").transform;
		gateStop9 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 211), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 211), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop10").transform;
		gateStop10 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop11").transform;
		gateStop11 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop12").transform;
		gateStop12 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 319), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 319), pathPoint.name);

		// Cross the runway twice
		pathPoint = GameObject.Find (path + "/offerCrossTwice").transform;
		// The three cross-twice points are only assigned here; nothing in this class adds them to
		// the list.
		offerCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


		// Create path
		waypointList = new List<Waypoint> ();
		// Add nearest point
		addNearestCircuitPointsToList ();

		// Check for a cone away the aircraft is
		checkForCone ();

		// initial part of path
		Waypoint[] waypointArr = {
			final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn, turn1, turn2, parkingQueue
		};
		// Appended after checkForCone, so its RemoveAt(0) calls trim only the circuit points. For
		// example, circuit points [A, B, C] and a first-branch cone hit leave [C], and this makes
		// [C, final, final2, …, parkingQueue]. Moving the cone check after this line would drop
		// final instead.
		waypointList.AddRange (waypointArr);

		// Reset only after every waypoint that reads aircraft.elevation has been built; doing it
		// earlier would put final, taxi and gate points at 0 instead of the prior value.
		aircraft.elevation = 0;

		// C/Apron 1
		aircraft.apron = 1;

        
        // String identifiers stored on the aircraft for other code to read; this class does not
        // use them again.
        aircraft.runwayUsing = "22R";
        aircraft.runwayCrossing = "693";
        aircraft.runwayCrossing2 = "974";
        aircraft.runwayCrossing3 = "259";

	}

	// Update is called once per frame
	protected override void Update () {
		// No extra per-frame work; all movement behaviour comes from the base class.
		base.Update ();
	}

	/// <summary>
	/// Appends the taxi leg from the parking queue to the gate, chosen by aircraft.gate. Every
	/// known gate starts at outer11 and ends with its gateAlign then gateStop. The method only
	/// appends, so a second call adds the leg again. For example, gate 6 adds outer11, outer10,
	/// outer1, gateAlign6, gateStop6.
	/// </summary>
	public override void addGateWaypoints () {
		// Add waypoiny based on gate number
		switch (aircraft.gate) {
		// Gates 1–3 share the longest lane run, outer11 → outer10 → outer1 … outer6. Each lower
		// gate number continues one more outer point, so gate 1 reaches outer8.
		case 1:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			waypointList.Add (gateAlign1);
			waypointList.Add (gateStop1);
			break;
		case 2:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (gateAlign2);
			waypointList.Add (gateStop2);
			break;
		case 3:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (gateAlign3);
			waypointList.Add (gateStop3);
			break;
		// Gates 4 and 5 take the same lanes up to outer4 and differ only in their align and stop
		// points.
		case 4:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (gateAlign4);
			waypointList.Add (gateStop4);
			break;
		case 5:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (gateAlign5);
			waypointList.Add (gateStop5);
			break;
		case 6:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (gateAlign6);
			waypointList.Add (gateStop6);
			break;
		// Gates 7 and 8 turn off after outer10 and share the same two lane points.
		case 7:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (gateAlign7);
			waypointList.Add (gateStop7);
			break;
		case 8:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (gateAlign8);
			waypointList.Add (gateStop8);
			break;
		// Gate 9 is the nearest: only outer11 lies between the parking queue and its alignment
		// point.
		case 9:
			waypointList.Add (outer11);
			waypointList.Add (gateAlign9);
			waypointList.Add (gateStop9);
			break;
		// Gates 10 and 11 leave the lane after outer2, and gate 12 after outer3. These are shorter
		// than gates 1–5 although their numbers are higher.
		case 10:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (gateAlign10);
			waypointList.Add (gateStop10);
			break;
		case 11:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (gateAlign11);
			waypointList.Add (gateStop11);
			break;
		case 12:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (gateAlign12);
			waypointList.Add (gateStop12);
			break;
		// Any gate outside 1–12, including 0, adds nothing, so the route ends at parkingQueue.
		default:
			break;
		}
	}

	/// <summary>
	/// Picks the flight phase and trims the front of waypointList from the value directPoint gives
	/// for final. It checks the narrower range 161–281 before the wider one, 121–321, with strict
	/// bounds. Traces: 200 falls in both, the first branch wins, two points are removed and the
	/// phase is baseLeg. 140 or 300 match only the second branch, so one point is removed. 121, 100
	/// or 330 match neither: the phase stays downWind and nothing is removed. It assumes the list
	/// already holds at least as many points as it removes; otherwise RemoveAt throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override void checkForCone () {
		// Start aircraft at downwind
		aircraft.flightPhase = FlightPhase.downWind;

		// If the aircraft is in the zone before final then remvoe two waypoints
		if (directPoint (final) > 161 && directPoint (final) < 281) {
			// Each RemoveAt(0) shifts the rest of the list down, so two calls drop the first two
			// circuit points.
			waypointList.RemoveAt (0);
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		// if the aircraft gets near to the turn
		} else if (directPoint (final) > 121 && directPoint (final) < 321) {
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}

		// Cleared on every call, whichever branch ran.
		aircraft.changingRunways = false;
	}

}
