/*
 * Builds the runway 27 arrival route in the same steps as the 09 path. Named children under Arr_27
 * and the shared gate points under all become Waypoints, waypointList starts with the circuit
 * points, checkForCone trims its front, and the approach-to-parking points are appended. This
 * route is shorter: after exit it goes through makeAircraftATaxiIn and turn1 straight to
 * parkingQueue, with no hold points. addGateWaypoints appends the gate pair at the end, and the
 * crossing fields are cleared to empty strings rather than naming a runway.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
/// <summary>
/// The path for arrival on runway 27.
/// </summary>
public class Path_LC_Arr_27 : AircraftPath {
	/// <summary>
	/// Scratch reference reused for each lookup in Awake; it only ever holds the most recently
	/// found transform.
	/// </summary>
	Transform pathPoint;
	protected override void Awake() {
		// Called before any field below is assigned and before aircraft is first read.
		base.Go();
		// A float literal, where the 09 path assigns the integer 90 to the same field.
		runwayAlignment = 270f;
		path = "Arr_27";
		// GameObject.Find returns null for a missing Arr_27 child, and .transform then throws, so
		// every name here must exist in the scene.
		pathPoint = GameObject.Find(path + "/ld").transform;
		// Circuit points keep the scene object's height; the points from final onward use
		// aircraft.elevation instead.
		ld = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/lb").transform;
		lb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/finalLb").transform;
		finalLb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/rd").transform;
		rd = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/rb").transform;
		rb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/finalRb").transform;
		finalRb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/final").transform;
		// Reads aircraft.elevation before it is reset to 0 below, so these points carry the entry
		// value as their y.
		final = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/final2").transform;
		final2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/final3").transform;
		final3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/threshold").transform;
		threshold = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/delayDeceleration").transform;
		delayDeceleration = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/decelerateForExit").transform;
		decelerateForExit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/exit").transform;
		exit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/makeAircraftATaxiIn").transform;
		makeAircraftATaxiIn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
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
		// This path looks up only turn1 to turn4, and only turn1 is placed in the route below.
		pathPoint = GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/parkingQueue").transform;
		parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// Shared gate objects under all, the same ones the 09 path reads.
		pathPoint = GameObject.Find("all/gateAlign1").transform;
		gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign2").transform;
		gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign3").transform;
		gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop1").transform;
		// Stop points are shifted through adjustGateStopX/Z with the aircraft type and 180; align
		// points keep the raw scene position.
		gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 180), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 180), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop2").transform;
		gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 180), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 180), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop3").transform;
		gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 180), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 180), pathPoint.name);
		// Stored in fields but not added to waypointList here; this path has no requestBacktrack
		// lookup.
		pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// Order matters: checkForCone must trim the circuit points before final and the later
		// points are appended.
		waypointList = new List<Waypoint>();
		addNearestCircuitPointsToList();
		checkForCone();
		// Flown in array order after whatever circuit points remain.
		waypointList.AddRange(new Waypoint[] { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn,
			turn1, parkingQueue });
		// Reset only after every waypoint above has copied the old value.
		aircraft.elevation = 0f;
		aircraft.apron = 1;
		aircraft.runwayUsing = "27";
		// Set to String.Empty, where the 09 path sets "09" for all three crossing fields.
		aircraft.runwayCrossing = String.Empty;
		aircraft.runwayCrossing2 = String.Empty;
		aircraft.runwayCrossing3 = String.Empty;
	}
	protected override void Update() {
		base.Update();
	}
	/// <summary>
	/// Appends align then stop for gates 1 to 3 after parkingQueue; other gate numbers add nothing,
	/// and a second call adds the pair again.
	/// </summary>
	public override void addGateWaypoints() {
		switch(aircraft.gate) {
		case 01: waypointList.Add(gateAlign1);
			waypointList.Add(gateStop1);
			break;
		case 02: waypointList.Add(gateAlign2);
			waypointList.Add(gateStop2);
			break;
		case 03: waypointList.Add(gateAlign3);
			waypointList.Add(gateStop3);
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Uses directPoint(final) to decide how many leading circuit points to drop. The list needs at
	/// least two entries for the first branch and one for the second, or RemoveAt throws.
	/// </summary>
	public override void checkForCone() {
		aircraft.flightPhase = FlightPhase.downWind;
		// Strictly between 210 and 330 two points are dropped; for example, 270 drops two and sets
		// baseLeg.
		if(directPoint(final) > 210 && directPoint(final) < 330) {
			waypointList.RemoveAt(0);
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if(directPoint(final) > 170 || directPoint(final) < 010) {
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		// Cleared on every path through this method, whichever branch ran.
		aircraft.changingRunways = false;
	}
}
