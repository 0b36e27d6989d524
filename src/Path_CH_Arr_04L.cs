/*
 * Reads the positions of named scene objects and turns them into Waypoint values for an arrival on
 * the Arr_04L path, then fills the inherited waypointList in the order the points are laid out.
 * Points under the path's own group cover the circuit, approach, landing roll and taxi-in. Points
 * under the shared "all" group supply the taxi and gate routes. In Awake, checkForCone then
 * removes none, one or two circuit points from the front of the list, depending on
 * directPoint(final), and sets the starting flight phase. addGateWaypoints appends the route to
 * the aircraft's gate after whatever the list already holds, so it relies on Awake having built
 * the list first.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Arrival path for runway 04L. It sets runwayAlignment to 41 and the scene group name, and
/// overrides the base hooks for gate routing and the circuit check.
/// </summary>
public class Path_CH_Arr_04L : AircraftPath
{
    /// <summary>
    /// Scratch reference reused for every lookup in Awake. Each assignment overwrites the previous
    /// one, and only its position and name are copied into a Waypoint, so afterwards it simply
    /// holds the last transform found.
    /// </summary>
    Transform pathPoint;

    /// <summary>
    /// Does nothing; all route setup happens in Awake.
    /// </summary>
    public Path_CH_Arr_04L()
    {
    }

    /// <summary>
    /// The order of steps inside matters: base setup first, then every waypoint, then building and
    /// trimming the list, and last the aircraft settings. Every GameObject.Find must succeed. If a
    /// named object is missing or inactive, Find returns null, reading .transform throws, and Awake
    /// stops before the list exists.
    /// </summary>
    protected override void Awake()
    {
        // Runs before any lookup. The lines below read aircraft.elevation and
        // aircraft.aircraftType, so aircraft must already be set when they run.
        base.Go();
        // Stored in the inherited field; nothing else in this file reads it.
        runwayAlignment = 41;

        //PATH is the name of the flight path as given after dropdown from the squadrons page.
        path = "Arr_04L";

        //These are the main waypoints.
        pathPoint = GameObject.Find($"{path}/ld").transform;                   //Scene path points from left and right.
        // The six circuit points keep the scene object's own height (position.y), unlike the
        // approach and taxi points below. Lookups go through path, so "ld" resolves to the object
        // at "Arr_04L/ld".
        this.ld = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/lb").transform;
        this.lb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/finalLb").transform;
        this.finalLb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/rd").transform;
        this.rd = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/rb").transform;
        this.rb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/finalRb").transform;
        this.finalRb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        // The final waypoints set the height for the approach.
        pathPoint = GameObject.Find($"{path}/final").transform;
        // From here to parkingQueue, x and z come from the scene but the height is
        // aircraft.elevation as it stands now, before Awake sets it to 0 at the end. For example,
        // an object at (120, 5, -40) with elevation 300 gives a waypoint at (120, 300, -40).
        this.final = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/final2").transform;
        this.final2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/final3").transform;
        this.final3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/threshold").transform;
        this.threshold = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/delayDeceleration").transform;
        this.delayDeceleration = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/decelerateForExit").transform;
        this.decelerateForExit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/exit").transform;
        this.exit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/makeAircraftATaxiIn").transform;
        this.makeAircraftATaxiIn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/holdForOther1").transform;
        this.holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/pastHoldForOther1").transform;
        this.pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/holdForOther2").transform;
        this.holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/pastHoldForOther2").transform;
        this.pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/holdForOther3").transform;
        this.holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/pastHoldForOther3").transform;
        this.pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/holdForOther4").transform;
        this.holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/pastHoldForOther4").transform;
        this.pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/turn1").transform;
        this.turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/turn2").transform;
        this.turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/turn3").transform;
        this.turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/turn4").transform;
        this.turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/parkingQueue").transform;
        this.parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //Main path up to central place for taxiing.
        pathPoint = GameObject.Find($"all/outer1").transform;
        // These lookups use the fixed "all" group rather than path, so they do not change if the
        // path name does, and they keep the scene height. In this file the outer points enter the
        // list only through addGateWaypoints.
        this.outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer2").transform;
        this.outer2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer3").transform;
        this.outer3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer4").transform;
        this.outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer5").transform;
        this.outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer6").transform;
        this.outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer7").transform;
        this.outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer8").transform;
        this.outer8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer9").transform;
        this.outer9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer10").transform;
        this.outer10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer11").transform;
        this.outer11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer12").transform;
        this.outer12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer13").transform;
        this.outer13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer14").transform;
        this.outer14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer15").transform;
        this.outer15 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer16").transform;
        this.outer16 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer17").transform;
        this.outer17 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/outer18").transform;
        this.outer18 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner1").transform;
        this.inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner2").transform;
        this.inner2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner3").transform;
        this.inner3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner4").transform;
        this.inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner5").transform;
        this.inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner6").transform;
        this.inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner7").transform;
        this.inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner8").transform;
        this.inner8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner9").transform;
        this.inner9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner10").transform;
        this.inner10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner11").transform;
        this.inner11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner12").transform;
        this.inner12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/inner13").transform;
        this.inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        //Gates using all gate - alignment at centre.
        pathPoint = GameObject.Find($"all/gateAlign1").transform;
        // Alignment points drop the scene height and use aircraft.elevation, like the approach
        // points.
        this.gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/gateAlign2").transform;
        this.gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/gateAlign3").transform;
        this.gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/gateAlign4").transform;
        this.gateAlign4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/gateAlign5").transform;
        this.gateAlign5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/gateAlign6").transform;
        this.gateAlign6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/gateAlign7").transform;
        this.gateAlign7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/gateAlign8").transform;
        this.gateAlign8 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/gateAlign9").transform;
        this.gateAlign9 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/gateAlign10").transform;
        this.gateAlign10 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/gateAlign11").transform;
        this.gateAlign11 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"all/gateAlign12").transform;
        this.gateAlign12 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //Gates beyond alignment - adjusting for aircraft size by angle - stop point.
        pathPoint = GameObject.Find($"all/gateStop1").transform;
        // The stop point is moved away from the scene position by AdjustPositionByAngle, using the
        // aircraft type and a per-gate number. X and Z are adjusted in separate calls that must
        // receive the same number. Gates 1 to 3 all use 303.
        this.gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303),
                pathPoint.name);                                                       //Adjust gateStop positions by angle for different aircraft
        pathPoint = GameObject.Find($"all/gateStop2").transform;
        this.gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303),
                pathPoint.name);
        pathPoint = GameObject.Find($"all/gateStop3").transform;
        this.gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303),
                pathPoint.name);
        pathPoint = GameObject.Find($"all/gateStop4").transform;
        // Gates 4 and 5 share 24. When editing a gate, change both its X and Z calls together.
        this.gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24),
                pathPoint.name);
        pathPoint = GameObject.Find($"all/gateStop5").transform;
        this.gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24),
                pathPoint.name);
        pathPoint = GameObject.Find($"all/gateStop6").transform;
        // Gates 6, 7 and 8 share 105.
        this.gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105),
                pathPoint.name);
        pathPoint = GameObject.Find($"all/gateStop7").transform;
        this.gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105),
                pathPoint.name);
        pathPoint = GameObject.Find($"all/gateStop8").transform;
        this.gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105),
                pathPoint.name);
        pathPoint = GameObject.Find($"all/gateStop9").transform;
        // Gate 9 alone uses 211.
        this.gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 211),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 211),
                pathPoint.name);
        pathPoint = GameObject.Find($"all/gateStop10").transform;
        // Gates 10 and 11 share 270.
        this.gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270),
                pathPoint.name);
        pathPoint = GameObject.Find($"all/gateStop11").transform;
        this.gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270),
                pathPoint.name);
        pathPoint = GameObject.Find($"all/gateStop12").transform;
        // Gate 12 alone uses 319.
        this.gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 319),
                aircraft.elevation,
                AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 319),
                pathPoint.name);

        //PointToCheckForCrossRunway.
        pathPoint = GameObject.Find($"{path}/offerCrossTwice").transform;
        // The runway-crossing check points are built at aircraft elevation, like the approach
        // points, and are stored on the path rather than in waypointList here.
        this.offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/dontOfferCrossTwice").transform;
        this.dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find($"{path}/cancelCrossTwice").transform;
        this.cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //Complete flight path including pre added points, to and from and after the central platform.
        this.waypointList = new List<Waypoint>();                       //Make List

        // Must run before checkForCone, because that method removes entries from index 0 and needs
        // the circuit points already in the list. If the first branch runs with fewer than two
        // entries, a RemoveAt(0) throws ArgumentOutOfRangeException.
        addNearestCircuitPointsToList();
        // Runs before the approach points are appended, so any entries it removes are ones added
        // by addNearestCircuitPointsToList, never final or a later point.
        checkForCone();

        // Appended after whatever circuit points remain, in list order: three final points, the
        // threshold, two deceleration points, exit, then turn1, turn4 and the third hold pair,
        // ending at parkingQueue. Gate points added later come after parkingQueue.
        Waypoint[] xm = new Waypoint[] { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, turn1, turn4, holdForOther3, pastHoldForOther3, parkingQueue, };
        this.waypointList.AddRange(xm);                                //Add the approach, landing and taxi-in points.

        // Set only after every waypoint is built. The approach, taxi and gate waypoints above have
        // already read the earlier elevation, so moving this line above them would put all of them
        // at height 0.
        aircraft.elevation = 0;                                                 //0 metres for elevation.
        aircraft.apron = 1;                                                     //1 for International ,2 for Domestic.
        aircraft.runwayUsing = "04L";                                           //Runway used by squadron
        aircraft.runwayCrossing = "09R";                                        //Runway that will be queried if crossed when using the runway.
        aircraft.runwayCrossing2 = "99C";                                       //Runway (C)rossing can be used when joining the circuit.
        aircraft.runwayCrossing3 = "99C";                                       //Runway (C)rossing can be used when joining the circuit.
    }

    /// <summary>
    /// Adds nothing of its own; it only forwards to the base Update.
    /// </summary>
    protected override void Update()
    {                                                          //Start with path update.
        base.Update();
    }

    /// <summary>
    /// Appends to the end of waypointList the taxi route for aircraft.gate: a leading run of outer1
    /// to outer8, then that gate's align and stop points. Gate 1 takes all eight outer points,
    /// gates 2 and 3 take seven, 4 and 5 take four, 12 takes three, 10 and 11 take two, 6 takes
    /// one, and 7 to 9 take none. Add does not check for duplicates, so calling this twice appends
    /// the route twice.
    /// </summary>
    public override void addGateWaypoints()
    {

        // Example: gate 4 appends outer1, outer2, outer3, outer4, gateAlign4 and gateStop4, six
        // entries in that order.
        switch (aircraft.gate)
        {                                     //Add points to the normal known ones if the aircraft needs to take a gate route.
            // The longest route: all eight outer points before alignment.
            case 1:
                this.waypointList.Add(outer1);
                this.waypointList.Add(outer2);
                this.waypointList.Add(outer3);
                this.waypointList.Add(outer4);
                this.waypointList.Add(outer5);
                this.waypointList.Add(outer6);
                this.waypointList.Add(outer7);
                this.waypointList.Add(outer8);
                this.waypointList.Add(gateAlign1);
                this.waypointList.Add(gateStop1);
                break;
            case 2:
                this.waypointList.Add(outer1);
                this.waypointList.Add(outer2);
                this.waypointList.Add(outer3);
                this.waypointList.Add(outer4);
                this.waypointList.Add(outer5);
                this.waypointList.Add(outer6);
                this.waypointList.Add(outer7);
                this.waypointList.Add(gateAlign2);
                this.waypointList.Add(gateStop2);
                break;
            case 3:
                this.waypointList.Add(outer1);
                this.waypointList.Add(outer2);
                this.waypointList.Add(outer3);
                this.waypointList.Add(outer4);
                this.waypointList.Add(outer5);
                this.waypointList.Add(outer6);
                this.waypointList.Add(outer7);
                this.waypointList.Add(gateAlign3);
                this.waypointList.Add(gateStop3);
                break;
            case 4:
                this.waypointList.Add(outer1);
                this.waypointList.Add(outer2);
                this.waypointList.Add(outer3);
                this.waypointList.Add(outer4);
                this.waypointList.Add(gateAlign4);
                this.waypointList.Add(gateStop4);
                break;
            case 5:
                this.waypointList.Add(outer1);
                this.waypointList.Add(outer2);
                this.waypointList.Add(outer3);
                this.waypointList.Add(outer4);
                this.waypointList.Add(gateAlign5);
                this.waypointList.Add(gateStop5);
                break;
            // Gate 6 leaves the outer route after its first point.
            case 6:
                this.waypointList.Add(outer1);
                this.waypointList.Add(gateAlign6);
                this.waypointList.Add(gateStop6);
                break;
            // Gates 7, 8 and 9 go from the end of the existing list straight to their align point,
            // with no outer points.
            case 7:
                this.waypointList.Add(gateAlign7);
                this.waypointList.Add(gateStop7);
                break;
            case 8:
                this.waypointList.Add(gateAlign8);
                this.waypointList.Add(gateStop8);
                break;
            case 9:
                this.waypointList.Add(gateAlign9);
                this.waypointList.Add(gateStop9);
                break;
            case 10:
                this.waypointList.Add(outer1);
                this.waypointList.Add(outer2);
                this.waypointList.Add(gateAlign10);
                this.waypointList.Add(gateStop10);
                break;
            case 11:
                this.waypointList.Add(outer1);
                this.waypointList.Add(outer2);
                this.waypointList.Add(gateAlign11);
                this.waypointList.Add(gateStop11);
                break;
            case 12:
                this.waypointList.Add(outer1);
                this.waypointList.Add(outer2);
                this.waypointList.Add(outer3);
                this.waypointList.Add(gateAlign12);
                this.waypointList.Add(gateStop12);
                break;
            // Any other gate number, 0 included, leaves the list unchanged, so the route ends with
            // whatever was last added, parkingQueue after Awake.
            default:
                break;
        }
    }

    /// <summary>
    /// Starts the aircraft as downWind and switches it to baseLeg only when directPoint(final)
    /// falls in one of two bands. directPoint is called anew in each test, up to four times. Values
    /// from 141 to 301 inclusive match neither band, so no point is removed and the phase stays
    /// downWind.
    /// </summary>
    public override void checkForCone()
    {
        aircraft.flightPhase = FlightPhase.downWind;
        // Above 341 or below 101 drops two points. For example, 350 or 60 lands here. Exactly 341
        // or 101 fails this test and falls to the next one, where 341 is above 301, so only one
        // point is removed.
        if (directPoint(final) > 341 || directPoint(final) < 101)
        {
            // The second RemoveAt again takes index 0, which now holds the entry that was second
            // before, so together the two calls drop the first two points.
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        else if (directPoint(final) > 301 || directPoint(final) < 141)
        {
            // Reached for values above 301 up to 341, or from 101 up to below 141. For example,
            // 320 or 120 drops only the first point.
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        // Cleared on every call, whichever branch ran.
        aircraft.changingRunways = false;
    }
}
