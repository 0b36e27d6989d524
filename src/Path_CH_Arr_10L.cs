/*
 * Turns named marker objects in the Unity scene into Waypoint values and puts them in order as the
 * route for an aircraft arriving on runway 10L, then extends that route to a gate. Awake runs
 * base.Go() first. It then reads each marker's position from under the "Arr_10L" parent and the
 * shared "all" parent. Next it fills waypointList with the nearest circuit points and lets
 * checkForCone trim the head of the list and pick the flight phase. Finally it appends the fixed
 * run from final to parkingQueue and sets the aircraft's runway fields. addGateWaypoints appends
 * the taxi points for aircraft.gate to the end of whatever waypointList holds when it is called.
 * The points from final onward, and the gate points, take their height from aircraft.elevation as
 * it stands during Awake, not from the marker.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_CH_Arr_10L : AircraftPath
{
    /// <summary>
    /// Scratch reference reused for every marker lookup in Awake. After Awake it still points at
    /// the last marker found (cancelCrossTwice); no other method here reads it.
    /// </summary>
    private Transform pathPoint;

    /// <summary>
    /// Adds nothing to base construction. All setup for this route happens in Awake.
    /// </summary>
    public Path_CH_Arr_10L()
            : base()
    {
    }

    /// <summary>
    /// Unity calls Awake once when the script instance loads. Every GameObject.Find below throws a
    /// NullReferenceException on .transform if the named object is missing or inactive, so each
    /// marker named here must exist in the scene.
    /// </summary>
    protected override void Awake()
    {
        // base.Go() runs before any lookup. The lookups below read aircraft.elevation and
        // aircraft.aircraftType, so moving this call after them would make them read aircraft
        // before Go has run.
        base.Go();

        runwayAlignment = 90;
        // Parent name for every route-specific lookup below. Changing it re-targets all of them
        // except the "all" lookups, which use a fixed parent.
        path = "Arr_10L";

        // The six points from ld through finalRb keep the marker's own y value. From final on, y
        // is replaced by aircraft.elevation.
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
        pathPoint = GameObject.Find(path + "/final").transform;
        // The y here is aircraft.elevation as it is at this moment. A float is copied by value, so
        // setting elevation to 0 at the end of Awake does not move this point or any later one
        // built the same way.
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

        // Markers under the shared "all" parent, not under the route's own parent. The outer and
        // inner points keep the marker's y, like the circuit points above.
        pathPoint = GameObject.Find("all" + "/outer1").transform;
        outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer2").transform;
        outer2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer3").transform;
        outer3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer4").transform;
        outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer5").transform;
        outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer6").transform;
        outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer7").transform;
        outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer8").transform;
        outer8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer9").transform;
        outer9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer10").transform;
        outer10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer11").transform;
        outer11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer12").transform;
        outer12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer13").transform;
        outer13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer14").transform;
        outer14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer15").transform;
        outer15 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer16").transform;
        outer16 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer17").transform;
        outer17 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/outer18").transform;
        outer18 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner1").transform;
        inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner2").transform;
        inner2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner3").transform;
        inner3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner4").transform;
        inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner5").transform;
        inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner6").transform;
        inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner7").transform;
        inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner8").transform;
        inner8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner9").transform;
        inner9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner10").transform;
        inner10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner11").transform;
        inner11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner12").transform;
        inner12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/inner13").transform;
        inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        // Gate alignment points use aircraft.elevation for y, as the ground points do, so they sit
        // at the same height as the runway and taxi points built earlier.
        pathPoint = GameObject.Find("all" + "/gateAlign1").transform;
        gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateAlign2").transform;
        gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateAlign3").transform;
        gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateAlign4").transform;
        gateAlign4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateAlign5").transform;
        gateAlign5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateAlign6").transform;
        gateAlign6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateAlign7").transform;
        gateAlign7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateAlign8").transform;
        gateAlign8 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateAlign9").transform;
        gateAlign9 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateAlign10").transform;
        gateAlign10 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateAlign11").transform;
        gateAlign11 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateAlign12").transform;
        gateAlign12 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // Each gate stop passes its raw marker x and z through the AdjustPositionByAngle helpers,
        // together with aircraftType and a per-gate number. The same number goes to both the X and
        // Z call, so the two must be changed together. Gates 1–3 pass 303, 4–5 pass 24, 6–8 pass
        // 105, 9 passes 211, 10–11 pass 270 and 12 passes 319.
        pathPoint = GameObject.Find("all" + "/gateStop1").transform;
        gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateStop2").transform;
        gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateStop3").transform;
        gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateStop4").transform;
        gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateStop5").transform;
        gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateStop6").transform;
        gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateStop7").transform;
        gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateStop8").transform;
        gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateStop9").transform;
        gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 211), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 211), pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateStop10").transform;
        gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateStop11").transform;
        gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);
        pathPoint = GameObject.Find("all" + "/gateStop12").transform;
        gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 319), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 319), pathPoint.name);

        // These three points come from the route's own parent but are not put into waypointList
        // here. Only their fields are set.
        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // The list is rebuilt from empty on each Awake, so it holds no points from a previous
        // route.
        waypointList = new List<Waypoint>();
        // The circuit points must be in the list before checkForCone runs, because that method
        // removes from index 0.
        addNearestCircuitPointsToList();
        // Runs before the AddRange below, so its RemoveAt(0) calls can only strike the circuit
        // points just added, never final or the landing points. List.RemoveAt throws if it runs
        // out of entries, so when two are removed, at least two circuit points must be present.
        checkForCone();
        // The landing and roll-out sequence, always appended in this fixed order after whatever
        // circuit points survived checkForCone. addGateWaypoints later continues from
        // parkingQueue.
        waypointList.AddRange(new Waypoint[]
        {
				final,
				final2,
				final3,
                threshold,
				delayDeceleration,
                decelerateForExit,
				exit,
                makeAircraftATaxiIn,
				parkingQueue,
        });

        // Zeroed only after every waypoint has captured the previous value. Moving this line above
        // the lookups would put final and every later ground point at height 0.
        aircraft.elevation = 0;
        aircraft.apron = 1;
        // Sets the same runway name that the "Arr_10L" parent refers to.
        aircraft.runwayUsing = "10L";
        // All three crossing fields get the same value on this route.
        aircraft.runwayCrossing = "99C";
        aircraft.runwayCrossing2 = "99C";
        aircraft.runwayCrossing3 = "99C";
    }

    /// <summary>
    /// Adds nothing to the base per-frame behaviour.
    /// </summary>
    protected override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// Appends the taxi route from the runway to aircraft.gate. Every gate starts at outer18. Gates
    /// 4 and up go through the inner points in order, with each higher gate up to 8 adding one
    /// more; gate 9 takes gate 8's run, and gates 10 to 12 leave after inner5. A gate outside 1 to
    /// 12 matches no case and adds nothing, so the list ends at parkingQueue.
    /// </summary>
    public override void addGateWaypoints()
    {
        // Each call only appends. Nothing here clears earlier gate points, so a second call would
        // add a second taxi run after the first.
        switch (aircraft.gate)
        {
            // Gate 1 is the only case that passes an outer point (outer8) after outer18.
            case 1:
                waypointList.Add(outer18);
                waypointList.Add(outer8);
                waypointList.Add(gateAlign1);
                waypointList.Add(gateStop1);
                break;
            // Gates 2 and 3 go straight from outer18 to their alignment point, with no inner
            // points.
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
            // Same inner run as gate 8, ending at inner7; only the alignment and stop points
            // differ.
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
            // Gates 10, 11 and 12 share the identical prefix through inner5 and differ only in
            // their last two points.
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
        }
    }

    /// <summary>
    /// Picks the entry leg from the value directPoint(final) returns, and trims the head of
    /// waypointList to match. It assumes the list currently begins with the circuit points added in
    /// Awake.
    /// </summary>
    public override void checkForCone()
    {
        // Default when neither branch below matches. In that case nothing is removed and the full
        // circuit is kept.
        aircraft.flightPhase = FlightPhase.downWind;
        // directPoint(final) is evaluated afresh in each test. Example: 100 takes this branch and
        // drops two points. Exactly 30 or exactly 150 fails here and falls through to the next
        // test.
        if (directPoint(final) > 30 && directPoint(final) < 150)
        {
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        else if (directPoint(final) > 350 || directPoint(final) < 190)
        {
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        // Cleared on every path, whichever leg was chosen.
        aircraft.changingRunways = false;
    }
}
