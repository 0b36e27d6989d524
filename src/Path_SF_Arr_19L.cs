/*
 * Builds the arrival route for runway 19L as an ordered list of Waypoint objects. Awake finds
 * marker objects in the scene, some under the "Arr_19L" prefix and some under the shared "all"
 * prefix, and turns each into a Waypoint. It then fills waypointList in a fixed order: first the
 * circuit points from the inherited addNearestCircuitPointsToList, then a trim by checkForCone,
 * then the final approach, rollout and taxi points. addGateWaypoints extends the same list with a
 * taxi route picked by aircraft.gate. Awake reads aircraft.elevation and aircraft.aircraftType
 * while building points, then resets elevation to 0, so those reads must come first.
 */
using UnityEngine;

/// <summary>
/// Assigns the inherited waypoint fields, runwayAlignment, path and waypointList, and sets up the
/// per-runway fields on aircraft.
/// </summary>
public class Path_SF_Arr_19L : AircraftPath {
    // Points
    private Transform pathPoint;
    
    /// <summary>
    /// Does no work; all setup is done in Awake.
    /// </summary>
    public Path_SF_Arr_19L() {
        
    }
    
    /// <summary>
    /// Calls base.Go() first, then builds every waypoint. aircraft must be non-null when the
    /// lookups run, and its elevation and aircraftType must already be set, because the ground
    /// points copy elevation and the gate stops depend on aircraftType.
    /// </summary>
    protected override void Awake() {
        base.Go();
        runwayAlignment = 206;
        // Prefix for the runway-specific lookups, so "ld" below is looked up as "Arr_19L/ld".
        // Changing it moves every runway-specific point but leaves the "all/" points unchanged.
        path = "Arr_19L";

        // GameObject.Find returns null when no active object has this path, and reading .transform
        // on null then throws. Each of these names must exist and be active, or Awake stops and
        // every later field stays unset. pathPoint is only a scratch reference that each lookup
        // overwrites.
        pathPoint = GameObject.Find(path + "/ld").transform;
        // The circuit points up to finalRb keep the marker's own y.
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

        // From here on, y is replaced by aircraft.elevation, so the final approach, runway and
        // taxi points all share one height whatever the height of their markers. For example, with
        // elevation 12 a marker at y 40 gives a waypoint at y 12.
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

        // The three hold and past-hold pairs, plus turn2, turn3 and makeAircraftATaxiIn, are built
        // here, but the list assembled below includes only holdForOther3, pastHoldForOther3 and
        // turn1 of these.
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

        pathPoint = GameObject.Find(path + "/turn1").transform;
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/parkingQueue").transform;
        parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // The outer and inner points come from the shared "all" group, not from path. They keep
        // the marker's y, unlike the gate align and stop points further down.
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

        // inner7 to inner13 are the only inner points that addGateWaypoints uses. The rest are
        // built but not added by this class.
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

        // Gate align points use aircraft.elevation for y, like the runway points.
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

        // Each gate stop runs the marker's x and z separately through AdjustPositionByAngle,
        // passing aircraftType and a per-gate number, and uses aircraft.elevation for y. The
        // result depends on the aircraft type, not on the marker alone. Gates 1 and 2 share 95, 5
        // and 6 share 231, 7 and 8 share 273, and 11 and 12 share 55. Gates 3, 4, 9 and 10 each
        // have their own value.
        pathPoint = GameObject.Find("all/gateStop1").transform;
		gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 95), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 95), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop2").transform;
		gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 95), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 95), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop3").transform;
		gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 337), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 337), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop4").transform;
		gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 16), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 16), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop5").transform;
		gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 231), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 231), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop6").transform;
		gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 231), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 231), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop7").transform;
		gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 273), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 273), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop8").transform;
		gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 273), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 273), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop9").transform;
		gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 127), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 127), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop10").transform;
		gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 174), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 174), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop11").transform;
		gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 55), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 55), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop12").transform;
		gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 55), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 55), pathPoint.name);

        // A new list is made on every Awake. The next three steps depend on their order: circuit
        // points go in first, checkForCone trims from index 0, and only then are the landing
        // points appended.
        waypointList = new System.Collections.Generic.List<Waypoint>();
        
        // Whatever this inherited call adds sits at the front of the list. Those entries are what
        // the RemoveAt(0) calls in checkForCone remove.
        addNearestCircuitPointsToList();

        // This must run before the AddRange below. If it ran after, and the circuit step had added
        // fewer entries than checkForCone removes, the removals would reach final and final2.
        checkForCone();
		
        // Appends 11 points in flying and taxiing order: three final points, threshold, the two
        // deceleration points, exit, the third hold pair, turn1 and parkingQueue. The gate route
        // from addGateWaypoints is added after parkingQueue.
        waypointList.AddRange(new Waypoint[] { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, holdForOther3, pastHoldForOther3, turn1, parkingQueue });
        
        // Reset only after every waypoint above has copied aircraft.elevation. If this line moved
        // higher, every ground waypoint built after it would get y 0.
        aircraft.elevation = 0;
        aircraft.apron = 1;
        // Sets the runway in use and three crossing identifiers on aircraft as plain strings.
        aircraft.runwayUsing = "19L";
        aircraft.runwayCrossing = "19R";
        aircraft.runwayCrossing2 = "RG1";
        aircraft.runwayCrossing3 = "RG2";
    }
    
    /// <summary>
    /// Adds nothing to the base per-frame behaviour and simply forwards to it.
    /// </summary>
    protected override void Update() {
        base.Update();
    }
    
    /// <summary>
    /// Appends the taxi route from the common list end to the chosen gate, ending with that gate's
    /// align point and then its stop point. For example, gate 9 adds inner7 to inner11, gateAlign9
    /// and gateStop9, which is 7 entries. Any gate number outside 1 to 12 adds nothing, so the list
    /// still ends where it ended before this call.
    /// </summary>
    public override void addGateWaypoints() {
        switch(aircraft.gate) {
            // Gates 1 and 2 take the longest outer route, outer12 to outer16.
            case 1:
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(outer14);
                waypointList.Add(outer15);
                waypointList.Add(outer16);
                waypointList.Add(gateAlign1);
                waypointList.Add(gateStop1);
                break;
            case 2:
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(outer14);
                waypointList.Add(outer15);
                waypointList.Add(outer16);
                waypointList.Add(gateAlign2);
                waypointList.Add(gateStop2);
                break;
            // Gates 3 and 4 leave the outer route after outer13.
            case 3:
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(gateAlign3);
                waypointList.Add(gateStop3);
                break;
            case 4:
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(gateAlign4);
                waypointList.Add(gateStop4);
                break;
            // Gates 5 to 12 use the inner route, which always starts at inner7. Each later pair of
            // gates goes further along it.
            case 5:
                waypointList.Add(inner7);
                waypointList.Add(gateAlign5);
                waypointList.Add(gateStop5);
                break;
            case 6:
                waypointList.Add(inner7);
                waypointList.Add(gateAlign6);
                waypointList.Add(gateStop6);
                break;
            case 7:
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                waypointList.Add(gateAlign7);
                waypointList.Add(gateStop7);
                break;
            case 8:
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                waypointList.Add(gateAlign8);
                waypointList.Add(gateStop8);
                break;
            case 9:
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(inner11);
                waypointList.Add(gateAlign9);
                waypointList.Add(gateStop9);
                break;
            case 10:
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(inner11);
                waypointList.Add(gateAlign10);
                waypointList.Add(gateStop10);
                break;
            // Gates 11 and 12 run the whole inner7 to inner13 chain, 9 entries in total.
            case 11:
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(inner11);
                waypointList.Add(inner12);
                waypointList.Add(inner13);
                waypointList.Add(gateAlign11);
                waypointList.Add(gateStop11);
                break;
            case 12:
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(inner11);
                waypointList.Add(inner12);
                waypointList.Add(inner13);
                waypointList.Add(gateAlign12);
                waypointList.Add(gateStop12);
                break;
            default:
                break;
        }
    }
    
    // remove waypoints piloted pointed to the short cut or not based on cone
    public override void checkForCone() {
        // Down-wind is the default. It is kept only when neither branch below matches.
        aircraft.flightPhase = FlightPhase.downWind;
        // Picks how many leading circuit points to drop from directPoint(final). Both bounds are
        // exclusive, and the first branch is tested first. A value of 100 takes this branch and
        // drops two points. A value of 30 or 200 falls through to the wider range and drops one. A
        // value of 16, 216 or 250 drops none and leaves the phase at down-wind.
        if (directPoint(final) > 56 && directPoint(final) < 176) {
            // Drops two leading entries, so the list must already hold at least two. Otherwise
            // List.RemoveAt throws ArgumentOutOfRangeException. Both removals use index 0, because
            // the first removal shifts the next entry down to index 0.
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
        }
        else if (directPoint(final) > 16 && directPoint(final) < 216) {
            // Only one leading entry is dropped in the wider range, so at least one must be
            // present.
            waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
        }
		
        // Cleared on every call, whichever branch ran.
        aircraft.changingRunways = false;
    }
}
