/*
 * Builds the ordered waypoint list that one aircraft follows on this departure route, from its
 * gate through taxi, line-up and takeoff to the end of the route, taking each point's position
 * from named scene objects. Awake first reads the shared gate and taxiway points under "all", then
 * this route's own points under the object named by path, and picks one of two end points at
 * random. It then appends the gate leg chosen by addGateWaypoints, followed by the route's fixed
 * sequence. Awake also writes the runway names and the crossing flag onto aircraft, and
 * setFlightPhase sets the aircraft's phase to taxiShort.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Route-specific subclass: the waypoint fields, aircraft, path and waypointList it fills all come
/// from AircraftPath, and the two overrides below plug this route's gate legs and phase into it.
/// </summary>
public class Path_SF_Dep_28L : AircraftPath {

    /// <summary>
    /// Scratch reference reused for every lookup in Awake; after Awake it holds the last transform
    /// found, cancelCrossTwice.
    /// </summary>
    Transform pathPoint;

    /// <summary>
    /// Only forwards to the base constructor; all setup happens in Awake.
    /// </summary>
    public Path_SF_Dep_28L() : base() {

    }

    /// <summary>
    /// Order matters here: Go runs first, path must be set before the route lookups that build
    /// their names from it, and the gate leg must be added to waypointList before the route
    /// sequence.
    /// </summary>
    protected override void Awake() {
    
        // Runs before any field is read or written in this method, so anything it prepares is in
        // place for the lookups and for the reads of aircraft below.
        Go();

        // Set on the base class before any waypoint is built and not changed again in this file.
        runwayAlignment = 296.0f;

        // Doubles as the route label and as the parent object name in the lookups below, so
        // "Dep_28L/turn1" and the rest must exist under an object with exactly this name.
        path = "Dep_28L";

        // Get gate waypoints (still SFO)
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // Gate and taxiway waypoints keep the scene object's full position, height included, and
        // take the object's name as their label. GameObject.Find returns null when no object
        // matches, so reading .transform on a missing name throws and stops Awake before
        // waypointList is built.
        pushbackStop1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop2").transform;
        pushbackStop2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop3").transform;
        pushbackStop3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop4").transform;
        pushbackStop4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop5").transform;
        pushbackStop5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop6").transform;
        pushbackStop6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop7").transform;
        pushbackStop7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop8").transform;
        pushbackStop8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop9").transform;
        pushbackStop9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop10").transform;
        pushbackStop10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop11").transform;
        pushbackStop11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop12").transform;
        pushbackStop12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        // Outer taxiway points, used by the leg of gates 9 to 12 in addGateWaypoints.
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

        // Inner taxiway points, used by the leg of gates 1 to 5 in addGateWaypoints.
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



        // Dep_28L path
        pathPoint = GameObject.Find(path + "/turn1").transform;
        // Route waypoints replace the object's height with aircraft.elevation, so every point from
        // here on shares one height. For example, an object at (120, 3, -40) with an elevation of
        // 0 gives a waypoint at (120, 0, -40). For this to work, aircraft must already be set at
        // this point.
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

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

        pathPoint = GameObject.Find(path + "/holdShortLine").transform;
        holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
        pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
        turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/lineUp").transform;
        lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/accelerate").transform;
        accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        // Both end points are built so that either can be chosen just below; only the chosen one
        // goes into waypointList.
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // These two points are built and stored in fields like the others, but neither is placed
        // in waypointList here.
        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // random choice of final endOfPath
        if (Random.value < 0.5f)
        {
            // Unity's Random.value lies in [0, 1], so each end point is taken about half the time.
            // The choice is made once per Awake and stays fixed while the list is used.
            endOfPath = endOfPath1;
        }
        else
        {
            endOfPath = endOfPath2;
        }


        // assemble waypoint list
        waypointList = new List<Waypoint>();
        // A fresh list per Awake means a second call replaces the route rather than appending to
        // it. The gate leg is added first so the aircraft starts at its pushback stop before
        // reaching turn1.
        addGateWaypoints();
        // Array order is the order the aircraft visits: hold points 1 and 3 come before turn4,
        // then the hold-short line, line-up, the three rotate points in s, m, l order, the
        // departure turn, and the end point picked above. holdForOther2 and pastHoldForOther2 are
        // built above but are not in this sequence.
        Waypoint[] wa = { turn1, turn2, turn3, holdForOther1, pastHoldForOther1, holdForOther3, pastHoldForOther3, turn4, holdShortLine, pastHoldShortLine, 
                              turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
        
        // AddRange appends after the gate leg, so for gate 5 the list begins pushbackStop5,
        // inner8, turn1, and so on.
        waypointList.AddRange(wa);

        // Runway data is written onto aircraft only after the waypoint list is complete.
        aircraft.runwayUsing = "28L";
        aircraft.runwayCrossing = "01L";
        aircraft.runwayCrossing2 = "01R";
        aircraft.runwayCrossing3 = "01R";
        // This second write to runwayCrossing3 replaces the "01R" stored just before, so the field
        // ends up as "28L".
        aircraft.runwayCrossing3 = "28L";
        aircraft.offerCrossTwice = true;
        
    }

    /// <summary>
    /// Appends the leg from the aircraft's gate to the start of the route, choosing it by
    /// aircraft.gate. Any gate number outside 1 to 12 matches no case and adds nothing, so the list
    /// then starts directly at turn1 with no pushback stop.
    /// </summary>
    public override void addGateWaypoints() {
        // This path occurs at SFO only
        switch (aircraft.gate) {
            // Gates 1 and 2 share the longest inner leg, inner1 to inner8, and differ only in
            // their pushback stop.
            case 1:
                waypointList.Add(pushbackStop1);
                waypointList.Add(inner1);
                waypointList.Add(inner2);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                break;

            case 2:
                waypointList.Add(pushbackStop2);
                waypointList.Add(inner1);
                waypointList.Add(inner2);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                break;

            // Gates further along the inner taxiway join it later. Gate 3 enters at inner4 and
            // gate 4 at inner5; both then run on to inner8, which every inner leg ends on.
            case 3:
                waypointList.Add(pushbackStop3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                break;

            case 4:
                waypointList.Add(pushbackStop4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                break;

            // Gate 5 goes from its pushback stop straight to inner8, giving a two-point leg before
            // turn1.
            case 5:
                waypointList.Add(pushbackStop5);
                waypointList.Add(inner8);
                break;

            // Gates 6, 7 and 8 add only their pushback stop, so turn1 follows it directly.
            case 6:
                waypointList.Add(pushbackStop6);
                break;

            case 7:
                waypointList.Add(pushbackStop7);
                break;

            case 8:
                waypointList.Add(pushbackStop8);
                break;

            // Outer legs all end at outer9 and start further back the further the gate is from it.
            // Gate 9 enters at outer6, gate 10 at outer5, and gate 11 at outer2.
            case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(outer6);
                waypointList.Add(outer7);
                waypointList.Add(outer8);
                waypointList.Add(outer9);
                break;

            case 10:
                waypointList.Add(pushbackStop10);
                waypointList.Add(outer5);
                waypointList.Add(outer6);
                waypointList.Add(outer7);
                waypointList.Add(outer8);
                waypointList.Add(outer9);
                break;

            case 11:
                waypointList.Add(pushbackStop11);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer4);
                waypointList.Add(outer5);
                waypointList.Add(outer6);
                waypointList.Add(outer7);
                waypointList.Add(outer8);
                waypointList.Add(outer9);
                break;

            // Gate 12 has the longest outer leg: its pushback stop plus outer1 through outer9,
            // eleven points before turn1.
            case 12:
                waypointList.Add(pushbackStop12);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer4);
                waypointList.Add(outer5);
                waypointList.Add(outer6);
                waypointList.Add(outer7);
                waypointList.Add(outer8);
                waypointList.Add(outer9);
                break;
        }
    }

    /// <summary>
    /// Sets the phase directly with no condition; it does not look at the waypoint list or at the
    /// gate.
    /// </summary>
    public override void setFlightPhase() {
        aircraft.flightPhase = FlightPhase.taxiShort;
    }


}
