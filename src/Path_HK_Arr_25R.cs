/*
 * Builds the arrival route for runway 25R when the component wakes. It reads named scene objects
 * under the Arr_25R group and the shared "all" group, and turns each position into a Waypoint
 * field inherited from AircraftPath. It then assembles waypointList from the nearest circuit
 * points followed by the approach and taxi points. checkForCone trims the head of that list and
 * sets the starting flight phase from a value measured to final. addGateWaypoints appends a
 * gate-specific tail to the same list, so it needs the list that Awake creates.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Fills the base class's waypoint fields and aircraft settings for one runway; its own Update only
/// forwards to the base, so per-frame behaviour comes from AircraftPath.
/// </summary>
public class Path_HK_Arr_25R : AircraftPath
{
    /// <summary>
    /// Scratch reference reused for every lookup in Awake; it only carries a transform from one
    /// GameObject.Find to the next Waypoint constructor, and afterwards still holds the last point
    /// looked up.
    /// </summary>
    Transform pathPoint;
    /// <summary>
    /// Unity creates components itself, so all setup happens in Awake rather than in this empty
    /// constructor.
    /// </summary>
    public Path_HK_Arr_25R() { }
    protected override void Awake()
    {
        // Go is called before any field is read, so anything it prepares is in place before
        // aircraft.elevation and aircraft.aircraftType are used below.
        Go();
        // Runway alignment is stored as 250 for the base class to use.
        runwayAlignment = 250f;
        // Every runway-specific lookup below is prefixed with this group name, for example
        // "Arr_25R/ld".
        path = "Arr_25R";

        // GameObject.Find returns null when no object has that path, and reading .transform then
        // throws, so every named point below must exist in the scene or Awake stops partway with
        // later fields and the list left unset.
        pathPoint = GameObject.Find(path + "/ld").transform;
        // The upper approach points (ld, lb, finalLb, rd, rb, finalRb) keep the marker's own
        // height, unlike the points from final onward.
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
        // From final onward the height is aircraft.elevation rather than the marker's y, so these
        // points take whatever elevation the aircraft has at this moment; the reset to 0 at the
        // end of Awake comes after all these reads, and moving it earlier would change every such
        // point's height.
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

        // Locate all circuit path locations
        pathPoint = GameObject.Find("all/outer1").transform;
        // Circuit points keep their marker heights like the upper approach points; there are 33
        // outer and 14 inner points, all shared under the "all" group rather than the runway
        // group.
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

        pathPoint = GameObject.Find("all/outer30").transform;
        outer30 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer31").transform;
        outer31 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer32").transform;
        outer32 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer33").transform;
        outer33 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner1").transform;
        // Of the inner points, addGateWaypoints uses only inner2 and inner11.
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

        pathPoint = GameObject.Find("all/inner14").transform;
        inner14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/gateAlign1").transform;
        // Gate alignment points use the aircraft's current elevation for height; in
        // addGateWaypoints each one comes directly before its gate's stop point.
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

        // Gate stop points are adjusted by aircraft type and gate angle

        pathPoint = GameObject.Find("all/gateStop1").transform;
        // Each stop's x and z pass through AdjustPositionByAngle with the aircraft type and one
        // per-gate value, and the same value goes to both the X and the Z call; gates 1 and 2
        // share 110, 3 and 4 share 161, 9 and 10 share 339, and 11 and 12 share 24.
        gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 110), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 110), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop2").transform;
        gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 110), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 110), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop3").transform;
        gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 161), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 161), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop4").transform;
        gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 161), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 161), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop5").transform;
        gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 216), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 216), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop6").transform;
        gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 97), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 97), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop7").transform;
        gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 27), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 27), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop8").transform;
        gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 277), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 277), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop9").transform;
        gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 339), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 339), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop10").transform;
        gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 339), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 339), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop11").transform;
        gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop12").transform;
        gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);

        // These three points come from the runway group at ground height but are not placed in the
        // landingPoints array below.
        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // A new list is made on each Awake; the circuit points added next form its head, which
        // checkForCone may trim before the landing points are appended.
        waypointList = new List<Waypoint>();

        // checkForCone must run before the landing points are appended, because it removes entries
        // at index 0 and should only drop circuit points; if fewer entries are present than it
        // removes, RemoveAt throws ArgumentOutOfRangeException.
        addNearestCircuitPointsToList();
        checkForCone();

        // AddRange appends these eleven in this exact order after whatever circuit points remain;
        // turn3, turn4, the hold points and the upper approach points are read above but are not
        // put into the list here.
        Waypoint[] landingPoints =
        {
            final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn, turn1, turn2, parkingQueue
        };

        waypointList.AddRange(landingPoints);

        // Zeroed only after every aircraft.elevation read above, so the waypoints keep the earlier
        // value while the aircraft itself is set to 0.
        aircraft.elevation = 0f;
        // The aircraft is recorded as using apron 1 and runway 25R, and all three crossing strings
        // are emptied, so this route records no runway crossing.
        aircraft.apron = 1;
        aircraft.runwayUsing = "25R";
        aircraft.runwayCrossing = string.Empty;
        aircraft.runwayCrossing2 = string.Empty;
        aircraft.runwayCrossing3 = string.Empty;
    }

    /// <summary>
    /// Adds nothing per frame; it only forwards to the base Update.
    /// </summary>
    protected override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// Appends the legs from the circuit to the chosen gate onto the end of waypointList. Gates 1
    /// to 5 go via outer3 and inner2, gate 6 via outer23, gate 7 via outer21, and gates 8 to 12 via
    /// outer21 and inner11. Each gate then adds its own gateAlign and gateStop. For example, gate 9
    /// appends outer21, inner11, gateAlign9 and gateStop9.
    /// </summary>
    public override void addGateWaypoints()
    {
        switch (aircraft.gate)
        {
            case 1:
                {
                    // Nothing here checks for entries already in the list, so calling this twice
                    // for the same gate appends the same four points again.
                    waypointList.Add(outer3);
                    waypointList.Add(inner2);
                    waypointList.Add(gateAlign1);
                    waypointList.Add(gateStop1);
                }
                break;
            case 2:
                {
                    waypointList.Add(outer3);
                    waypointList.Add(inner2);
                    waypointList.Add(gateAlign2);
                    waypointList.Add(gateStop2);
                }
                break;
            case 3:
                {
                    waypointList.Add(outer3);
                    waypointList.Add(inner2);
                    waypointList.Add(gateAlign3);
                    waypointList.Add(gateStop3);
                }
                break;

            case 4:
                {
                    waypointList.Add(outer3);
                    waypointList.Add(inner2);
                    waypointList.Add(gateAlign4);
                    waypointList.Add(gateStop4);
                }
                break;

            case 5:
                {
                    waypointList.Add(outer3);
                    waypointList.Add(inner2);
                    waypointList.Add(gateAlign5);
                    waypointList.Add(gateStop5);
                }
                break;

            case 6:
                {
                    // Gates 6 and 7 go straight from their outer point to the alignment point
                    // without an inner point, so each adds three entries instead of four.
                    waypointList.Add(outer23);
                    waypointList.Add(gateAlign6);
                    waypointList.Add(gateStop6);
                }
                break;

            case 7:
                {
                    waypointList.Add(outer21);
                    waypointList.Add(gateAlign7);
                    waypointList.Add(gateStop7);
                }
                break;

            case 8:
                {
                    waypointList.Add(outer21);
                    waypointList.Add(inner11);
                    waypointList.Add(gateAlign8);
                    waypointList.Add(gateStop8);
                }
                break;

            case 9:
                {
                    waypointList.Add(outer21);
                    waypointList.Add(inner11);
                    waypointList.Add(gateAlign9);
                    waypointList.Add(gateStop9);
                }
                break;

            case 10:
                {
                    waypointList.Add(outer21);
                    waypointList.Add(inner11);
                    waypointList.Add(gateAlign10);
                    waypointList.Add(gateStop10);
                }
                break;

            case 11:
                {
                    waypointList.Add(outer21);
                    waypointList.Add(inner11);
                    waypointList.Add(gateAlign11);
                    waypointList.Add(gateStop11);
                }
                break;

            case 12:
                {
                    waypointList.Add(outer21);
                    waypointList.Add(inner11);
                    waypointList.Add(gateAlign12);
                    waypointList.Add(gateStop12);
                }
                break;

            // Any gate number outside 1 to 12, including 0, leaves the list unchanged.
            default:
                break;
        }
    }

    /// <summary>
    /// Chooses how many leading circuit points to drop, and the starting phase, from
    /// directPoint(final). A value strictly between 190 and 310 drops two entries and starts on
    /// baseLeg. Any other value strictly between 150 and 350 drops one entry and starts on baseLeg.
    /// Anything else keeps every entry and stays downWind. For example, 200 drops two, 170 drops
    /// one and 100 drops none.
    /// </summary>
    public override void checkForCone()
    {
        // downWind is the default, overwritten only when one of the ranges below matches.
        aircraft.flightPhase = FlightPhase.downWind;

        // The narrower range is tested first because it lies inside the wider one; if the tests
        // were swapped, a value such as 250 would match the wider test and drop only one point.
        // The bounds are exclusive, so exactly 190 or 310 falls through to the second test and
        // drops one entry.
        if (directPoint(final) > 190f
            && directPoint(final) < 310f)
        {
            // Two RemoveAt(0) calls drop the first two entries, because after the first removal
            // the old second entry shifts to index 0; the list needs at least two entries here or
            // RemoveAt throws.
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }

        else if (directPoint(final) > 150f
            && directPoint(final) < 350f)
        {
            // A single leading entry is dropped; an empty list would throw here.
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }

        // Cleared whichever branch ran, or none, so this check always ends with the aircraft not
        // flagged as changing runways.
        aircraft.changingRunways = false;
    }
}
