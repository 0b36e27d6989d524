/*
 * Turns named scene objects into the waypoints for an aircraft arriving on runway 13R, then builds
 * that aircraft's starting route. Awake reads positions from the Arr_13R group and the shared all
 * group, and stores each one as a Waypoint in fields inherited from AircraftPath. It then fills
 * waypointList in three steps: nearby circuit points, a trim by checkForCone based on
 * directPoint(final), and the fixed ground sequence from final to parkingQueue. addGateWaypoints
 * later appends the legs for the aircraft's gate. Ground-level waypoints copy aircraft.elevation
 * as their height before Awake sets it to zero.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_JF_Arr_13R : AircraftPath {
    /// <summary>
    /// A scratch reference reused for every lookup in Awake. Each lookup overwrites it, so after
    /// Awake it still points at the last object found (gateStop10) and carries no other meaning.
    /// </summary>
    private Transform pathPoint;

    public Path_JF_Arr_13R() { }

    /// <summary>
    /// Order matters here. Every Waypoint must be built before waypointList is filled, and every
    /// read of aircraft.elevation must come before the line that sets it to 0. If any named object
    /// is missing from the scene, GameObject.Find returns null and the .transform access throws,
    /// which stops Awake partway through.
    /// </summary>
    protected override void Awake() {
        // Calls base.Go rather than base.Awake. Whatever the base class sets up there, such as the
        // aircraft reference that later lines read, has to exist before the first use of aircraft
        // below.
        base.Go();
        runwayAlignment = 120f;

        // path is the root name of the scene group, and every runway-specific lookup below is
        // built from it. For example, path + "/ld" becomes "Arr_13R/ld". Renaming the group in the
        // scene means changing this string too.
        path = "Arr_13R";
        pathPoint = GameObject.Find(path + "/ld").transform;
        // These first six points (ld, lb, finalLb, rd, rb, finalRb) keep the object's own y, so
        // the height placed in the scene is kept. From final onward, y is replaced by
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
        // From here to parkingQueue, each point takes aircraft.elevation as its height rather than
        // the object's y. A float is passed by value, so each Waypoint keeps the elevation as it
        // was at this moment, and the later reset to 0 does not change it.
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

        // The outer and inner points come from the shared all group instead of Arr_13R, and they
        // keep their scene y. Only some of them are added to the route here: the inner points
        // appear only through addGateWaypoints, and the outer points are not used by name in this
        // file.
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

        // The gate alignment points use the aircraft's current elevation for height, in the same
        // way as the runway ground points.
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
        // Gate stop points are not taken straight from the scene. X and Z each go through
        // AdjustPositionByAngle with the aircraft type and a per-gate number, so the stop position
        // can differ by aircraft type. Height is the aircraft's elevation, and the name stays the
        // scene object's name.
        gateStop1 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 301),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 301),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop2").transform;
        gateStop2 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 247),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 247),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop3").transform;
        gateStop3 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop4").transform;
        // Gates 3 to 6 all pass the same number (209) to the adjustment. Gates 1 and 2 each use
        // their own value.
        gateStop4 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop5").transform;
        gateStop5 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop6").transform;
        gateStop6 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop7").transform;
        // Gates 7 to 9 share the number 357. Changing the value for one of these gates means
        // editing both the X call and the Z call for that gate, because the two must match.
        gateStop7 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop8").transform;
        gateStop8 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357),
            pathPoint.name);


        pathPoint = GameObject.Find("all/gateStop9").transform;
        gateStop9 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop10").transform;
        // Gate 10 has its own number, 290. It is also the only gate that addGateWaypoints routes
        // without going through inner3.
        gateStop10 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 290),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 290),
            pathPoint.name);

        // A new list is made here, so each Awake starts the route from empty. The list has to
        // exist before addNearestCircuitPointsToList and checkForCone touch it.
        waypointList = new List<Waypoint>();

        // This must run before checkForCone. checkForCone removes entries from index 0 of the
        // list, and at this point the list holds only what this call added.
        addNearestCircuitPointsToList();
        // The trim happens before the ground sequence is appended, so RemoveAt(0) can only drop
        // circuit points and never final or any later point. If the list held too few entries for
        // the branch that checkForCone takes, RemoveAt would throw ArgumentOutOfRangeException.
        checkForCone();

        // The fixed part of the route from the approach onward. The order of this array is the
        // order the route follows: the final points, the threshold, the runway roll-out and exit
        // points, then turn1, turn3, the third hold pair, and parkingQueue last.
        Waypoint[] waypointArray = {
            final, final2, final3, threshold, delayDeceleration,
            decelerateForExit, exit, turn1, turn3, holdForOther3,
            pastHoldForOther3, parkingQueue
        };
        // AddRange adds these points after any circuit points that are left, so the route keeps
        // the order circuit, final, then ground.
        waypointList.AddRange(waypointArray);

        // This reset comes after every waypoint has copied the old elevation. Moving it above the
        // waypoint construction would put all the ground-level points at a height of 0.
        aircraft.elevation = 0f;

        // These fields tag the aircraft with its apron, its landing runway, and three runway
        // crossings. All three crossings are set to "04L".
        aircraft.apron = 1;
        aircraft.runwayUsing = "13R";
        aircraft.runwayCrossing = "04L";
        aircraft.runwayCrossing2 = "04L";
        aircraft.runwayCrossing3 = "04L";
    }

    protected override void Update() {
        base.Update();
    }

    /// <summary>
    /// Extends the route from parkingQueue to the gate given by aircraft.gate. The points are
    /// appended after those already in the list, so calling this twice would add the gate legs
    /// twice. Any gate value outside 1 to 10 matches no case and adds nothing.
    /// </summary>
    public override void addGateWaypoints() {
        switch(aircraft.gate) {
            case 1:
                // Gates 1 to 9 all go through inner3, then their own alignment point, then their
                // own stop point. Example: gate 4 appends inner3, gateAlign4 and gateStop4, in
                // that order.
                waypointList.Add(inner3);
                waypointList.Add(gateAlign1);
                waypointList.Add(gateStop1);
                break;
            case 2:
                waypointList.Add(inner3);
                waypointList.Add(gateAlign2);
                waypointList.Add(gateStop2);
                break;
            case 3:
                waypointList.Add(inner3);
                waypointList.Add(gateAlign3);
                waypointList.Add(gateStop3);
                break;
            case 4:
                waypointList.Add(inner3);
                waypointList.Add(gateAlign4);
                waypointList.Add(gateStop4);
                break;
            case 5:
                waypointList.Add(inner3);
                waypointList.Add(gateAlign5);
                waypointList.Add(gateStop5);
                break;
            case 6:
                waypointList.Add(inner3);
                waypointList.Add(gateAlign6);
                waypointList.Add(gateStop6);
                break;
            case 7:
                waypointList.Add(inner3);
                waypointList.Add(gateAlign7);
                waypointList.Add(gateStop7);
                break;
            case 8:
                waypointList.Add(inner3);
                waypointList.Add(gateAlign8);
                waypointList.Add(gateStop8);
                break;
            case 9:
                waypointList.Add(inner3);
                waypointList.Add(gateAlign9);
                waypointList.Add(gateStop9);
                break;
            case 10:
                // Gate 10 goes straight from the existing route to its alignment point without
                // passing inner3, so its route is one point shorter than the others.
                waypointList.Add(gateAlign10);
                waypointList.Add(gateStop10);
                break;
        }
    }

    /// <summary>
    /// Sets the starting flight phase and removes the circuit points already behind the aircraft.
    /// The result depends on directPoint(final), read up to four times, and both ranges exclude
    /// their end values. Example: 100 falls in the first range, so two points are removed and the
    /// phase is baseLeg. 200 misses the first range (it is not below 180) but falls in the second,
    /// so one point is removed. Exactly 60 also removes one. Exactly 20, exactly 220, or 250
    /// removes nothing, and the phase stays downWind.
    /// </summary>
    public override void checkForCone() {
        // downWind is set first as the default. Only the two range checks below can move the phase
        // on to baseLeg.
        aircraft.flightPhase = FlightPhase.downWind;
        if(directPoint(final) > 60 && directPoint(final) < 180) {
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        else if(directPoint(final) > 20 && directPoint(final) < 220) {
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        // This runs on every path through the method, whichever branch was taken or none, so after
        // the route is set up the aircraft is never left marked as changing runways.
        aircraft.changingRunways = false;
    }
}
