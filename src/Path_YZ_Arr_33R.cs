/*
 * Builds the waypoint set for the aircraft on the "Arr_33R" path when the component wakes, then
 * picks the route the aircraft will follow. Awake reads named scene objects, some under the path's
 * own parent and some under the shared "all" parent, and turns them into Waypoint values stored in
 * inherited fields. It then fills waypointList in a fixed order: the entries from
 * addNearestCircuitPointsToList, trimmed by checkForCone, then the final-to-parking-queue
 * sequence. addGateWaypoints appends a gate-specific taxi route to the same list when it is
 * called. Awake also sets flight phase and runway fields on the shared aircraft object, so the
 * order of the steps in Awake matters.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Path component for one arrival path; all waypoint, list and aircraft fields it writes are
/// inherited, and only pathPoint is declared here.
/// </summary>
public class Path_YZ_Arr_33R : AircraftPath {
    /// <summary>
    /// Scratch Transform reused by every lookup in Awake; it only holds the most recent
    /// GameObject.Find result and carries no meaning after Awake returns.
    /// </summary>
    Transform pathPoint;
    public Path_YZ_Arr_33R() {}

	/// <summary>
	/// Each lookup uses GameObject.Find, so every named object must exist and be active in the
	/// scene when this runs, otherwise the .transform access throws and the rest of Awake is
	/// skipped.
	/// </summary>
	protected override void Awake() {
        
		// Runs first, before any field of the inherited aircraft object is read below.
		base.Go();
		// ** basic path stuff **
		runwayAlignment = 316f;
        // Prefix for the path-specific lookups below, so "Arr_33R/ld" finds child "ld" of the
        // object named "Arr_33R"; renaming that scene object breaks every path-specific lookup.
        path = "Arr_33R";
        // far-left
        pathPoint = GameObject.Find(path+"/ld").transform;
        // These six path-specific points keep the scene object's own y, unlike the points from
        // "final" on, which take their height from aircraft.elevation.
        ld = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path+"/lb").transform;
        lb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path+"/finalLb").transform;
        finalLb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        // near-left
        pathPoint = GameObject.Find(path+"/rd").transform;
        rd = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path+"/rb").transform;
        rb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path+"/finalRb").transform;
        finalRb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        // first part
        pathPoint = GameObject.Find(path+"/final").transform;
        // From here through parkingQueue, y is aircraft.elevation as it stands at this moment; the
        // float is copied into each Waypoint, so resetting aircraft.elevation later in Awake does
        // not move these points.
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
        // for holding
        pathPoint = GameObject.Find(path+"/holdForOther1").transform;
        // Four hold and past-hold pairs are built, but only holdForOther3 and pastHoldForOther3
        // are added to waypointList in this file; the others are only stored in their fields.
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
        // going to parkingQueue:
        pathPoint = GameObject.Find(path+"/turn1").transform;
        // turn1 and turn2 go into the list here, while turn3 and turn4 are only stored.
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path+"/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path+"/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path+"/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path+"/parkingQueue").transform;
        parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // outer globals
        pathPoint = GameObject.Find(@"all/outer1").transform;
        // Shared points under "all" rather than the path prefix; like the inner points, they keep
        // the scene object's y instead of aircraft.elevation.
        outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer2").transform;
        outer2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer3").transform;
        outer3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer4").transform;
        outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer5").transform;
        outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer6").transform;
        outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer7").transform;
        outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer8").transform;
        outer8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer9").transform;
        outer9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer10").transform;
        outer10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer11").transform;
        outer11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer12").transform;
        outer12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer13").transform;
        outer13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer14").transform;
        outer14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer15").transform;
        outer15 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer16").transform;
        outer16 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer17").transform;
        outer17 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer18").transform;
        outer18 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer19").transform;
        outer19 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer20").transform;
        outer20 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer21").transform;
        outer21 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer22").transform;
        outer22 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer23").transform;
        outer23 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer24").transform;
        outer24 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer25").transform;
        outer25 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer26").transform;
        outer26 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer27").transform;
        outer27 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer28").transform;
        outer28 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/outer29").transform;
        outer29 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        // inner globals
        pathPoint = GameObject.Find(@"all/inner1").transform;
        // Inner points are appended to the route only by addGateWaypoints, in descending order
        // starting from inner10 for most gates.
        inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner2").transform;
        inner2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner3").transform;
        inner3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner4").transform;
        inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner5").transform;
        inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner6").transform;
        inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner7").transform;
        inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner8").transform;
        inner8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner9").transform;
        inner9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner10").transform;
        inner10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner11").transform;
        inner11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner12").transform;
        inner12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/inner13").transform;
        inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        // gates
        // aligns
        pathPoint = GameObject.Find(@"all/gateAlign1").transform;
        // Gate alignment points sit at aircraft.elevation; each gate route in addGateWaypoints
        // adds its matching align point just before its stop point.
        gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateAlign2").transform;
        gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateAlign3").transform;
        gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateAlign4").transform;
        gateAlign4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateAlign5").transform;
        gateAlign5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateAlign6").transform;
        gateAlign6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateAlign7").transform;
        gateAlign7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateAlign8").transform;
        gateAlign8 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateAlign9").transform;
        gateAlign9 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateAlign10").transform;
        gateAlign10 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateAlign11").transform;
        gateAlign11 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateAlign12").transform;
        gateAlign12 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // stops
        pathPoint = GameObject.Find(@"all/gateStop1").transform;
        // Gate stops are not taken as-is: x and z each go through AdjustPositionByAngle with the
        // aircraft type and a per-gate angle, and the same angle goes to both calls for a gate.
        // Changing one without the other shifts the stop inconsistently.
        gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateStop2").transform;
        gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateStop3").transform;
        gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 337), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 337), pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateStop4").transform;
        gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 21), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 21), pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateStop5").transform;
        gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 1), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 1), pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateStop6").transform;
        gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 69), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 69), pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateStop7").transform;
        gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 356), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 356), pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateStop8").transform;
        gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 93), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 93), pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateStop9").transform;
        gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 29), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 29), pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateStop10").transform;
        gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 92), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 92), pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateStop11").transform;
        gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 175), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 175), pathPoint.name);
        pathPoint = GameObject.Find(@"all/gateStop12").transform;
        // Gates 11 and 12 are given the same angle, so their stops differ only by their scene
        // positions.
        gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 175), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 175), pathPoint.name);
        // **/end-basic path stuff **
        // add to waypointList
        waypointList = new List<Waypoint>();
		// This must come before checkForCone, because checkForCone removes entries from the front
		// of whatever the list holds at that point.
		addNearestCircuitPointsToList();
		// At this point the list holds only what addNearestCircuitPointsToList added, since final
		// and the points after it are appended only on the next lines; up to two leading entries
		// may be removed here.
		checkForCone();
		// The order here is the order the aircraft is given. After exit it goes turn1, then the
		// third hold pair, then turn2, and ends at parkingQueue; gate points are appended later
		// after parkingQueue.
		Waypoint[] waypointsToAdd = new Waypoint[] {final, final2, final3, threshold, 
            delayDeceleration, decelerateForExit, exit, turn1, holdForOther3, pastHoldForOther3, turn2, parkingQueue};
		waypointList.AddRange(waypointsToAdd);
        // Reset only after every Waypoint that reads aircraft.elevation has been built; moving
        // this line earlier would put all ground waypoints at height 0.
        aircraft.elevation = 0f;
        // terminal stuff
        aircraft.apron = 1;
        aircraft.runwayUsing = "33R";
        // taxipaths
        aircraft.runwayCrossing = @"05";
        aircraft.runwayCrossing2 = @"05";
        aircraft.runwayCrossing3 = @"05";
        
	}
    /// <summary>
    /// Only forwards to the base Update; the per-frame behaviour for this path is inherited
    /// unchanged.
    /// </summary>
    protected override void Update() {
        base.Update();
    }
	/// <summary>
	/// Appends the taxi route for aircraft.gate after the entries Awake already placed, so it only
	/// extends the list and never clears or reorders it. Every case ends with the gate's align
	/// point followed by its stop point, and any gate value other than 1 to 12 adds nothing.
	/// </summary>
	public override void addGateWaypoints() {
		switch(aircraft.gate) {
		case 1:
            // Gates 1 and 2 share the longest route, walking inner10 down to inner2 (nine inner
            // points) before their own align and stop, so each appends eleven entries.
            waypointList.Add(inner10);
            waypointList.Add(inner9);
            waypointList.Add(inner8);
            waypointList.Add(inner7);
            waypointList.Add(inner6);
            waypointList.Add(inner5);
            waypointList.Add(inner4);
            waypointList.Add(inner3);
            waypointList.Add(inner2);
            waypointList.Add(gateAlign1);
            waypointList.Add(gateStop1);
			break;
		case 2:
            waypointList.Add(inner10);
            waypointList.Add(inner9);
            waypointList.Add(inner8);
            waypointList.Add(inner7);
            waypointList.Add(inner6);
            waypointList.Add(inner5);
            waypointList.Add(inner4);
            waypointList.Add(inner3);
            waypointList.Add(inner2);
            waypointList.Add(gateAlign2);
            waypointList.Add(gateStop2);
			break;
		case 3:
            waypointList.Add(inner10);
            waypointList.Add(inner9);
            waypointList.Add(inner8);
            waypointList.Add(inner7);
            waypointList.Add(inner6);
            waypointList.Add(inner5);
            waypointList.Add(inner4);
            waypointList.Add(inner3);
            // Gate 3 follows the same chain but stops at inner3, so it appends ten entries.
            waypointList.Add(gateAlign3);
            waypointList.Add(gateStop3);
			break;
		case 4:
            waypointList.Add(inner10);
            waypointList.Add(inner9);
            waypointList.Add(inner8);
            waypointList.Add(inner7);
            waypointList.Add(inner6);
            // Gates 4 and 5 leave the chain at inner6. For example, gate 4 appends inner10,
            // inner9, inner8, inner7, inner6, gateAlign4, gateStop4, seven entries in all.
            waypointList.Add(gateAlign4);
            waypointList.Add(gateStop4);
			break;
		case 5:
            waypointList.Add(inner10);
            waypointList.Add(inner9);
            waypointList.Add(inner8);
            waypointList.Add(inner7);
            waypointList.Add(inner6);
            waypointList.Add(gateAlign5);
            waypointList.Add(gateStop5);
			break;
		
		case 6:
            waypointList.Add(inner10);
            waypointList.Add(inner9);
            waypointList.Add(inner8);
            // Gates 6 and 7 leave the chain at inner8, giving five entries each.
            waypointList.Add(gateAlign6);
            waypointList.Add(gateStop6);
			break;
		case 7:
            waypointList.Add(inner10);
            waypointList.Add(inner9);
            waypointList.Add(inner8);
            waypointList.Add(gateAlign7);
            waypointList.Add(gateStop7);
			break;
		case 8:
            waypointList.Add(inner10);
            // Gates 8 and 9 go straight from inner10 to their align point, three entries each.
            waypointList.Add(gateAlign8);
            waypointList.Add(gateStop8);
			break;
		case 9:
            waypointList.Add(inner10);
            waypointList.Add(gateAlign9);
            waypointList.Add(gateStop9);
			break;
		case 10:
            // Gate 10 does not use inner10; it goes through outer23 and then inner13 instead.
            waypointList.Add(outer23);
            waypointList.Add(inner13);
            waypointList.Add(gateAlign10);
            waypointList.Add(gateStop10);
			break;
		case 11:
            // Gates 11 and 12 pass outer26 first and then join inner10, four entries each.
            waypointList.Add(outer26);
            waypointList.Add(inner10);
            waypointList.Add(gateAlign11);
            waypointList.Add(gateStop11);
			break;
		case 12:
            waypointList.Add(outer26);
            waypointList.Add(inner10);
            waypointList.Add(gateAlign12);
            waypointList.Add(gateStop12);
			break;
		// An unknown gate number leaves the route ending at whatever was last added, with no gate
		// points.
		default: break;
		}
	}
	/// <summary>
	/// Picks the flight phase from directPoint(final) and trims the front of waypointList to match.
	/// The bands nest: the outer test (above 256 or below 16) removes two entries and the wider one
	/// (above 216 or below 56) removes one, both setting baseLeg. Any other value keeps downWind
	/// and removes nothing. In every case changingRunways is cleared at the end.
	/// </summary>
	public override void checkForCone() {
        // Default phase, left in place only when neither range test below matches.
        base.aircraft.flightPhase = FlightPhase.downWind;
		// The first test is checked first and is the narrower band, so a value inside it never
		// reaches the else branch. For example, 300 or 10 removes two entries, 230 or 40 removes
		// one, and 100 removes none.
		if (directPoint(final) > 256 || directPoint(final) < 16) {
			// Each RemoveAt(0) shifts the remaining entries down, so two calls remove the first
			// two entries; if the list holds fewer entries than are removed, List.RemoveAt throws.
			waypointList.RemoveAt(0);//final
			waypointList.RemoveAt(0);//final2
            base.aircraft.flightPhase = FlightPhase.baseLeg;
		} else if (directPoint(final) > 216 || directPoint(final) < 56) {
			// Only one leading entry is removed in this band; after either branch or neither,
			// changingRunways is set to false so the approach is not chosen again.
			waypointList.RemoveAt(0);//final
            base.aircraft.flightPhase = FlightPhase.baseLeg;
		}
        // done choosing approach, so make sure to not change runways again
        aircraft.changingRunways = false;
	}
}
