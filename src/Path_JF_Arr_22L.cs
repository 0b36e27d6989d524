/*
 * Builds the route an aircraft follows when arriving on runway 22L. Awake looks up named marker
 * objects in the scene, turns each into a Waypoint and assembles the starting route in
 * waypointList. Approach and shared circuit markers keep their scene height. Runway, taxi and gate
 * markers take the aircraft's elevation as it stands during Awake, and gate stop points are
 * shifted by AdjustPositionByAngle according to the aircraft type. The route is circuit points
 * from addNearestCircuitPointsToList, trimmed by checkForCone, then a fixed landing and taxi
 * sequence ending at parkingQueue, and addGateWaypoints appends the points for the assigned gate.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Fills inherited waypoint fields and route state for the 22L arrival. Only Awake, Update,
/// addGateWaypoints and checkForCone are defined here; the rest comes from AircraftPath.
/// </summary>
public class Path_JF_Arr_22L : AircraftPath {
    /// <summary>
    /// Scratch reference reused for every scene lookup in Awake. It holds only the most recently
    /// found marker, so it must not be read as meaning any particular waypoint.
    /// </summary>
    private Transform pathPoint;



/// <summary>
/// Empty; all setup happens in Awake, because it needs scene objects and the aircraft's state.
/// </summary>
public Path_JF_Arr_22L() {
}

/// <summary>
/// Order matters here: Go runs before any waypoint is built, and the waypoints below read
/// aircraft.elevation and aircraft.aircraftType. The list is filled only after every waypoint
/// exists, and the aircraft's runway fields are set last.
/// </summary>
protected override void Awake() {
    Go();

    // The value is stored on inherited state; this file does not read it again.
    runwayAlignment = 210f;
    // Prefix for the route-specific markers: each lookup below searches the hierarchy path
    // "Arr_22L/<name>". Points under "all/" are shared rather than route-specific. If any named
    // object is missing, GameObject.Find returns null and reading .transform throws, which aborts
    // the rest of Awake.
    path = "Arr_22L";

    // The six approach markers keep the marker's own y, unlike the runway and taxi points from
    // final onward.
    pathPoint = GameObject.Find(path + "/ld").transform;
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

    // Outer and inner markers are looked up under "all/", not under path, and keep their scene
    // height.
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

    // Gate alignment points are flattened to aircraft.elevation, like the runway and taxi points.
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


    pathPoint = GameObject.Find("all/gateStop1").transform;
    // Gate stops are not placed at the raw marker position. X and Z each pass through
    // AdjustPositionByAngle with the aircraft type and a per-gate number, here 301. Gates 3 to 6
    // share 209, gates 7 to 9 share 357, gate 2 uses 247 and gate 10 uses 290. The same number is
    // always passed to both the X and Z calls of a gate.
    gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 301f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 301f), pathPoint.name);

    pathPoint = GameObject.Find("all/gateStop2").transform;
    gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 247f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 247f), pathPoint.name);

    pathPoint = GameObject.Find("all/gateStop3").transform;
    gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209f), pathPoint.name);

    pathPoint = GameObject.Find("all/gateStop4").transform;
    gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209f), pathPoint.name);

    pathPoint = GameObject.Find("all/gateStop5").transform;
    gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209f), pathPoint.name);

    pathPoint = GameObject.Find("all/gateStop6").transform;
    gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209f), pathPoint.name);


    pathPoint = GameObject.Find("all/gateStop7").transform;
    gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357f), pathPoint.name);

    pathPoint = GameObject.Find("all/gateStop8").transform;
    gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357f), pathPoint.name);

    pathPoint = GameObject.Find("all/gateStop9").transform;
    gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357f), pathPoint.name);

    pathPoint = GameObject.Find("all/gateStop10").transform;
    gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 290f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 290f), pathPoint.name);


    // A fresh list is created, so each Awake starts the route from nothing.
    waypointList = new List<Waypoint>();

    // Add waypoints based on arrival position
    addNearestCircuitPointsToList();
    // This must run before AddRange below. Its RemoveAt(0) calls are meant to drop the first
    // circuit points added by addNearestCircuitPointsToList. If it ran after, they would remove
    // entries from the landing sequence instead.
    checkForCone();



    // Fixed landing-and-taxi order appended after the circuit points. Only a subset of the
    // waypoints built above is included: of the hold points, only holdForOther3 and
    // pastHoldForOther3 are used, and of the turns, only turn1 and turn2. Editing this array
    // changes the ground route without touching the scene.
    Waypoint[] wayList = new Waypoint[] { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, holdForOther3, pastHoldForOther3, turn1, turn2, parkingQueue};
    waypointList.AddRange(wayList);

    // Reset only after every ground waypoint has captured the earlier elevation. Moving this line
    // above the waypoint construction would put those points at height 0.
    aircraft.elevation = 0f;
    aircraft.apron = 1;
    // The runway in use and all three crossing fields are set as strings. All three crossings name
    // the same runway.
    aircraft.runwayUsing = "22L";
    aircraft.runwayCrossing = "22R";
    aircraft.runwayCrossing2 = "22R";
    aircraft.runwayCrossing3 = "22R";
}

/// <summary>
/// Adds nothing to the base behaviour; it only forwards to the base Update.
/// </summary>
protected override void Update() {
    base.Update();
}

/// <summary>
/// Appends to the end of waypointList, after whatever it already holds. After Awake, that means
/// after parkingQueue. Gates 1 to 9 add their align point then their stop point. Gate 10 also
/// inserts inner6 before its align point. Any other value of aircraft.gate, including 0, adds
/// nothing and leaves the route ending where it was.
/// </summary>
public override void addGateWaypoints() {
    switch(aircraft.gate) {
        case 1:
            waypointList.Add(gateAlign1);
            waypointList.Add(gateStop1);
            break;

        case 2:
            waypointList.Add(gateAlign2);
            waypointList.Add(gateStop2);
            break;

        case 3:
            waypointList.Add(gateAlign3);
            waypointList.Add(gateStop3);
            break;
        
        case 4:
            waypointList.Add(gateAlign4);
            waypointList.Add(gateStop4);
            break;
        
        case 5:
            waypointList.Add(gateAlign5);
            waypointList.Add(gateStop5);
            break;
        
        case 6:
            waypointList.Add(gateAlign6);
            waypointList.Add(gateStop6);
            break;

        case 7:
            waypointList.Add(gateAlign7);
            waypointList.Add(gateStop7);
            break;

        case 8:
            waypointList.Add(gateAlign8);
            waypointList.Add(gateStop8);
            break;

        case 9:
            waypointList.Add(gateAlign9);
            waypointList.Add(gateStop9);
            break;

        case 10:
            waypointList.Add(inner6);
            waypointList.Add(gateAlign10);
            waypointList.Add(gateStop10);
            break;

        default:
            break;
    }
    
}

/// <summary>
/// Chooses how many leading circuit points to drop from the value directPoint returns for final.
/// The phase is set to downWind first, so it stays downWind when neither range matches. The first
/// range is tested before the wider second one. For example, 200 removes two points and sets
/// baseLeg, 120 or 300 removes one and sets baseLeg, and 90 removes none. Both bounds are
/// exclusive, so exactly 150 or 270 falls to the second branch and removes one point.
/// </summary>
public override void checkForCone() {
    aircraft.flightPhase = FlightPhase.downWind;
    if(directPoint(final) > 150f && directPoint(final) < 270f) { // allow shortcuts
        // Both removals take index 0, because the first RemoveAt shifts the second entry to the
        // front. The list must already hold at least two entries here, or RemoveAt throws
        // ArgumentOutOfRangeException.
        waypointList.RemoveAt(0);
        waypointList.RemoveAt(0);
        aircraft.flightPhase = FlightPhase.baseLeg;

    }

    else if(directPoint(final) > 110f && directPoint(final) < 310f) { // allow shortcuts
        // Removes only the first entry, so the list must hold at least one.
        waypointList.RemoveAt(0);
        aircraft.flightPhase = FlightPhase.baseLeg;

    }

    // Cleared on every path, whichever branch ran and whether or not anything was removed.
    aircraft.changingRunways = false;
}

}
