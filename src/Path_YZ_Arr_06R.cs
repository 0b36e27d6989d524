/*
 * Builds the waypoint route for an aircraft landing on runway 06R. On Awake it reads the positions
 * of named scene objects into Waypoint fields: runway-specific points under "Arr_06R" and shared
 * taxi and gate points under "all". It then fills waypointList in a fixed order. First come the
 * nearest circuit points chosen by the base class, trimmed by checkForCone according to
 * directPoint(final). Then come the final approach, landing roll, exit, hold and parking queue
 * points, and addGateWaypoints later appends the taxi route to aircraft.gate. Ground points
 * capture aircraft.elevation before Awake resets it to zero, so the order of steps in Awake
 * matters.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The Waypoint fields, waypointList, aircraft and directPoint are not declared here, so they come
/// from AircraftPath; this class only fills them in for one runway.
/// </summary>
public class Path_YZ_Arr_06R : AircraftPath {

    /// <summary>
    /// Scratch reference reused by every lookup in Awake; afterwards it still holds the last
    /// transform found and nothing else in this class reads it.
    /// </summary>
    Transform pathPoint;

    // Use this for initialization
    protected override void Awake()
    {
        // Calls base.Go() rather than base.Awake(); aircraft must be non-null by the time the
        // ground waypoints below read aircraft.elevation and aircraft.aircraftType.
        base.Go();
        // Only assigned here; nothing in this class reads it back.
        runwayAlignment = 46f;
        // Prefix for every runway-specific lookup below, so the scene parent must carry exactly
        // this name, e.g. "Arr_06R/ld".
        path = "Arr_06R";

        // GameObject.Find returns null when nothing matches the path, and reading .transform on
        // null throws, so every child named here must exist in the scene when Awake runs. These
        // first six approach points keep their scene y.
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

        // From final onward the runway points replace the scene y with aircraft.elevation, so the
        // landing and taxi legs sit at the aircraft's current ground height rather than at the
        // marker's own height.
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

        // Four hold/past-hold pairs are built, but the arrival list assembled below takes only
        // pair 3.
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

        // Shared points come from the "all" parent, not from path, so every path that looks them
        // up this way gets the same positions; outer and inner points keep their scene y.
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

        pathPoint = GameObject.Find("all/outer19").transform;
        outer19 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer20").transform;
        outer20 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer21").transform;
        outer21 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer22").transform;
        outer22 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);


        pathPoint = GameObject.Find("all/outer23").transform;
        outer23 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer24").transform;
        outer24 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer25").transform;
        outer25 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer26").transform;
        outer26 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer27").transform;
        outer27 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer28").transform;
        outer28 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer29").transform;
        outer29 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);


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

        // Gate alignment points use aircraft.elevation like the runway points. In addGateWaypoints
        // each one comes directly before its matching gate stop.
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

        // Gate stops are shifted by AdjustPositionByAngle using the aircraft type and a per-gate
        // angle, so the stop position depends on the aircraft model. The same angle goes to both
        // the X and Z adjusters, and y again uses aircraft.elevation.
        pathPoint = GameObject.Find("all/gateStop1").transform;
        gateStop1 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270f),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop2").transform;
        gateStop2 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270f),
            pathPoint.name);

        // Each gate passes its own angle. Gates 1 and 2 share 270f, and gates 11 and 12 share
        // 175f.
        pathPoint = GameObject.Find("all/gateStop3").transform;
        gateStop3 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 337f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 337f),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop4").transform;
        gateStop4 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 21f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 21f),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop5").transform;
        gateStop5 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 1f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 1f),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop6").transform;
        gateStop6 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 69f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 69f),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop7").transform;
        gateStop7 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 356f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 356f),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop8").transform;
        gateStop8 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 93f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 93f),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop9").transform;
        gateStop9 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 29f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 29f),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop10").transform;
        gateStop10 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 92f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 92f),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop11").transform;
        gateStop11 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 175f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 175f),
            pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop12").transform;
        gateStop12 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 175f),
            aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 175f),
            pathPoint.name);

        // Recreated here so the list starts empty before the circuit points go in; the order of
        // the next three steps matters.
        waypointList = new List<Waypoint>();
        // Puts the circuit points at the front of the list, where checkForCone expects to find
        // them at index 0.
        addNearestCircuitPointsToList();
        // Must run after the circuit points are added and before the fixed array is appended,
        // because it trims from index 0; called later, it would remove final and final2 instead of
        // circuit points.
        checkForCone();

        // Fixed runway sequence that follows the circuit: three finals, threshold, two
        // deceleration points, exit, hold pair 3 and the parking queue. Gate points are not
        // included here; addGateWaypoints appends them.
        Waypoint[] array = { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, holdForOther3, pastHoldForOther3, parkingQueue };
        waypointList.AddRange(array);


        // Reset only after every ground waypoint has copied aircraft.elevation. Moving this line
        // above them would put all those points at y 0. Example: with elevation 5 on entry, final
        // through gateStop12 get y 5, and the field then holds 0.
        aircraft.elevation = 0;
        // All three crossing fields below are given the same runway, 06L.
        aircraft.apron = 1;
        aircraft.runwayUsing = "06R";
        aircraft.runwayCrossing = "06L";
        aircraft.runwayCrossing2 = "06L";
        aircraft.runwayCrossing3 = "06L";

    }

    // Update is called once per frame
    protected override void Update() {
        // Adds no per-frame behaviour of its own; the base Update does all the work.
        base.Update();
    }

    /// <summary>
    /// Appends the taxi route to aircraft.gate after whatever waypointList already holds. Each
    /// route ends with the gate's align point and then its type-adjusted stop point.
    /// </summary>
    public override void addGateWaypoints() {
        // Gates 4 to 12 all enter through outer9, gates 1 and 2 through inner2, and gate 3 through
        // outer6. Gates that share an entry differ only in their later points.
        switch(aircraft.gate) {
            // Gate 1 passes inner2 and then inner1, giving four points in total; gate 2 skips
            // inner1 and adds three.
            case 1:
                waypointList.Add(inner2);
                waypointList.Add(inner1);
                waypointList.Add(gateAlign1);
                waypointList.Add(gateStop1);
                break;
            case 2:
                waypointList.Add(inner2);
                waypointList.Add(gateAlign2);
                waypointList.Add(gateStop2);
                break;
            case 3:
                waypointList.Add(outer6);
                waypointList.Add(inner3);
                waypointList.Add(gateAlign3);
                waypointList.Add(gateStop3);
                break;
            // Gates 4 to 9 add four points each. Gates 6 and 7 share outer20 and gates 8 and 9
            // share outer25 before their own align and stop points.
            case 4:
                waypointList.Add(outer9);
                waypointList.Add(outer28);
                waypointList.Add(gateAlign4);
                waypointList.Add(gateStop4);
                break;
            case 5:
                waypointList.Add(outer9);
                waypointList.Add(outer29);
                waypointList.Add(gateAlign5);
                waypointList.Add(gateStop5);
                break;
            case 6:
                waypointList.Add(outer9);
                waypointList.Add(outer20);
                waypointList.Add(gateAlign6);
                waypointList.Add(gateStop6);
                break;
            case 7:
                waypointList.Add(outer9);
                waypointList.Add(outer20);
                waypointList.Add(gateAlign7);
                waypointList.Add(gateStop7);
                break;
            case 8:
                waypointList.Add(outer9);
                waypointList.Add(outer25);
                waypointList.Add(gateAlign8);
                waypointList.Add(gateStop8);
                break;
            case 9:
                waypointList.Add(outer9);
                waypointList.Add(outer25);
                waypointList.Add(gateAlign9);
                waypointList.Add(gateStop9);
                break;
            // Gates 10 to 12 get the longest tails, six points each, branching after outer18. Gate
            // 10 goes via outer23 and inner11; gates 11 and 12 go via outer26 and inner13.
            case 10:
                waypointList.Add(outer9);
                waypointList.Add(outer18);
                waypointList.Add(outer23);
                waypointList.Add(inner11);
                waypointList.Add(gateAlign10);
                waypointList.Add(gateStop10);
                break;
            case 11:
                waypointList.Add(outer9);
                waypointList.Add(outer18);
                waypointList.Add(outer26);
                waypointList.Add(inner13);
                waypointList.Add(gateAlign11);
                waypointList.Add(gateStop11);
                break;
            case 12:
                waypointList.Add(outer9);
                waypointList.Add(outer18);
                waypointList.Add(outer26);
                waypointList.Add(inner13);
                waypointList.Add(gateAlign12);
                waypointList.Add(gateStop12);
                break;
            // Any other gate number, including 0 or a negative value, adds nothing and leaves the
            // list unchanged.
            default:
                break;
        }
    }

    /// <summary>
    /// Decides how many leading circuit points to skip by testing directPoint(final) against two
    /// ranges that wrap past 360 through 0, and sets the flight phase to match.
    /// </summary>
    public override void checkForCone() {

        // Default when the value falls in neither range: every circuit point is kept and the
        // aircraft starts on the downwind leg.
        aircraft.flightPhase = FlightPhase.downWind;
        // Inner range: above 346 or below 106, an arc 120 wide through 0 (14 above 346 plus 106
        // below). Example: a value of 100 lands here, so two points are dropped and the phase
        // becomes baseLeg. directPoint is evaluated again in each comparison.
        if (directPoint(final) > 346 || directPoint(final) < 106)
        {
            // Dropping two entries requires at least two circuit points in the list; otherwise
            // List.RemoveAt throws ArgumentOutOfRangeException.
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        else if(directPoint(final) > 306 || directPoint(final) < 146)
        {
            // Removes only the first circuit point, so at least one must be present.
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        // Cleared on every path through this method, whichever range matched.
        aircraft.changingRunways = false;
    }
}
