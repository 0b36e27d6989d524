/*
 * Sets up an arriving aircraft's route for runway 22L by reading the positions of named scene
 * markers into Waypoint fields when the component wakes. Markers under the path root give the
 * circuit, approach, rollout and exit points, and markers under "all" give the shared taxiway and
 * gate points. Awake then fills waypointList with the nearest circuit points and lets checkForCone
 * trim them and set the flight phase by the bearing to the final point. Only after that does it
 * append the approach-to-parking sequence and reset the aircraft's elevation and runway fields.
 * addGateWaypoints, when called, appends the taxi route to the aircraft's gate onto the end of the
 * same list.
 */
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class Path_CH_Arr_22L : AircraftPath {
	/// <summary>
	/// Holds only the transform from the latest marker lookup in Awake; each Find overwrites it, so
	/// it says nothing about the route once setup is done.
	/// </summary>
	private Transform pathPoint;

	/// <summary>
	/// Does no setup of its own; every field is filled in Awake.
	/// </summary>
	public Path_CH_Arr_22L() {
	}


	/// <summary>
	/// Reads aircraft.elevation and aircraft.aircraftType throughout, so aircraft must already be
	/// set when this runs, and every marker path must exist in the scene. GameObject.Find returns
	/// null for a missing or inactive object, and the .transform access that follows would then
	/// throw.
	/// </summary>
	protected override void Awake() {
		// Calls the base Go routine, not base.Awake, before any marker is read.
		base.Go();

		// Stored as a plain number and not read anywhere in this class.
		runwayAlignment = 221f;
		// This string is both the scene root that the route-specific markers are found under and
		// the prefix of every lookup below; the shared taxi and gate markers use the fixed root
		// "all" instead.
		path = "Arr_22L";
		// Markers in this first group (ld through finalRb) keep the marker's own y, so they can
		// sit above the ground, unlike the runway and taxi points below.
		pathPoint = GameObject.Find(path+"/ld").transform;
		ld = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/lb").transform;
		lb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/finalLb").transform;
		finalLb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/rd").transform;
		rd = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/rb").transform;
		rb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/finalRb").transform;
		finalRb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/final").transform;
		final = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/final2").transform;
		final2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/final3").transform;
		final3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/threshold").transform;
		threshold = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/delayDeceleration").transform;
		delayDeceleration = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/decelerateForExit").transform;
		decelerateForExit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/exit").transform;
		exit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/makeAircraftATaxiIn").transform;
		makeAircraftATaxiIn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/parkingQueue").transform;
		parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// The outer and inner taxiway markers keep their own y, as the circuit markers do, and are
		// shared by every path that looks up "all/...".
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

		// The gate alignment points are ground points and so take the aircraft's elevation for y.
		pathPoint = GameObject.Find("all/gateAlign1").transform;
		gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign2").transform;
		gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign3").transform;
		gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign4").transform;
		gateAlign4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign5").transform;
		gateAlign5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign6").transform;
		gateAlign6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign7").transform;
		gateAlign7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign8").transform;
		gateAlign8 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign9").transform;
		gateAlign9 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign10").transform;
		gateAlign10 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign11").transform;
		gateAlign11 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign12").transform;
		gateAlign12 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Each gate stop's x and z pass through AdjustPositionByAngle together with the aircraft
		// type and a fixed number per gate, so the stop point can differ by aircraft type. Gates
		// 1–3 pass 303, 4–5 pass 24, 6–8 pass 105, 9 passes 211, 10–11 pass 270 and 12 passes 319.
		// x and z for one gate must use the same number.
		pathPoint = GameObject.Find("all/gateStop1").transform;
		gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,303f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop2").transform;
		gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,303f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop3").transform;
		gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,303f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop4").transform;
		gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,24f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,24f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop5").transform;
		gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,24f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,24f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop6").transform;
		gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,105f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop7").transform;
		gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,105f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop8").transform;
		gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,105f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop9").transform;
		gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,211f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,211f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop10").transform;
		gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,270f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,270f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop11").transform;
		gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,270f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,270f), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop12").transform;
		gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x,aircraft.aircraftType,319f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z,aircraft.aircraftType,319f), pathPoint.name);

		// These three markers are found under this path's root, not "all". They are built like the
		// other ground points but are not put into waypointList here.
		pathPoint = GameObject.Find(path+"/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// The order of the next three steps matters. The list is created empty, the nearest
		// circuit points are added, and then checkForCone may remove entries from the front.
		// Because the approach points are appended only afterwards, any removal can touch only the
		// circuit points.
		waypointList = new List<Waypoint>();
		addNearestCircuitPointsToList();
		// checkForCone calls RemoveAt(0) up to twice, so it expects at least that many entries
		// from addNearestCircuitPointsToList; with fewer, RemoveAt throws
		// ArgumentOutOfRangeException.
		checkForCone();
		// The fixed sequence from the final approach points through the rollout, exit, turns and
		// hold points to the parking queue, in list order. turn3, turn4 and the fourth hold pair
		// are built above but are not in this sequence.
		Waypoint[] newArray = {final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, turn1,
			turn2, holdForOther1, pastHoldForOther1, holdForOther2, pastHoldForOther2, holdForOther3, pastHoldForOther3,
			parkingQueue};
		waypointList.AddRange(newArray);
		// Runs after every waypoint has been built. Each Waypoint was given the elevation as a
		// float, so resetting it here does not change their y values.
		aircraft.elevation = 0f;
		aircraft.apron = 1;
		// Sets the landing runway label to 22L and the three crossing labels to 28L, 28C and 28R,
		// as fixed strings for this path.
		aircraft.runwayUsing = "22L";
		aircraft.runwayCrossing = "28L";
		aircraft.runwayCrossing2 = "28C";
		aircraft.runwayCrossing3 = "28R";
	}

	/// <summary>
	/// Adds nothing of its own; each frame's work is the base Update.
	/// </summary>
	protected override void Update() {
		base.Update();
	}

	/// <summary>
	/// Appends the taxi route to the gate number in aircraft.gate after whatever waypointList
	/// already holds, so calling it twice appends the route twice. Every gate from 1 to 12 starts
	/// at outer16 and ends with its own align point and then its stop point. A gate outside 1–12
	/// falls to default and adds nothing.
	/// </summary>
	public override void addGateWaypoints() {
		switch (aircraft.gate) {
			// Gates 1–3 go through outer6 and outer7, and only gate 1 goes on to outer8 before
			// aligning. For example, gate 1 appends six points: outer16, outer6, outer7, outer8,
			// gateAlign1, gateStop1.
			case 1:
				waypointList.Add(outer16);
				waypointList.Add(outer6);
				waypointList.Add(outer7);
				waypointList.Add(outer8);
				waypointList.Add(gateAlign1);
				waypointList.Add(gateStop1);
				break;
			case 2:
				waypointList.Add(outer16);
				waypointList.Add(outer6);
				waypointList.Add(outer7);
				waypointList.Add(gateAlign2);
				waypointList.Add(gateStop2);
				break;
			case 3:
				waypointList.Add(outer16);
				waypointList.Add(outer6);
				waypointList.Add(outer7);
				waypointList.Add(gateAlign3);
				waypointList.Add(gateStop3);
				break;
			// Gates 4 and 5 go straight from outer16 to their align point, so each adds only three
			// points.
			case 4:
				waypointList.Add(outer16);
				waypointList.Add(gateAlign4);
				waypointList.Add(gateStop4);
				break;
			case 5:
				waypointList.Add(outer16);
				waypointList.Add(gateAlign5);
				waypointList.Add(gateStop5);
				break;
			// Gates 6–12 all go through inner4 and inner5. Gates 7–9 go further along inner6,
			// gates 8–9 also along inner7, and only gate 9 adds inner13 before its align point.
			case 6:
				waypointList.Add(outer16);
				waypointList.Add(inner4);
				waypointList.Add(inner5);
				waypointList.Add(gateAlign6);
				waypointList.Add(gateStop6);
				break;
			case 7:
				waypointList.Add(outer16);
				waypointList.Add(inner4);
				waypointList.Add(inner5);
				waypointList.Add(inner6);
				waypointList.Add(gateAlign7);
				waypointList.Add(gateStop7);
				break;
			case 8:
				waypointList.Add(outer16);
				waypointList.Add(inner4);
				waypointList.Add(inner5);
				waypointList.Add(inner6);
				waypointList.Add(inner7);
				waypointList.Add(gateAlign8);
				waypointList.Add(gateStop8);
				break;
			case 9:
				waypointList.Add(outer16);
				waypointList.Add(inner4);
				waypointList.Add(inner5);
				waypointList.Add(inner6);
				waypointList.Add(inner7);
				waypointList.Add(inner13);
				waypointList.Add(gateAlign9);
				waypointList.Add(gateStop9);
				break;
			// Gates 10–12 leave the inner route right after inner5, as gate 6 does, but go to
			// their own align and stop points.
			case 10:
				waypointList.Add(outer16);
				waypointList.Add(inner4);
				waypointList.Add(inner5);
				waypointList.Add(gateAlign10);
				waypointList.Add(gateStop10);
				break;
			case 11:
				waypointList.Add(outer16);
				waypointList.Add(inner4);
				waypointList.Add(inner5);
				waypointList.Add(gateAlign11);
				waypointList.Add(gateStop11);
				break;
			case 12:
				waypointList.Add(outer16);
				waypointList.Add(inner4);
				waypointList.Add(inner5);
				waypointList.Add(gateAlign12);
				waypointList.Add(gateStop12);
				break;
			default:
				break;
		}

	}

	/// <summary>
	/// Chooses how many of the leading circuit points to drop from the value of directPoint(final),
	/// and sets the matching flight phase. The value is compared against open ranges, so boundary
	/// values fall into the outer band or outside it.
	/// </summary>
	public override void checkForCone() {
		// downWind is set first as the default, so the phase stays downWind and nothing is removed
		// unless one of the two ranges below matches.
		aircraft.flightPhase = FlightPhase.downWind;
		// Strictly between 161 and 281, the first two list entries are dropped and the phase
		// becomes baseLeg. For example, 200 drops two points, while exactly 161 or 281 fails this
		// test and is handled by the next check. directPoint is called again for each comparison
		// rather than once.
		if (directPoint(final) > 161 && directPoint(final) < 281) {
			waypointList.RemoveAt(0);
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if (directPoint(final) > 121 && directPoint(final) < 321) {
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		// Cleared whichever branch ran, including when no points were removed.
		aircraft.changingRunways = false;
	}

}
