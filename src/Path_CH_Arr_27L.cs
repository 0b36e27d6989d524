/*
 * Builds the ordered route of Waypoints that an aircraft follows on runway 27L. The route runs
 * from its circuit onto final, through the threshold, deceleration and exit points, along taxi
 * turns to a parking queue and, when addGateWaypoints is called, on to one of twelve gates. Awake
 * reads every point from named scene objects under the Arr_27L group and the shared all group,
 * taking some heights from the object and others from aircraft.elevation. It then fills
 * waypointList with the nearest circuit points, lets checkForCone trim them and set the starting
 * flight phase, and appends the fixed final-to-queue sequence. Awake ends by writing runway,
 * crossing and apron fields onto aircraft, which addGateWaypoints later complements by reading
 * aircraft.gate.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_CH_Arr_27L : AircraftPath
{
    /// <summary>
    /// Scratch reference that Awake reuses for each scene lookup; it is overwritten before every
    /// Waypoint is built, so only the last lookup survives Awake.
    /// </summary>
    private Transform pathPoint;
    
    public Path_CH_Arr_27L()
    {
    }

    /// <summary>
    /// Builds every Waypoint by copying a scene object's position at this moment, so moving those
    /// objects later does not move the route. Each GameObject.Find must succeed: Find returns null
    /// for a missing or inactive object, and reading .transform on it throws and stops the rest of
    /// Awake, leaving later fields and the list unset.
    /// </summary>
    protected override void Awake()
    {
        // Go runs first, before any line here reads aircraft or any inherited field.
        Go();
        runwayAlignment = 270f;
        // Prefix for the scene lookups below that are specific to this route, so "Arr_27L/final"
        // names the child final under the Arr_27L object; the taxiway and gate lookups use the
        // fixed "all" prefix instead.
        path = "Arr_27L";

        // centerline waypoints
        pathPoint = GameObject.Find(path + "/ld").transform;
        // The six centerline points keep the scene object's own y, unlike the final-to-queue
        // points below, which replace y with aircraft.elevation.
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
        // From here through parkingQueue, x and z come from the scene object but y is
        // aircraft.elevation as it stands during Awake; each Waypoint takes that float by value,
        // so later changes to aircraft.elevation do not reach these points.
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
        pathPoint = GameObject.Find(path + "/turn5").transform;
        turn5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn6").transform;
        turn6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn7").transform;
        turn7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/parkingQueue").transform;
        parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //taxiway waypoints
        pathPoint = GameObject.Find("all/outer1").transform;
        // Taxiway points come from the shared "all" group rather than the route's own group, and
        // they keep the scene object's height like the centerline points.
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

        // Inner taxiway points follow the same pattern as the outer ones, with the object's own
        // height.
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

        // gate waypoints
        pathPoint = GameObject.Find("all/gateAlign1").transform;
        // Gate alignment points are placed at aircraft.elevation, as the landing and taxi-in
        // points are, rather than at the scene object's height.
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
        // Each gate stop sends its x and z separately through AdjustPositionByAngle together with
        // the aircraft type and a fixed angle. Gates 1 to 3 use 303, gates 4 and 5 use 24, gates 6
        // to 8 use 105, gate 9 uses 211, gates 10 and 11 use 270 and gate 12 uses 319. The X and Z
        // calls for one gate must carry the same angle.
        gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop2").transform;
        gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop3").transform;
        gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop4").transform;
        // Gates 4 and 5 switch to an angle of 24 in both the X and Z adjustments.
        gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop5").transform;
        gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop6").transform;
        // Gates 6 to 8 share an angle of 105.
        gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop7").transform;
        gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop8").transform;
        gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop9").transform;
        // Gate 9 alone uses 211.
        gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 211f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 211f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop10").transform;
        // Gates 10 and 11 share an angle of 270, the same value as runwayAlignment but written
        // here as a separate literal.
        gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop11").transform;
        gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop12").transform;
        // Gate 12 alone uses 319.
        gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 319f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 319f), pathPoint.name);

        // runwayCrossing waypoints
        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        // These runway-crossing points come from the route's own group and sit at
        // aircraft.elevation.
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // A fresh list is created, so whatever waypointList held before Awake is discarded; the
        // next three steps must run in this order.
        waypointList = new List<Waypoint>();

        // The circuit points come first, so at this point the head of the list holds only these
        // entries, which checkForCone may remove.
        addNearestCircuitPointsToList();
        // checkForCone runs before the fixed sequence is appended, so its RemoveAt(0) calls drop
        // only circuit points and never final or the points after it.
        checkForCone();
        // Appended in the order they are flown: the landing points from final to exit, then the
        // taxi-in points ending at parkingQueue. Gate waypoints are added after these only when
        // addGateWaypoints runs.
        waypointList.AddRange(new Waypoint[] {
            final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit,
            // CircuitWaypoints added
            turn1, holdForOther3, pastHoldForOther3,
            turn6, turn7, parkingQueue
        });

        // enter line data
        aircraft.elevation = 0f;
        // The elevation of zero written just above is safe only because it comes after every
        // Waypoint has copied the earlier value; moving it higher would put the final-to-queue,
        // gateAlign and gateStop points at height zero. The apron number is fixed to 1 for this
        // route.
        aircraft.apron = 1;
        // Runway and crossing identifiers are plain strings stored on aircraft for other code to
        // read; this file only writes them.
        aircraft.runwayUsing = "27L";
        aircraft.runwayCrossing = "22R";
        aircraft.runwayCrossing2 = "124";
        aircraft.runwayCrossing3 = "670";        
    }

    /// <summary>
    /// Adds nothing of its own; each frame's behaviour is the inherited Update.
    /// </summary>
    protected override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// Appends taxi and gate points to the end of waypointList according to aircraft.gate, so it
    /// should run after Awake has created the list. Any gate value outside 1 to 12 matches no case
    /// and leaves the list unchanged. Each case ends with its own gateAlign and gateStop, so the
    /// aircraft lines up before it stops.
    /// </summary>
    public override void addGateWaypoints()
    {
        // Almost every route starts outer11 then outer10 and walks up the outer numbers until it
        // reaches the taxiway nearest the gate. For example, gate 3 runs outer11, outer10, outer1
        // to outer6, gateAlign3, gateStop3, which adds ten entries.
        switch (aircraft.gate)
        {
            // Gate 1 takes the longest outer run, through outer8, for twelve entries in all.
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
            // Gate 2 stops one outer point earlier than gate 1, at outer7.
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
            // Gates 4 and 5 share the same outer run, ending at outer4, and differ only in their
            // align and stop points.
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
            // Gate 6 leaves the outer run at outer1.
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
            // Gate 9 is the only case that skips outer10 and goes from outer11 straight to its
            // alignment point.
            case 9:
                waypointList.Add(outer11);
                waypointList.Add(gateAlign9);
                waypointList.Add(gateStop9);
                break;
            // Gates 10 and 11 share a run ending at outer2; gate 12 below adds outer3 to it.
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
        }
    }

    /// <summary>
    /// Chooses where the aircraft joins the circuit from the value directPoint returns for final,
    /// dropping circuit points from the head of waypointList to match. The phase starts as downWind
    /// and changes to baseLeg only when one of the two branches removes points. The list must hold
    /// at least two entries for the first branch and one for the second, or RemoveAt throws.
    /// </summary>
    public override void checkForCone()
    {
        // Default outcome: if the value falls in neither range, nothing is removed and the
        // aircraft flies the full circuit. For example, a value of 100 fails both tests.
        aircraft.flightPhase = FlightPhase.downWind;
        // Values strictly between 210 and 330 take this branch. For example, 250 removes two
        // points. The boundaries 210 and 330 themselves fail here but pass the ">170" test below.
        if (directPoint(final) > 210f && directPoint(final) < 330f)
        {
            // Both removals take index 0: after the first, the second entry moves to index 0, so
            // the two leading points go.
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0); // remove two because you are removing the next two waypoints
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        else if (directPoint(final) > 170f || directPoint(final) < 10f)
        {
            // Reached for values above 170 and outside (210, 330), or below 10. For example, 200
            // and 340 both land here and drop one point, as does 5. Values from 10 to 170
            // inclusive skip both branches.
            waypointList.RemoveAt(0); // remove one because next waypoint is Final
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        // Cleared on every path through the method, whether or not any waypoint was removed.
        aircraft.changingRunways = false;
    }
}
