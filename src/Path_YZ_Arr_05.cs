/*
 * Builds the arrival route for runway 05 from marker objects in the Unity scene and stores it in
 * fields inherited from AircraftPath. Awake looks up each marker by name, under the "Arr_05" group
 * or the shared "all" group, and copies its position into a Waypoint. It then assembles
 * waypointList in three steps: nearby circuit points, a trim by checkForCone, and a fixed chain
 * from final approach to parking. addGateWaypoints appends the taxi route for the assigned gate to
 * the end of that same list. Ground-level points take their height from aircraft.elevation, which
 * Awake later sets to 0, so the order of these steps matters.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Adds no per-frame logic of its own. It fills inherited waypoint fields, chooses the list
/// contents and picks the starting flight phase.
/// </summary>
public class Path_YZ_Arr_05 : AircraftPath
{
    /// <summary>
    /// Scratch reference reused by every lookup in Awake. It holds only the most recent marker
    /// found and is not read anywhere else in this file.
    /// </summary>
    Transform pathPoint;

    /// <summary>
    /// Every GameObject.Find here must succeed. Find returns null for a missing name, and the
    /// .transform access that follows then throws. That stops Awake partway, leaving later
    /// waypoints, the list and the aircraft settings unset.
    /// </summary>
    protected override void Awake()
    {
        // Runs before any waypoint is built. The lines below read aircraft.elevation and
        // aircraft.aircraftType, so aircraft must already be usable at this point.
        base.Go();

        // Stored on the inherited field. The value is not read again in this file.
        runwayAlignment = 46;
        // Prefix for the runway-specific lookups below. For example, "Arr_05" + "/ld" finds the
        // child ld under the Arr_05 object. The shared taxi markers use the fixed prefix "all"
        // instead.
        path = "Arr_05";

        // These first six points keep each marker's own scene height (position.y), unlike the
        // ground points built from final onward.
        pathPoint = GameObject.Find(path + "/ld").transform;
        ld = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/lb").transform;
        lb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/finalLb").transform;
        finalLb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        // A second set of three, built the same way from the same runway group.
        pathPoint = GameObject.Find(path + "/rd").transform;
        rd = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rb").transform;
        rb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/finalRb").transform;
        finalRb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/final").transform;
        // From here on, the height is aircraft.elevation rather than the marker's y. The float is
        // read at this moment, so the reset of elevation to 0 near the end of Awake does not
        // change these points.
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


        // Four hold points, each paired with a past-hold point, placed at ground height like the
        // approach chain.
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


        // Turn points at ground height. Of these, only turn1 enters the route built below, between
        // makeAircraftATaxiIn and parkingQueue.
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
        // Outer and inner points come from the shared "all" group rather than the runway group.
        // Like the first six points, they keep the marker's own y.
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

        // Inner points. addGateWaypoints walks through them in descending order for gates 1 to 9.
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

        // Alignment points at ground height, one for each gate from 1 to 12. Each matches the
        // gateAlignN that addGateWaypoints adds just before the stop for that gate.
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
        // Stop points are not copied straight from the marker. Both x and z pass through
        // AdjustPositionByAngle together with the aircraft type and a per-gate number, so the same
        // marker can yield different stops for different aircraft types. Gates 1 and 2 both pass
        // 270, and gates 11 and 12 both pass 175.
        gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop2").transform;
        gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop3").transform;
        gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 337), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 337), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop4").transform;
        gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 21), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 21), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop5").transform;
        gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 1), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 1), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop6").transform;
        gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 69), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 69), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop7").transform;
        gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 356), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 356), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop8").transform;
        gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 93), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 93), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop9").transform;
        gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 29), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 29), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop10").transform;
        gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 92), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 92), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop11").transform;
        gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 175), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 175), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop12").transform;
        gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 175), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 175), pathPoint.name);


        // A new list replaces any earlier one, so the route below is built from empty.
        waypointList = new List<Waypoint>();

        // Must run before checkForCone, which removes entries from the front of this list.
        addNearestCircuitPointsToList();

        // Runs while the list holds only the circuit points just added. The one or two RemoveAt(0)
        // calls inside it therefore drop leading circuit points, never the approach chain that is
        // appended next.
        checkForCone();

        // Fixed tail of every arrival, in list order: three final points, the threshold, the two
        // deceleration markers, the exit, makeAircraftATaxiIn, turn1 and then parkingQueue. That
        // is ten entries in all.
        Waypoint[] list = new[] 
        {
            final,
            final2,
            final3,
            threshold,
            delayDeceleration,
            decelerateForExit,
            exit,
            makeAircraftATaxiIn,
            turn1,
            parkingQueue
        };
        // AddRange keeps the array order and places these entries after the circuit points that
        // survived the trim. The Add calls in addGateWaypoints also go to the end, after whatever
        // the list already holds.
        waypointList.AddRange(list);

        // The reset comes after every waypoint has read elevation. If it moved above the
        // constructions, every ground point would sit at height 0 instead of at the earlier
        // elevation.
        aircraft.elevation = 0;
        // These aircraft settings are assigned once the route is built. Nothing in this file reads
        // them back.
        aircraft.apron = 1;
        // Matches the runway group that this class reads its markers from.
        aircraft.runwayUsing = "05";
        aircraft.runwayCrossing = "kjy";
        aircraft.runwayCrossing2 = "rth";
        aircraft.runwayCrossing3 = "fre";
    }

    /// <summary>
    /// Only forwards to base.Update and adds nothing per frame.
    /// </summary>
    protected override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// Appends the taxi route for aircraft.gate to the end of waypointList without clearing it.
    /// Every known gate ends with its own gateAlign and then its gateStop. Gates 1 to 9 enter at
    /// inner10 and go further down the inner chain the lower the gate number. Gates 10 to 12 start
    /// from an outer point instead.
    /// </summary>
    public override void addGateWaypoints()
    {
        // A gate outside 1 to 12 reaches default and appends nothing, so the route then ends with
        // whatever was last in the list.
        switch (aircraft.gate)
        {
            // The longest route: nine inner points from inner10 down to inner2, then align and
            // stop, for eleven entries.
            case 1:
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

            // The same descent as gate 1 but stopping at inner3, for ten entries.
            case 3:
                waypointList.Add(inner10);
                waypointList.Add(inner9);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(inner3);
                waypointList.Add(gateAlign3);
                waypointList.Add(gateStop3);
                break;

            // Gates 4 and 5 leave the chain at inner6, adding seven entries each. For example,
            // gate 4 adds inner10, inner9, inner8, inner7, inner6, gateAlign4 and gateStop4.
            case 4:
                waypointList.Add(inner10);
                waypointList.Add(inner9);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(inner6);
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

            // Gates 6 and 7 leave after inner8, adding five entries each.
            case 6:
                waypointList.Add(inner10);
                waypointList.Add(inner9);
                waypointList.Add(inner8);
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

            // Gates 8 and 9 need only inner10 before aligning, adding three entries each.
            case 8:
                waypointList.Add(inner10);
                waypointList.Add(gateAlign8);
                waypointList.Add(gateStop8);
                break;

            case 9:
                waypointList.Add(inner10);
                waypointList.Add(gateAlign9);
                waypointList.Add(gateStop9);
                break;

            // Gate 10 is the only gate that uses outer23 and inner13 rather than starting at
            // inner10.
            case 10:
                waypointList.Add(outer23);
                waypointList.Add(inner13);
                waypointList.Add(gateAlign10);
                waypointList.Add(gateStop10);
                break;

            // Gates 11 and 12 pass outer26 before reaching inner10.
            case 11:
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

            default:
                break;
        }
    }

    /// <summary>
    /// Uses the result of directPoint(final) to decide how many leading circuit points to drop, and
    /// sets the flight phase to match. The first test accepts values above 346 or below 106,
    /// wrapping around the ends of the range. The else branch runs only when the value is between
    /// 106 and 346 inclusive, and it accepts the parts of that span below 146 or above 306.
    /// </summary>
    public override void checkForCone()
    {
        // Starting phase, kept when neither test matches. In that case nothing is removed.
        aircraft.flightPhase = FlightPhase.downWind;

        // directPoint is called again for each comparison rather than stored once. For example, 50
        // fails the >346 test but passes <106, so two entries are removed and the phase becomes
        // baseLeg. A value of 200 fails both this test and the one below, so the list is left as
        // it is.
        if (directPoint(final) > 346 || directPoint(final) < 106)
        {
            // Both calls remove index 0, so together they drop the first two circuit points. The
            // list must hold at least two entries here, or List.RemoveAt throws
            // ArgumentOutOfRangeException.
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }

        else if (directPoint(final) > 306 || directPoint(final) < 146)
        {
            // For example, 120 failed the first test because it lies between 106 and 346, and it
            // passes here because 120 < 146, so only the first entry is removed. The list needs at
            // least one entry for this call.
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }

        // Cleared on every call, whichever branch ran, including when nothing was removed.
        aircraft.changingRunways = false;
    }
}
