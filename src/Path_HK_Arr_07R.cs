/*
 * Builds the waypoint set for aircraft arriving on the "Arr_07R" path, then fixes the first legs
 * of the route and the aircraft's runway state. Awake looks up named scene objects and turns each
 * one into a Waypoint. Approach and circuit points keep their scene height, while ground points
 * take the aircraft's elevation as it stands before Awake resets it to 0. The route is a single
 * list filled in order: circuit points first, trimmed by checkForCone to match the aircraft's
 * bearing, then the fixed landing and taxi points, and finally the gate-specific points appended
 * by addGateWaypoints.
 */
using UnityEngine;

/// <summary>
/// Nearly every field assigned in Awake (ld, final, outer1, gateStop1 and the rest), and also
/// waypointList and aircraft, is inherited from AircraftPath, since this class declares only
/// pathPoint.
/// </summary>
public class Path_HK_Arr_07R: AircraftPath
{
    /// <summary>
    /// Scratch reference reused for every lookup in Awake; it ends up holding the last object found
    /// and carries no meaning between calls.
    /// </summary>
    private Transform pathPoint;

    public Path_HK_Arr_07R()
    {

    }
    protected override void Awake()
    {
        // Go() runs before any lookup or any read of aircraft, so whatever it sets up is already
        // in place for the rest of Awake.
        Go();
        // Per-path runway alignment value; other paths set their own, and this class only stores
        // it.
        runwayAlignment = 70;
        // The path string is the parent name for every path-specific lookup below, so
        // GameObject.Find("Arr_07R/ld") finds the child "ld" under "Arr_07R"; renaming either
        // object in the scene breaks the lookup.
        path = "Arr_07R";
        // GameObject.Find returns null when nothing matches, and reading .transform on that
        // throws, so each named child must exist and be active in the scene or Awake stops partway
        // with later fields left unset.
        pathPoint = GameObject.Find(path + "/ld").transform;
        // The approach points ld, lb, finalLb, rd, rb and finalRb copy all three coordinates, so
        // their height comes from the scene object, not from the aircraft.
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
        // Only turn1 is placed in the route list below; turn2 to turn4 and the hold points are
        // built here but not added to waypointList in this method.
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
        // The outer, inner and gate points come from the shared "all" group rather than from path,
        // so every arrival path reads the same objects. Like the approach points, outer and inner
        // keep their scene height.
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
        pathPoint = GameObject.Find("all/outer30").transform;
        outer30 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer31").transform;
        outer31 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer32").transform;
        outer32 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer33").transform;
        outer33 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        // The inner points follow the same pattern as the outer ones. Only inner3, inner7 and
        // inner11 are used by addGateWaypoints in this class.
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
        pathPoint = GameObject.Find("all/inner14").transform;
        inner14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        // Gate alignment points are ground points, so they take aircraft.elevation for y as the
        // later path points do.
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
        // Gate stop x and z are passed through AdjustPositionByAngle along with
        // aircraft.aircraftType and a per-gate number, so the final stop depends on the aircraft
        // type. Gates 1 and 2 share 110, 3 and 4 share 161, 9 and 10 share 339, and 11 and 12
        // share 24.
        pathPoint = GameObject.Find("all/gateStop1").transform;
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
        // These three points are looked up under path like the other ground points, and none of
        // them is added to waypointList here.
        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // A new list replaces any earlier route, so a second call to Awake starts from empty
        // instead of appending to the old route.
        waypointList = new System.Collections.Generic.List<Waypoint>();
        // The nearest circuit points must be in the list before checkForCone runs, because
        // checkForCone removes entries from index 0 and needs at least one, and in one case two,
        // to be present.
        addNearestCircuitPointsToList();
        checkForCone();

        // These ten points are appended after the trimmed circuit points, so the aircraft flies
        // the circuit remainder, then final, final2, final3 and threshold, then the rollout and
        // exit points, then makeAircraftATaxiIn, turn1 and parkingQueue. Gate points come later,
        // through addGateWaypoints.
        Waypoint[] newWaypoints = { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn, turn1, parkingQueue };
        waypointList.AddRange(newWaypoints);

        // Reset only after all lookups, because every ground waypoint above reads
        // aircraft.elevation. Moving this line earlier would put all of those points at height 0.
        aircraft.elevation = 0;
        aircraft.apron = 1;
        // Records the runway on the aircraft and sets apron to 1; both are plain assignments that
        // other code reads.
        aircraft.runwayUsing = "07R";
        // All three crossing fields are cleared together, so no value from an earlier path is left
        // on the aircraft.
        aircraft.runwayCrossing = string.Empty;
        aircraft.runwayCrossing2 = string.Empty;
        aircraft.runwayCrossing3 = string.Empty;
    }

    /// <summary>
    /// Adds nothing of its own; per-frame behaviour comes entirely from the base Update.
    /// </summary>
    protected override void Update()
    {
        base.Update();        
    }

    /// <summary>
    /// Appends taxi points for aircraft.gate after whatever is already in waypointList, ending with
    /// that gate's align point and then its stop point. It never clears the list, so calling it
    /// twice adds the same points twice. A gate outside 1 to 12 adds nothing.
    /// </summary>
    public override void addGateWaypoints ()
    {
        switch (aircraft.gate)
        {
            // Gates 1 to 3 share the longest route: outer15, outer7, outer5, outer24, outer25.
            // Only the final align and stop points differ between them.
            case 1:
                waypointList.Add(outer15);
                waypointList.Add(outer7);
                waypointList.Add(outer5);
                waypointList.Add(outer24);
                waypointList.Add(outer25);

                waypointList.Add(gateAlign1);
                waypointList.Add(gateStop1);
                break;

            case 2:
                waypointList.Add(outer15);
                waypointList.Add(outer7);
                waypointList.Add(outer5);
                waypointList.Add(outer24);
                waypointList.Add(outer25);

                waypointList.Add(gateAlign2);
                waypointList.Add(gateStop2);
                break;

            case 3:
                waypointList.Add(outer15);
                waypointList.Add(outer7);
                waypointList.Add(outer5);
                waypointList.Add(outer24);
                waypointList.Add(outer25);

                waypointList.Add(gateAlign3);
                waypointList.Add(gateStop3);
                break;

            // Gates 4 and 5 follow the same first three outer points as gates 1 to 3 but leave
            // through inner3 instead of outer24 and outer25.
            case 4:
                waypointList.Add(outer15);
                waypointList.Add(outer7);
                waypointList.Add(outer5);
                waypointList.Add(inner3);

                waypointList.Add(gateAlign4);
                waypointList.Add(gateStop4);
                break;
            case 5:
                waypointList.Add(outer15);
                waypointList.Add(outer7);
                waypointList.Add(outer5);
                waypointList.Add(inner3);

                waypointList.Add(gateAlign5);
                waypointList.Add(gateStop5);
                break;
            // Gate 6 turns off after outer15 through inner7, which gives a shorter route than
            // gates 1 to 5.
            case 6:
                waypointList.Add(outer15);
                waypointList.Add(inner7);

                waypointList.Add(gateAlign6);
                waypointList.Add(gateStop6);
                break;
            // Gate 7 needs only outer15 before its align point, so it has the fewest shared points
            // among gates 1 to 7.
            case 7:
                waypointList.Add(outer15);

                waypointList.Add(gateAlign7);
                waypointList.Add(gateStop7);
                break;
            // Gates 8 to 12 skip the outer ring entirely and go through inner11 straight to their
            // align and stop points.
            case 8:
                waypointList.Add(inner11);

                waypointList.Add(gateAlign8);
                waypointList.Add(gateStop8);
                break;
            case 9:
                waypointList.Add(inner11);

                waypointList.Add(gateAlign9);
                waypointList.Add(gateStop9);
                break;
            case 10:
                waypointList.Add(inner11);

                waypointList.Add(gateAlign10);
                waypointList.Add(gateStop10);
                break;
            case 11:
                waypointList.Add(inner11);

                waypointList.Add(gateAlign11);
                waypointList.Add(gateStop11);
                break;
            case 12:
                waypointList.Add(inner11);

                waypointList.Add(gateAlign12);
                waypointList.Add(gateStop12);
                break;
            // Any other gate number falls through with no points added, so the route ends at
            // parkingQueue from Awake.
            default: break;
        }
    }

    /// <summary>
    /// Sets the starting flight phase and trims the front of waypointList according to
    /// directPoint(final), the value computed for the final waypoint. It runs after the nearest
    /// circuit points are added, and it clears changingRunways whichever branch is taken.
    /// </summary>
    public override void checkForCone()
    {
        // downWind is the default and stays in place only when neither branch below matches, which
        // means a value from 170 to 330 inclusive, or exactly 130.
        aircraft.flightPhase = FlightPhase.downWind;
        // First branch: a value strictly between 10 and 130. For example, 90 drops the first two
        // list entries and sets baseLeg. directPoint is called again in the else-if, so it is
        // evaluated up to four times here.
        if (directPoint(final) > 10 && directPoint(final) < 130)
        {
            // Both removals use index 0, so the first two entries go. RemoveAt throws
            // ArgumentOutOfRangeException if the list has fewer entries than are removed.
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }

        else if ((directPoint(final) > 330 || directPoint(final) < 170))
        {
            // Reached for values above 330 or below 170 that were not caught above: 10 or less,
            // 130 to 169, or over 330. For example, 150 or 5 drops only the first circuit entry
            // and also sets baseLeg.
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        // Runs on every path through the method, including the downWind case, so changingRunways
        // is always false when checkForCone returns.
        aircraft.changingRunways = false;
    }
}
