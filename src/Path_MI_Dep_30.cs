/*
 * Builds the taxi-and-takeoff route for an aircraft on the "Dep_30" path. When Awake runs, it
 * reads the positions of named scene objects into inherited Waypoint fields and picks one of two
 * end points at random. It then fills waypointList with a gate-specific taxi prefix from
 * addGateWaypoints, followed by a fixed tail through hold points, line-up, the three rotate points
 * and the departure turn. Awake must create waypointList and build the gate waypoints before
 * calling addGateWaypoints, which reads aircraft.gate and appends to that list. Awake ends by
 * writing runway and crossing settings onto the aircraft, and setFlightPhase puts the aircraft in
 * FlightPhase.taxiShort.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_MI_Dep_30 : AircraftPath {
    /// <summary>
    /// Scratch reference reused by every lookup in Awake. Each Find overwrites it, so after Awake
    /// it holds only the last object found (endOfPath2). Nothing else in the class reads it.
    /// </summary>
    private Transform pathPoint;

    public Path_MI_Dep_30() : base() {
        // nothing needed here
    }

    /// <summary>
    /// Runs once when Unity wakes the component. Every GameObject.Find below must locate its
    /// object; if Find returns null, reading .transform throws and the rest of Awake, including
    /// list assembly and runway setup, is skipped.
    /// </summary>
    protected override void Awake() {
        // Called first, before any line below reads aircraft.elevation or aircraft.gate.
        base.Go();
        runwayAlignment = 315.0f;
        // Must be set before the turn and hold lookups, which build their search names as path +
        // "/name". With "Dep_30", for example, the first turn lookup searches for "Dep_30/turn1".
        path = "Dep_30";

        //gate stops
        pathPoint = GameObject.Find ("all/pushbackStop1").transform;
        // Gate stops keep the scene object's own y coordinate. Later path-specific points replace
        // y with aircraft.elevation instead.
        pushbackStop1= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/pushbackStop2").transform;
        pushbackStop2= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/pushbackStop3").transform;
        pushbackStop3= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/pushbackStop4").transform;
        pushbackStop4= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/pushbackStop5").transform;
        pushbackStop5= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/pushbackStop6").transform;
        pushbackStop6= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/pushbackStop7").transform;
        pushbackStop7= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/pushbackStop8").transform;
        pushbackStop8= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/pushbackStop9").transform;
        pushbackStop9= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/pushbackStop10").transform;
        pushbackStop10= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/pushbackStop11").transform;
        pushbackStop11= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/pushbackStop12").transform;
        pushbackStop12= new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        //outer taxiway
        pathPoint = GameObject.Find ("all/outer1").transform;
        // Outer taxiway points come from the shared "all" group, so every path class looking under
        // "all/" reads the same scene positions. Like the gate stops, they keep the scene y value.
        outer1 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer2").transform;
        outer2 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer3").transform;
        outer3 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer4").transform;
        outer4 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer5").transform;
        outer5 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer6").transform;
        outer6 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer7").transform;
        outer7 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer8").transform;
        outer8 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer9").transform;
        outer9 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer10").transform;
        outer10 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer11").transform;
        outer11 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer12").transform;
        outer12 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer13").transform;
        outer13 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer14").transform;
        outer14 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer15").transform;
        outer15 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer16").transform;
        outer16 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer17").transform;
        outer17 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer18").transform;
        outer18 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer19").transform;
        outer19 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer20").transform;
        outer20 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer21").transform;
        outer21 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer22").transform;
        outer22 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer23").transform;
        outer23 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer24").transform;
        outer24 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer25").transform;
        outer25 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer26").transform;
        outer26 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer27").transform;
        outer27 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer28").transform;
        outer28 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer29").transform;
        outer29 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer30").transform;
        outer30 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/outer31").transform;
        outer31 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        //inner taxiway
        pathPoint = GameObject.Find ("all/inner1").transform;
        // Inner taxiway points also come from "all" and keep the scene height.
        inner1 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner2").transform;
        inner2 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner3").transform;
        inner3 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner4").transform;
        inner4 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner5").transform;
        inner5 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner6").transform;
        inner6 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner7").transform;
        inner7 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner8").transform;
        inner8 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner9").transform;
        inner9 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner10").transform;
        inner10 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner11").transform;
        inner11 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner12").transform;
        inner12 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find ("all/inner13").transform;
        inner13 = new Waypoint(pathPoint.position.x,
            pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        //turns
        pathPoint = GameObject.Find (path + "/turn1").transform;
        // From here on, points are looked up under this path's own group. Each one takes its x and
        // z from the scene object but its y from aircraft.elevation, so the whole runway portion
        // sits at one height regardless of how the markers are placed.
        turn1 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //hold for other traffic
        pathPoint = GameObject.Find (path + "/holdForOther1").transform;
        // Each hold point is paired with a "past" point just beyond it. Only pair 3 goes into the
        // assembled route below.
        holdForOther1 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/pastHoldForOther1").transform;
        pastHoldForOther1 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/holdForOther2").transform;
        holdForOther2 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/pastHoldForOther2").transform;
        pastHoldForOther2 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/holdForOther3").transform;
        holdForOther3 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/pastHoldForOther3").transform;
        pastHoldForOther3 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/holdForOther4").transform;
        holdForOther4 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/pastHoldForOther4").transform;
        pastHoldForOther4 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //holdshortline
        pathPoint = GameObject.Find (path + "/holdShortLine").transform;
        // The hold-short line and the point past it follow turn2 in the fixed tail.
        holdShortLine = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/pastHoldShortLine").transform;
        pastHoldShortLine = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //lineup
        pathPoint = GameObject.Find (path + "/turnToLineUp").transform;
        // Line-up, turn-to-line-up and accelerate appear in the route in the order turnToLineUp,
        // lineUp, accelerate.
        turnToLineUp = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/lineUp").transform;
        lineUp = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/accelerate").transform;
        accelerate = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //rotate
        pathPoint = GameObject.Find (path + "/rotate_s").transform;
        // Three rotate points. All three are appended in s, m, l order, so every aircraft passes
        // each of them.
        rotate_s = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //departureTurn
        pathPoint = GameObject.Find (path + "/departureTurn").transform;
        // Last point before the chosen end of path.
        departureTurn = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //endsOfPath
        pathPoint = GameObject.Find (path + "/endOfPath1").transform;
        // Both candidate end points are built; the choice below decides which one the route uses.
        endOfPath1 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //select a random endOfPath point
        if (Random.value < 0.5f) {
            // Random.value returns a value between 0 and 1, so roughly half of the aircraft end at
            // endOfPath1 and the rest at endOfPath2. The choice must be made before tempArray is
            // built, because the array captures whatever endOfPath refers to at that moment.
            endOfPath = endOfPath1;
        }
        else {
            endOfPath = endOfPath2;
        }

        // Created before addGateWaypoints, which calls Add on this list. The gate prefix therefore
        // lands at the front, and the fixed tail is appended after it.
        waypointList = new List<Waypoint> ();

        // Appends the gate-specific prefix, which depends on aircraft.gate.
        addGateWaypoints ();

        // assemble waypoints into path
        Waypoint[] tempArray = new Waypoint[] {
            holdForOther3,
            pastHoldForOther3,
            turn2,
            holdShortLine,
            pastHoldShortLine,
            turnToLineUp,
            lineUp,
            accelerate,
            rotate_s,
            rotate_m,
            rotate_l,
            departureTurn,
            endOfPath
        };
        // Appends the 13 tail points after the gate prefix. For gate 3, the route is
        // pushbackStop3, inner4, outer4, turn1, then holdForOther3 through endOfPath: 17 waypoints
        // in all.
        waypointList.AddRange (tempArray);

        // set runway crossings
        aircraft.runwayUsing = "30";
        // The three crossing fields all receive the same value here.
        aircraft.runwayCrossing = "27";
        aircraft.runwayCrossing2 = "27";
        aircraft.runwayCrossing3 = "27";

        // Set on the aircraft together with the runway fields above, after the route is complete.
        aircraft.offerCrossTwice = true;
    }

    /// <summary>
    /// Appends the taxi points that lead from the gate's pushback stop to the start of the fixed
    /// tail. Each case starts with its own pushbackStop and ends at outer31 or turn1.
    /// </summary>
    public override void addGateWaypoints() {
        // Only gates 1 through 8 have a case. Any other value adds nothing, so the route begins
        // directly at holdForOther3.
        switch (aircraft.gate) {
        // Gates 1 and 2 share one exit, inner1, outer1, outer31, and differ only in their pushback
        // stop.
        case 1:
            waypointList.Add (pushbackStop1);
            waypointList.Add (inner1);
            waypointList.Add (outer1);
            waypointList.Add (outer31);
            break;
        case 2:
            waypointList.Add (pushbackStop2);
            waypointList.Add (inner1);
            waypointList.Add (outer1);
            waypointList.Add (outer31);
            break;
        case 3:
            // Gates 3 to 8 all end at inner4, outer4, turn1. The farther gates add earlier inner
            // points: gates 4 to 6 add inner5, and gates 7 and 8 add inner8 and inner5. Gate 7
            // therefore yields 6 prefix points plus 13 tail points, 19 in all.
            waypointList.Add (pushbackStop3);
            waypointList.Add (inner4);
            waypointList.Add (outer4);
            waypointList.Add (turn1);
            break;
        case 4:
            waypointList.Add (pushbackStop4);
            waypointList.Add (inner5);
            waypointList.Add (inner4);
            waypointList.Add (outer4);
            waypointList.Add (turn1);
            break;
        case 5:
            waypointList.Add (pushbackStop5);
            waypointList.Add (inner5);
            waypointList.Add (inner4);
            waypointList.Add (outer4);
            waypointList.Add (turn1);
            break;
        case 6:
            waypointList.Add (pushbackStop6);
            waypointList.Add (inner5);
            waypointList.Add (inner4);
            waypointList.Add (outer4);
            waypointList.Add (turn1);
            break;
        case 7:
            waypointList.Add (pushbackStop7);
            waypointList.Add (inner8);
            waypointList.Add (inner5);
            waypointList.Add (inner4);
            waypointList.Add (outer4);
            waypointList.Add (turn1);
            break;
        case 8:
            waypointList.Add (pushbackStop8);
            waypointList.Add (inner8);
            waypointList.Add (inner5);
            waypointList.Add (inner4);
            waypointList.Add (outer4);
            waypointList.Add (turn1);
            break;
        }
    }

    /// <summary>
    /// Replaces the inherited phase setting with FlightPhase.taxiShort for this route.
    /// </summary>
    public override void setFlightPhase() {
        aircraft.flightPhase = FlightPhase.taxiShort;
    }
}
