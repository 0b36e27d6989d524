/*
 * Builds an arriving aircraft's route when the object awakes, by reading named scene objects into
 * inherited Waypoint fields and then filling waypointList. Points under the "Arr_26L" group, and
 * the outer, inner, gate-align and gate-stop points under the shared "all" group, are each read
 * once. Some keep the scene height; others take aircraft.elevation instead. The list is built in a
 * set order: nearest circuit points first, then checkForCone trims the front and sets the flight
 * phase from directPoint(final), then a fixed landing-and-taxi sequence is appended.
 * addGateWaypoints adds the leg to the gate in aircraft.gate at the end of that same list.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_MI_Arr_26L : AircraftPath {
	/// <summary>
	/// Scratch reference, reassigned before each Waypoint is built. Only its position floats and
	/// name at that moment go into the Waypoint, so nothing depends on what it holds afterwards.
	/// </summary>
	Transform pathPoint; // to be used for points in circuit and potentially in taxi as well

	/// <summary>
	/// Unity calls Awake once when the object loads. Every GameObject.Find below must succeed: Find
	/// returns null for a missing or inactive object, and the following .transform then throws,
	/// which stops the rest of the setup, including the list building at the end.
	/// </summary>
	protected override void Awake () {
		// Runs the base class's Go before any field is filled. aircraft must refer to an object by
		// the time the approach points below read aircraft.elevation, or those lines throw.
		base.Go ();
		runwayAlignment = 268.0f;
		// Prefix for each runway-specific lookup: "Arr_26L/ld" is searched as a child named ld
		// under an object named Arr_26L. Renaming that scene group means changing this string.
		path = "Arr_26L";

		// These six circuit points keep the scene object's own y. The approach, runway and taxi
		// points further down replace y with aircraft.elevation.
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

		// From here on the height comes from aircraft.elevation, not the scene. These points
		// therefore take whatever elevation the aircraft held on entry to Awake, because elevation
		// is set to 0 only after all of them are built.
		pathPoint = GameObject.Find (path + "/final").transform;
		final = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/final2").transform;
		final2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/final3").transform;
		final3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/threshold").transform;
		threshold = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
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

		// The thirty-two outer points are looked up under the shared "all" group instead of path,
		// and keep their scene y.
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
		pathPoint = GameObject.Find ("all/outer30").transform;
		outer30 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer31").transform;
		outer31 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer32").transform;
		outer32 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// The fourteen inner points also come from "all" with scene height. addGateWaypoints
		// routes through inner4, inner8 and inner14.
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
		pathPoint = GameObject.Find ("all/inner14").transform;
		inner14 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// Gate alignment points take aircraft.elevation for height, like the approach and taxi
		// points.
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

		// Each gate stop's x and z go through AdjustPositionByAngle with the aircraft type and one
		// angle, the same angle named in the matching addGateWaypoints case comment: gateStop1
		// uses 31, gateStop2 uses 359. Both calls for a gate take that angle, so a change must be
		// made to both. y is aircraft.elevation.
		pathPoint = GameObject.Find ("all/gateStop1").transform;
		gateStop1 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 31.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 31.0f), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop2").transform;
		gateStop2 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 359.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 359.0f), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop3").transform;
		gateStop3 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 73.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 73.0f), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop4").transform;
		gateStop4 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 118.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 118.0f), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop5").transform;
		gateStop5 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 70.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 70.0f), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop6").transform;
		gateStop6 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 111.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 111.0f), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop7").transform;
		gateStop7 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 177.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 177.0f), pathPoint.name);
		pathPoint = GameObject.Find ("all/gateStop8").transform;
		gateStop8 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 158.0f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 158.0f), pathPoint.name);

		// to be placed last besides wake up
		waypointList = new List<Waypoint>();
		// Fills the front of the list with circuit points. checkForCone must come after this call,
		// because it removes entries from index 0, and RemoveAt on a list too short for that
		// throws ArgumentOutOfRangeException.
		addNearestCircuitPointsToList();
		// Runs before the fixed sequence is appended, so its removals only touch circuit points.
		// Run after AddRange on an empty circuit list, it would strip final or final2 instead.
		checkForCone ();
		// Appended after whatever circuit points checkForCone left. The route therefore runs
		// circuit, approach, threshold, runway exit, taxi, and ends at outer32, where
		// addGateWaypoints continues.
		Waypoint[] wpl = {final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn, turn1, turn2, parkingQueue, outer32};
		waypointList.AddRange (wpl);

		// Align with infrastructure
		aircraft.elevation = 0;
		// These assignments and the elevation reset run after addNearestCircuitPointsToList and
		// checkForCone, so both of those calls see the aircraft before these values are written.
		aircraft.apron = 1;
		aircraft.runwayUsing = "26L";
		aircraft.runwayCrossing = "fvv";
		aircraft.runwayCrossing2 = "htd";
		aircraft.runwayCrossing3 = "wer";
	}

	/// <summary>
	/// Forwards Unity's per-frame call unchanged to AircraftPath's Update. Removing the base call
	/// would stop that per-frame logic for this path.
	/// </summary>
	protected override void Update () {
		base.Update ();
	}

	/// <summary>
	/// Appends a gate leg to the end of waypointList, chosen by aircraft.gate. Gates 1 to 5 start
	/// at outer28, and gates 1 and 2 then pass inner4. Gates 6 to 8 start with outer20, outer30 and
	/// inner14, and gate 6 adds inner8. Each leg ends with its own gateAlign and then gateStop. For
	/// example, gate 6 grows the list by six points: outer20, outer30, inner14, inner8, gateAlign6,
	/// gateStop6. Calling this twice appends the leg twice.
	/// </summary>
	public override void addGateWaypoints() {
		switch (aircraft.gate) {
		case 1: // gateStop1 - 31 degrees
			waypointList.Add(outer28);
			waypointList.Add(inner4);
			// gateAlign comes before gateStop in every case, so the aircraft reaches the alignment
			// point before the adjusted stop point.
			waypointList.Add(gateAlign1);
			waypointList.Add(gateStop1);
			break;
		case 2: // gateStop2 - 359 degrees
			waypointList.Add(outer28);
			waypointList.Add(inner4);
			waypointList.Add(gateAlign2);
			waypointList.Add(gateStop2);
			break;
		case 3: // gateStop3 - 73 degrees
			waypointList.Add(outer28);
			waypointList.Add(gateAlign3);
			waypointList.Add(gateStop3);
			break;
		case 4: // gateStop4 - 118 degrees
			waypointList.Add(outer28);
			waypointList.Add(gateAlign4);
			waypointList.Add(gateStop4);
			break;
		case 5: // gateStop5 - 70 degrees
			waypointList.Add(outer28);
			waypointList.Add(gateAlign5);
			waypointList.Add(gateStop5);
			break;
		case 6: // gateStop6 - 111 degrees
			// The leg for gates 6 to 8 takes a different entry than gates 1 to 5. Gates 7 and 8
			// then go straight from inner14 to their alignment point.
			waypointList.Add(outer20);
			waypointList.Add(outer30);
			waypointList.Add(inner14);
			waypointList.Add(inner8);
			waypointList.Add(gateAlign6);
			waypointList.Add(gateStop6);
			break;
		case 7: // gateStop7 - 177 degrees
			waypointList.Add(outer20);
			waypointList.Add(outer30);
			waypointList.Add(inner14);
			waypointList.Add(gateAlign7);
			waypointList.Add(gateStop7);
			break;
		case 8: // gateStop8 - 158 degrees
			waypointList.Add(outer20);
			waypointList.Add(outer30);
			waypointList.Add(inner14);
			waypointList.Add(gateAlign8);
			waypointList.Add(gateStop8);
			break;
		default: // this shouldn't happen, so we do nothing
			break;
		}
	}

	/// <summary>
	/// Chooses how much of the circuit to skip from directPoint(final). It starts the aircraft on
	/// the downwind phase and, when the value falls in one of two bands, drops leading points from
	/// waypointList and switches to base leg. The list must already hold at least two entries for
	/// the first band and one for the second.
	/// </summary>
	public override void checkForCone() {
		// Default phase, kept when neither band below matches.
		aircraft.flightPhase = FlightPhase.downWind;
		// Tested first, so a value strictly between 208 and 328 removes two front points, even
		// though it also passes the greater-than-168 test below. For example, 250 removes two.
		if (directPoint (final) > 208.0 && directPoint (final) < 328.0) {
			waypointList.RemoveAt (0);
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if (directPoint (final) > 168.0 || directPoint (final) < 8.0) {
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		// Cleared on every call, whichever branch ran.
		aircraft.changingRunways = false;
	}
}
