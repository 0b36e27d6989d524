/*
 * Sets up one aircraft's arrival route to runway 10L. On Awake it looks up named marker objects in
 * the scene, some under the route's own group and some under the shared "all" group, and turns
 * each into a Waypoint field inherited from AircraftPath. It then builds the starting waypoint
 * list: the nearest circuit points, trimmed by checkForCone according to directPoint(final),
 * followed by the fixed approach, rollout, hold and taxi points ending at parkingQueue.
 * addGateWaypoints appends the taxi legs and stop point for the assigned gate to the end of that
 * list. The aircraft's elevation is used as the height of ground-level points, so it must be read
 * before Awake resets it to zero.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Route-specific subclass that only fills in state. waypointList, aircraft, path, runwayAlignment
/// and every Waypoint field used here are not declared in this class and come from AircraftPath.
/// </summary>
public class Path_SF_Arr_10L : AircraftPath
{
    /// <summary>
    /// Scratch reference reused for every scene lookup in Awake. It only ever holds the most recent
    /// Find result, so after Awake it points at the cancelCrossTwice marker.
    /// </summary>
    private Transform pathPoint;

    /// <summary>
    /// The order of steps matters. path is set before any route lookup, every waypoint that reads
    /// aircraft.elevation is built before elevation is zeroed, and waypointList is created before
    /// it is filled and trimmed.
    /// </summary>
    protected override void Awake()
    {
        // Go runs before anything else here. Every lookup after it dereferences aircraft, so
        // aircraft must be non-null by then.
        Go();

        runwayAlignment = 116f;
        // Prefix for every route-specific lookup below. For example, "Arr_10L" + "/ld" searches
        // the hierarchy path Arr_10L/ld.
        path = "Arr_10L";

        // GameObject.Find returns null when no active object matches the path, and reading
        // .transform then throws, which stops Awake part-way with later fields unset. These six
        // circuit points keep the marker's own height.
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

        // From here on, route points take aircraft.elevation as their y instead of the marker's
        // height. For example, a marker at y = 12 with elevation 3 becomes a waypoint at y = 3,
        // while x and z come from the marker.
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

        pathPoint = GameObject.Find(path + "/turn1").transform;
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/parkingQueue").transform;
        parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Outer taxi ways
        pathPoint = GameObject.Find("all/outer1").transform;
        // The shared taxiway markers under "all" keep the marker's own y, unlike the route's
        // ground points above.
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

        // Inner taxi ways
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

        // Gates
        pathPoint = GameObject.Find("all/gateAlign1").transform;
        // Gate alignment points are flattened to aircraft.elevation, like the route's ground
        // points.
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

        // Stop points are not taken straight from the marker. AdjustPositionByAngle shifts x and z
        // using the aircraft type and a fixed angle per gate, while the waypoint keeps the
        // marker's name. Gates 1/2 (95), 5/6 (231), 7/8 (273) and 11/12 (55) share an angle.
        pathPoint = GameObject.Find("all/gateStop1").transform;
        gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 95f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 95f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop2").transform;
        gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 95f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 95f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop3").transform;
        // Gate 3 uses its own angle, 337. Both the X and Z calls must receive the same angle, or
        // the two coordinates are adjusted inconsistently.
        gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 337f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 337f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop4").transform;
        gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 16f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 16f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop5").transform;
        gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 231f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 231f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop6").transform;
        gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 231f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 231f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop7").transform;
        gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 273f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 273f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop8").transform;
        gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 273f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 273f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop9").transform;
        gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 127f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 127f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop10").transform;
        gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 174f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 174f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop11").transform;
        gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 55f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 55f), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop12").transform;
        gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 55f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 55f), pathPoint.name);

        // Crossing-offer markers come from the route group and are flattened to
        // aircraft.elevation. This class does not place them in waypointList.
        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // A fresh list replaces any earlier one. Nothing above reads waypointList, so creating it
        // here is early enough.
        waypointList = new List<Waypoint>();

        // addNearestCircuitPointsToList must run before checkForCone. checkForCone removes from
        // index 0, which at this moment holds only circuit points. Calling it after AddRange would
        // strip points from the fixed route instead.
        addNearestCircuitPointsToList();
        checkForCone();
        // The array order becomes the list order: final approach, threshold, rollout and exit,
        // then holds and turns interleaved, ending at parkingQueue. Reordering entries here
        // changes the order in which they are appended to the list.
        Waypoint[] pointList = { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, holdForOther1, pastHoldForOther1, turn1, turn2, holdForOther2, pastHoldForOther2, holdForOther3, pastHoldForOther3, turn3, parkingQueue };

        // The fixed points are appended after whatever circuit points survived checkForCone. If
        // checkForCone removed two points from a list of exactly two, final becomes index 0.
        waypointList.AddRange(pointList);

        // Zeroed only after every waypoint that copies aircraft.elevation has been built. Moving
        // this line earlier would put all ground points at y = 0.
        aircraft.elevation = 0f;
        // Route identity for this aircraft: apron 1, landing on 10L, with three runway crossings
        // recorded in separate fields.
        aircraft.apron = 1;
        aircraft.runwayUsing = "10L";
        aircraft.runwayCrossing = "10R";
        aircraft.runwayCrossing2 = "01R";
        aircraft.runwayCrossing3 = "01L";
    }

    /// <summary>
    /// Adds nothing to the base per-frame behaviour; it only forwards to AircraftPath.Update.
    /// </summary>
    protected override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// Appends the taxi route to the assigned gate without clearing anything, so it extends
    /// whatever waypointList already holds. Gates 1–6 start at outer10 and gates 7–12 start at
    /// inner8. There is no default case, so a gate outside 1–12 adds nothing. For example, gate 4
    /// appends outer10 through outer13, then gateAlign4 and gateStop4: six points.
    /// </summary>
    public override void addGateWaypoints()
    {
        switch (aircraft.gate)
        {
            // Gates 1 and 2 share the longest outer run, outer10 through outer16, and differ only
            // in their last two points.
            case 1:
                waypointList.Add(outer10);
                waypointList.Add(outer11);
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(outer14);
                waypointList.Add(outer15);
                waypointList.Add(outer16);
                waypointList.Add(gateAlign1);
                waypointList.Add(gateStop1);
                break;
            case 2:
                waypointList.Add(outer10);
                waypointList.Add(outer11);
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(outer14);
                waypointList.Add(outer15);
                waypointList.Add(outer16);
                waypointList.Add(gateAlign2);
                waypointList.Add(gateStop2);
                break;
            // Gates 3 and 4 leave the outer taxiway at outer13.
            case 3:
                waypointList.Add(outer10);
                waypointList.Add(outer11);
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(gateAlign3);
                waypointList.Add(gateStop3);
                break;
            case 4:
                waypointList.Add(outer10);
                waypointList.Add(outer11);
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(gateAlign4);
                waypointList.Add(gateStop4);
                break;
            // Gates 5 and 6 need only outer10 before their alignment point.
            case 5:
                waypointList.Add(outer10);
                waypointList.Add(gateAlign5);
                waypointList.Add(gateStop5);
                break;
            case 6:
                waypointList.Add(outer10);
                waypointList.Add(gateAlign6);
                waypointList.Add(gateStop6);
                break;
            // Gates 7 and 8 turn off straight from inner8.
            case 7:
                waypointList.Add(inner8);
                waypointList.Add(gateAlign7);
                waypointList.Add(gateStop7);
                break;
            case 8:
                waypointList.Add(inner8);
                waypointList.Add(gateAlign8);
                waypointList.Add(gateStop8);
                break;
            // Gates 9 and 10 follow inner8 through inner11.
            case 9:
                waypointList.Add(inner8);
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(inner11);
                waypointList.Add(gateAlign9);
                waypointList.Add(gateStop9);
                break;
            case 10:
                waypointList.Add(inner8);
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(inner11);
                waypointList.Add(gateAlign10);
                waypointList.Add(gateStop10);
                break;
            // Gates 11 and 12 take the full inner run, inner8 through inner13, the longest inner
            // path here.
            case 11:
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
                waypointList.Add(inner8);
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(inner11);
                waypointList.Add(inner12);
                waypointList.Add(inner13);
                waypointList.Add(gateAlign12);
                waypointList.Add(gateStop12);
                break;
        }
    }

    /// <summary>
    /// Chooses the starting phase and trims leading circuit points by the value of
    /// directPoint(final). The bounds are numerically runwayAlignment 116 ± 60 (56, 176) and ± 100
    /// (16, 216), but they are literals, so changing runwayAlignment does not move them. Examples:
    /// 100 removes two points and gives baseLeg; 30 or 200 removes one and gives baseLeg; 250 or
    /// exactly 16 removes none and stays downWind.
    /// </summary>
    public override void checkForCone()
    {
        // downWind is the default. It is overwritten only when one of the two ranges below
        // matches.
        aircraft.flightPhase = FlightPhase.downWind;
        // The narrow range is tested first because it lies inside the wide one. Both bounds are
        // exclusive, so exactly 56 or 176 falls through to the wider test. directPoint(final) is
        // evaluated again for each comparison.
        if (directPoint(final) > 56 && directPoint(final) < 176)
        {
            // Removes the first two entries. The list must already hold at least two, or RemoveAt
            // throws ArgumentOutOfRangeException.
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        else if (directPoint(final) > 16 && directPoint(final) < 216)
        {
            // Removes one leading entry; this needs at least one in the list.
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        // Cleared on every outcome, whichever phase was chosen.
        aircraft.changingRunways = false;
    }

}
