/*
 * Builds the waypoint route an aircraft follows for runway 33, from the approach through the
 * landing roll and taxi to a gate. Awake reads the positions of named scene markers into the
 * inherited waypoint fields. It then assembles waypointList from circuit points and the approach,
 * landing and taxi points, and finally sets the aircraft's runway and apron values. Markers are
 * found by path under the "Arr_33" object and the shared "all" object, and most ground points take
 * their height from aircraft.elevation instead of the marker's own y. checkForCone is called while
 * the list holds only circuit points: it trims the head of the list and picks the starting flight
 * phase from directPoint(final). addGateWaypoints is a separate step that appends outer taxi
 * points and one gate's align and stop points, chosen by aircraft.gate.
 */
using UnityEngine;

public class Path_CH_Arr_33 : AircraftPath
{
    /// <summary>
    /// Scratch reference reused for every marker lookup in Awake; once Awake finishes it still
    /// points at the last marker found, cancelCrossTwice, and no other method in this class reads
    /// it.
    /// </summary>
    Transform pathPoint;

    public Path_CH_Arr_33()
    {
    }

    /// <summary>
    /// Runs all lookups in one pass. GameObject.Find only sees active objects, so a missing or
    /// inactive marker gives null and the .transform access throws, which stops Awake before
    /// waypointList and the runway settings are assigned.
    /// </summary>
    protected override void Awake()
    {
        // Calls the base Go rather than base.Awake. The many reads of aircraft.elevation below
        // need aircraft to be set and its elevation to already hold the height wanted for ground
        // points, because this method resets elevation to 0 at the end.
        base.Go();
        // Stores 321, but checkForCone compares against its own literal bounds, so changing this
        // value alone does not move them.
        runwayAlignment = 321f;
        // Prefix for the runway-specific marker names, so path + "/ld" finds the child ld of the
        // Arr_33 object; the shared outer, inner and gate markers use the fixed "all/" prefix
        // instead.
        path = "Arr_33";

        // These first six points keep the marker's own y, unlike the ground points from final
        // onward, which replace it with aircraft.elevation.
        pathPoint = GameObject.Find(path + "/ld").transform;
        // The marker's scene name is passed in as the waypoint's name, so renaming a marker
        // changes both the lookup string needed here and the name the waypoint carries.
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
        // From here on y is aircraft.elevation, so all these points share the single height read
        // while Awake runs, wherever the marker sits vertically in the scene.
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
        // Each holdForOther marker is paired with a matching pastHoldForOther marker; none of
        // these eight is placed in waypointList in this class, so they reach other code only as
        // fields.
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
        // turn1 to turn3 are appended to waypointList at the end of Awake, in that order, after
        // makeAircraftATaxiIn.
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/parkingQueue").transform;
        parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //********************************************************
        // outer
        //********************************************************
        pathPoint = GameObject.Find("all/outer1").transform;
        // Shared points from the "all" object keep the marker's y. addGateWaypoints appends them
        // in the order outer11, outer10, outer1, outer2 and onward, not in numeric order, and its
        // gate cases use only outer1 to outer8, outer10 and outer11.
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
        //********************************************************
        // end outer
        //********************************************************


        //********************************************************
        // inner
        //********************************************************
        pathPoint = GameObject.Find("all/inner1").transform;
        // The inner points keep the marker's y; addGateWaypoints in this class routes through
        // outer points only.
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
        //********************************************************
        // end inner
        //********************************************************


        //********************************************************
        // gateAligns
        //********************************************************
        pathPoint = GameObject.Find("all/gateAlign1").transform;
        // Each gateAlign is added just before the gateStop with the same number, and it is
        // flattened to aircraft.elevation like the runway ground points.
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
        //********************************************************
        // end gateAligns
        //********************************************************


        //********************************************************
        // gateStops
        //********************************************************
        pathPoint = GameObject.Find("all/gateStop1").transform;
        // Stop points pass their x and z through AdjustPositionByAngle together with
        // aircraft.aircraftType and a fixed number per gate. The numbers are 303 for gates 1 to 3,
        // 24 for gates 4 and 5, 105 for gates 6 to 8, 211 for gate 9, 270 for gates 10 and 11, and
        // 319 for gate 12.
        gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop2").transform;
        gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop3").transform;
        gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop4").transform;
        gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop5").transform;
        gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop6").transform;
        gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop7").transform;
        gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop8").transform;
        gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop9").transform;
        gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 211), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 211), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop10").transform;
        gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop11").transform;
        gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop12").transform;
        gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 319), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 319), pathPoint.name);
        //********************************************************
        // end gateStops
        //********************************************************
        

        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        // These three runway-path markers are flattened like the other ground points and, like the
        // hold points, are not added to waypointList here.
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Creates a fresh list each time Awake runs, which drops any earlier contents; the order
        // of the next three steps matters.
        waypointList = new System.Collections.Generic.List<Waypoint>();
        // Fills the list with circuit points first, and checkForCone relies on them sitting at the
        // head of the list.
        addNearestCircuitPointsToList();
        // Must run here, while the list holds only circuit points. It removes up to two entries at
        // index 0, which would otherwise strip the first approach points, and RemoveAt throws
        // ArgumentOutOfRangeException if the list holds fewer entries than it removes.
        checkForCone();
        // Appends the approach, landing roll and taxi points after whichever circuit points
        // survived; if addGateWaypoints is called afterwards, its points go after parkingQueue.
        waypointList.AddRange(new Waypoint[] { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn, turn1, turn2, turn3, parkingQueue });

        // Reset only after every waypoint above has copied the old elevation as its y; moving this
        // line earlier would put all the flattened points at 0.
        aircraft.elevation = 0f;
        aircraft.apron = 1;
        // Runway identifiers are stored as strings, and the three crossing values are the same for
        // this path whichever gate is used.
        aircraft.runwayUsing = "33";
        aircraft.runwayCrossing = "179";
        aircraft.runwayCrossing2 = "247";
        aircraft.runwayCrossing3 = "169";
    }

    /// <summary>
    /// Adds nothing to the base per-frame behaviour.
    /// </summary>
    protected override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// Appends to waypointList without clearing it, so a second call adds the gate route again.
    /// Every route starts at outer11 and, except for gate 9, continues to outer10. It then runs
    /// through outer1, outer2 and onward as far as the gate needs, and ends with that gate's align
    /// and stop points.
    /// </summary>
    public override void addGateWaypoints()
    {
        switch (aircraft.gate)
        {
            // Gates 1 to 3 take the longest routes: gate 1 runs outer1 to outer8, gate 2 stops at
            // outer7 and gate 3 at outer6, so each lower gate number adds one more outer point.
            case 1:
                waypointList.Add(outer11);
                waypointList.Add(outer10);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer4);
                waypointList.Add(outer5);
                waypointList.Add(outer6);
                waypointList.Add(outer7);
                waypointList.Add(outer8);
                waypointList.Add(gateAlign1);
                waypointList.Add(gateStop1);
                break;
            case 2:
                waypointList.Add(outer11);
                waypointList.Add(outer10);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer4);
                waypointList.Add(outer5);
                waypointList.Add(outer6);
                waypointList.Add(outer7);
                waypointList.Add(gateAlign2);
                waypointList.Add(gateStop2);
                break;
            case 3:
                waypointList.Add(outer11);
                waypointList.Add(outer10);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer4);
                waypointList.Add(outer5);
                waypointList.Add(outer6);
                waypointList.Add(gateAlign3);
                waypointList.Add(gateStop3);
                break;
            // Gates 4 and 5 share the route as far as outer4 and differ only in their align and
            // stop points.
            case 4:
                waypointList.Add(outer11);
                waypointList.Add(outer10);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer4);
                waypointList.Add(gateAlign4);
                waypointList.Add(gateStop4);
                break;
            case 5:
                waypointList.Add(outer11);
                waypointList.Add(outer10);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer4);
                waypointList.Add(gateAlign5);
                waypointList.Add(gateStop5);
                break;
            // Gate 6 leaves the outer chain right after outer1.
            case 6:
                waypointList.Add(outer11);
                waypointList.Add(outer10);
                waypointList.Add(outer1);
                waypointList.Add(gateAlign6);
                waypointList.Add(gateStop6);
                break;
            // Gates 7 and 8 turn off straight after outer10.
            case 7:
                waypointList.Add(outer11);
                waypointList.Add(outer10);
                waypointList.Add(gateAlign7);
                waypointList.Add(gateStop7);
                break;
            case 8:
                waypointList.Add(outer11);
                waypointList.Add(outer10);
                waypointList.Add(gateAlign8);
                waypointList.Add(gateStop8);
                break;
            // Gate 9 is the only case that skips outer10, going from outer11 directly to its align
            // point.
            case 9:
                waypointList.Add(outer11);
                waypointList.Add(gateAlign9);
                waypointList.Add(gateStop9);
                break;
            // Gates 10 and 11 stop at outer2, and gate 12 goes one point further, to outer3.
            case 10:
                waypointList.Add(outer11);
                waypointList.Add(outer10);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(gateAlign10);
                waypointList.Add(gateStop10);
                break;
            case 11:
                waypointList.Add(outer11);
                waypointList.Add(outer10);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(gateAlign11);
                waypointList.Add(gateStop11);
                break;
            case 12:
                waypointList.Add(outer11);
                waypointList.Add(outer10);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(gateAlign12);
                waypointList.Add(gateStop12);
                break;
            // Any other gate value, including 0 or a negative number, adds nothing, so the list
            // ends at whatever was last appended.
            default:
                break;
        }
    }

    /// <summary>
    /// Decides how much of the circuit to skip from a single number, directPoint(final), which is
    /// evaluated up to four times. The bounds are 321 plus or minus 60 and 100, wrapped past 360:
    /// for example, 321 + 60 = 381, and less 360 that gives 21.
    /// </summary>
    public override void checkForCone()
    {
        // Downwind is the default and stays only when neither test below matches, that is for
        // values from 61 to 221 inclusive, where the list is left untouched.
        aircraft.flightPhase = FlightPhase.downWind;


        // The widest band is tested first. A value of 10 is below 21, so the first two circuit
        // points are removed and the phase becomes baseLeg. A value of exactly 261 fails here and
        // falls through to the next test.
        if (directPoint(final) > 261 || directPoint(final) < 21)
        {
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        else if (directPoint(final) > 221 || directPoint(final) < 61)
        {
            // Reached only when the first test failed, so this band covers values above 221 up to
            // 261, or from 21 up to but not including 61. A value of 240 removes just the first
            // entry and still sets baseLeg.
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }

        // Cleared on every path through this method, whichever branch ran.
        aircraft.changingRunways = false;
    }
}
