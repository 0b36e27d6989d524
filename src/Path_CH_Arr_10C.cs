/*
 * Builds the waypoint route an arriving aircraft follows for runway 10C. Awake reads the positions
 * of named scene objects under "Arr_10C" and "all", wraps each one in a Waypoint held in an
 * inherited field, and then fills waypointList in three steps: the nearest circuit points, a trim
 * of their first entries by checkForCone, and then the fixed landing-and-taxi sequence ending at
 * parkingQueue. addGateWaypoints later appends a gate-specific taxi tail chosen by aircraft.gate.
 * Every step reads and writes the inherited aircraft and waypointList, so the order of the calls
 * in Awake matters.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Only the scene prefix, runway settings, waypoint choice and gate routing are specific here; the
/// Waypoint fields, waypointList and aircraft are inherited from AircraftPath.
/// </summary>
public class Path_CH_Arr_10C : AircraftPath {

    /// <summary>
    /// A scratch reference that Awake reassigns before each Waypoint is built, so it ends up
    /// holding the last object looked up; no other member reads it.
    /// </summary>
    Transform pathPoint;

    /// <summary>
    /// Does nothing; all setup happens in Awake.
    /// </summary>
    public Path_CH_Arr_10C() { }

    /// <summary>
    /// The statements run in a fixed order. Ground waypoints copy aircraft.elevation while it still
    /// has its incoming value, and the list is built and trimmed before the runway fields are set.
    /// Each GameObject.Find looks up an active object by path and returns null if none matches, so
    /// a missing or inactive child makes the following .transform throw and stops Awake at that
    /// point.
    /// </summary>
    protected override void Awake() {
        // Calls the base class's Go rather than base.Awake, before any field here is set.
        base.Go();

        // Stored in an inherited field; nothing in this class reads it.
        runwayAlignment = 90f;

        // Used as the parent-object prefix in every lookup below except the shared "all/" points,
        // so "Arr_10C/ld" names the child "ld" of "Arr_10C".
        path = "Arr_10C";

        // The six approach points ld, lb, finalLb, rd, rb and finalRb keep the scene object's own
        // y, unlike the ground points further down.
        pathPoint = GameObject.Find(path + "/ld").transform;
        // A Waypoint is built from the three position components plus the object's name, so
        // renaming a scene child changes both the lookup and the stored name.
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

        // From here on, the runway, exit and taxi points take their height from aircraft.elevation
        // instead of the object's y, so the whole ground segment shares one height however the
        // markers are placed in the scene.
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

        // Of these taxi-phase points, only holdForOther3, pastHoldForOther3, turn1 and
        // parkingQueue are put on the route below; the others are built but not added to
        // waypointList in this class.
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

        // The outer and inner points come from the shared "all" object rather than this route's
        // own object and keep their scene y. Only outer8, outer18 and inner3 to inner7 are
        // referenced here, all in addGateWaypoints.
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
        // In addGateWaypoints, inner3 to inner7 form a chain that each longer gate route extends
        // by one point.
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
        // The gate alignment points use aircraft.elevation for height, like the other ground
        // points.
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

        // The gate stop positions are not taken raw. Their x and z each go through
        // AdjustPositionByAngle together with aircraft.aircraftType and a per-gate constant, while
        // y is aircraft.elevation.
        pathPoint = GameObject.Find("all/gateStop1").transform;
        // Gates 1 to 3 all pass 303f; x and z are adjusted by separate calls that take the same
        // constant, so both calls must change together if a gate's value changes.
        gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop2").transform;
        gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop3").transform;
        gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop4").transform;
        // Gates 4 and 5 share 24f.
        gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop5").transform;
        gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop6").transform;
        // Gates 6 to 8 share 105f.
        gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop7").transform;
        gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop8").transform;
        gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop9").transform;
        // Gate 9 alone uses 211f.
        gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 211f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 211f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop10").transform;
        // Gates 10 and 11 share 270f.
        gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop11").transform;
        gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop12").transform;
        // Gate 12 alone uses 319f.
        gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 319f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 319f), pathPoint.name);

        // These three points are built and stored but not added to waypointList in this class.
        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Creates a new list, replacing any earlier one, so every entry below is added fresh for
        // this aircraft.
        waypointList = new List<Waypoint>();

        // Must run before checkForCone, because that method removes entries from the front of the
        // list and expects them to be the circuit points added here.
        addNearestCircuitPointsToList();

        // Runs while the list holds only circuit points; if it ran after the AddRange below,
        // RemoveAt(0) could drop final or other landing points instead.
        checkForCone();

        // The fixed sequence after the circuit: final approach points, threshold, the two
        // deceleration points, the runway exit, one hold point and the point past it, a turn, and
        // the parking queue, in the order the aircraft visits them.
        Waypoint[] onPath = { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit,
                              holdForOther3, pastHoldForOther3, turn1, parkingQueue };
        // AddRange appends after whatever circuit points remain, so the route goes circuit, then
        // approach, then landing, then taxi, with the gate tail from addGateWaypoints added at the
        // end.
        waypointList.AddRange(onPath);

        // Set only after every Waypoint above has copied the old aircraft.elevation, so the reset
        // does not change any waypoint built here.
        aircraft.elevation = 0;
        // The remaining assignments describe this route's runway use to the aircraft; their string
        // values are stored as given.
        aircraft.apron = 1;
        aircraft.runwayUsing = "10C";
        aircraft.runwayCrossing = "10L";
        aircraft.runwayCrossing2 = "224";
        aircraft.runwayCrossing3 = "446";
    }

    /// <summary>
    /// Only calls the base Update; the override adds no per-frame logic.
    /// </summary>
    protected override void Update() {
        base.Update();
    }

    /// <summary>
    /// Appends the taxi route from the parking area to the assigned gate onto the end of
    /// waypointList, so it depends on the list already existing. Every route starts with outer18
    /// and ends with that gate's gateAlign and gateStop points.
    /// </summary>
    public override void addGateWaypoints() {
        // Gate numbers outside 1 to 12 fall to default and add nothing, so the route then ends at
        // whatever waypointList last held.
        switch (aircraft.gate) {
            // Gate 1 is the only one that goes through outer8 before aligning.
            case 1:
                waypointList.Add(outer18);
                waypointList.Add(outer8);
                waypointList.Add(gateAlign1);
                waypointList.Add(gateStop1);
                break;
            // Gates 2 and 3 go straight from outer18 to their alignment point without any inner
            // point.
            case 2:
                waypointList.Add(outer18);
                waypointList.Add(gateAlign2);
                waypointList.Add(gateStop2);
                break;
            case 3:
                waypointList.Add(outer18);
                waypointList.Add(gateAlign3);
                waypointList.Add(gateStop3);
                break;
            // Gates 4 to 8 walk the inner chain one point further each time: gate 4 stops after
            // inner3, and gate 8 reaches inner7.
            case 4:
                waypointList.Add(outer18);
                waypointList.Add(inner3);
                waypointList.Add(gateAlign4);
                waypointList.Add(gateStop4);
                break;
            case 5:
                waypointList.Add(outer18);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(gateAlign5);
                waypointList.Add(gateStop5);
                break;
            case 6:
                waypointList.Add(outer18);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(gateAlign6);
                waypointList.Add(gateStop6);
                break;
            case 7:
                waypointList.Add(outer18);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(gateAlign7);
                waypointList.Add(gateStop7);
                break;
            // Gate 8 goes through inner3 to inner7, five inner points in all, before gateAlign8.
            case 8:
                waypointList.Add(outer18);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(gateAlign8);
                waypointList.Add(gateStop8);
                break;
            // Gate 9 uses the same inner3 to inner7 sequence as gate 8 and differs only in its
            // alignment and stop points.
            case 9:
                waypointList.Add(outer18);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(gateAlign9);
                waypointList.Add(gateStop9);
                break;
            // Gates 10, 11 and 12 take inner3 to inner5, the same as gate 6, and then turn off to
            // their own alignment points.
            case 10:
                waypointList.Add(outer18);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(gateAlign10);
                waypointList.Add(gateStop10);
                break;
            case 11:
                waypointList.Add(outer18);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(gateAlign11);
                waypointList.Add(gateStop11);
                break;
            case 12:
                waypointList.Add(outer18);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(gateAlign12);
                waypointList.Add(gateStop12);
                break;
            // Adds no waypoints and does not report the unknown gate.
            default:
                break;
        }
    }

    /// <summary>
    /// Decides how much of the circuit to skip by comparing the value that directPoint(final)
    /// returns against fixed bands. With a value of 100, the first branch removes two front entries
    /// and sets baseLeg. With 20 or 170, the second branch removes one entry and sets baseLeg. With
    /// 250, neither branch matches, so nothing is removed and the phase stays downWind. An exact 30
    /// fails the first test but passes the second because it is below 190.
    /// </summary>
    public override void checkForCone() {
        // Set first as the default, so only the two trimming branches below change it.
        aircraft.flightPhase = FlightPhase.downWind;
        // directPoint(final) is called up to four times here and in the else-if with the same
        // argument.
        if (directPoint(final) > 30 && directPoint(final) < 150) {
            // Calling RemoveAt(0) twice drops the first two entries. The list needs at least two,
            // or List throws ArgumentOutOfRangeException.
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        else if (directPoint(final) > 350 || directPoint(final) < 190) {
            // Removes only the first entry, so this needs a non-empty list.
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        // Cleared on every call whichever branch ran.
        aircraft.changingRunways = false;
    }
}
