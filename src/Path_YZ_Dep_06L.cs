/*
 * Turns named scene objects into a gate-to-end route for the attached aircraft, then tags that
 * aircraft with runway and crossing codes. In Awake, each named object's position becomes a
 * Waypoint field, and one of two end points is chosen at random. Next, addGateWaypoints fills
 * waypointList with a leg that depends on the gate. A fixed backside sequence running from turn1
 * to the chosen end is then appended. The waypoint fields, waypointList and the aircraft reference
 * are all inherited and shared with the base class, and setFlightPhase marks the aircraft as
 * taxiing out.
 */
using System.Collections.Generic;
using UnityEngine;
using System;


public class Path_YZ_Dep_06L : AircraftPath
{
    /// <summary>
    /// Scratch reference that is reused for every GameObject.Find lookup in Awake and overwritten
    /// each time. After Awake it still points at the last object found, endOfPath2, so it should
    /// not be read as meaning any particular waypoint.
    /// </summary>
    Transform pathPoint;

    /// <summary>
    /// Empty constructor; all setup happens in Awake, which reads the scene.
    /// </summary>
    public Path_YZ_Dep_06L()
    {

    }

    /// <summary>
    /// Order matters in this method. Go runs first, then the waypoint fields are filled, then the
    /// end point is chosen, then the list is built, and finally the aircraft's runway fields are
    /// set. Moving a step earlier can make it read a field that is still unset.
    /// </summary>
    protected override void Awake()
    {
        // Go is called before anything else. Later lines read aircraft.elevation and
        // aircraft.gate, so aircraft must refer to an object by the time those lines run, or they
        // throw.
        Go();
        
        // Set here alongside path; nothing else in this method reads it.
        runwayAlignment = 46f;
        // Used below as the parent name in every path-specific lookup, for example path + "/turn1"
        // becomes "Dep_06L/turn1". Changing it changes which scene objects are found.
        path = "Dep_06L";

        // Pushback Stops
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // Shared points under "all/" keep the object's own height, while the path points further
        // down replace it. In Unity, GameObject.Find returns null when no active object has the
        // name, so a missing or inactive object makes .transform throw and halts the rest of
        // Awake.
        pushbackStop1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop2").transform;
        // Each pushback stop is built the same way; stop N is later used only by gate N in
        // addGateWaypoints.
        pushbackStop2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop3").transform;
        pushbackStop3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop4").transform;
        pushbackStop4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop5").transform;
        pushbackStop5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop6").transform;
        // Stops 1 to 12 must all exist in the scene even though each aircraft uses only one of
        // them, because every lookup runs whatever the gate is.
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

  
        // Outer Lane
        pathPoint = GameObject.Find("all/outer1").transform;
        // The outer lane points are read by name, outer1 to outer29, from the shared "all" group.
        // Only a few of them (outer1, outer7, outer10, outer11 and outer28) appear in the routes
        // built by addGateWaypoints below.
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
        // Every lookup still has to succeed, whether or not its point ends up in a route, since a
        // failed Find stops Awake before the list is built.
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
        // Last outer point; the inner lane follows with the same pattern.
        outer29 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        // Inner Lane
        pathPoint = GameObject.Find("all/inner1").transform;
        // Inner lane points come from the same "all" group and keep their scene height.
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
        // inner13 is read here, but no gate case below places it in the list.
        inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);



        // Turns & Stops
        pathPoint = GameObject.Find(path + "/turn1").transform;
        // Path-specific points take their height from aircraft.elevation rather than the object's
        // y, so every point from here on sits at the aircraft's elevation. If the object's y is 3
        // and aircraft.elevation is 0, the waypoint's y is 0.
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn4").transform;
        // turn2 to turn4 are filled in here but are not part of the backside array built below.
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        
        // Holds
        pathPoint = GameObject.Find(path + "/holdForOther1").transform;
        // The hold and past-hold pairs for holdForOther1 to holdForOther4 are looked up under the
        // path's own group.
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
        pathPoint = GameObject.Find(path + "/holdShortLine").transform;
        // holdShortLine and pastHoldShortLine follow turn1 directly in the backside sequence.
        holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
        pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Departure
        pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
        // These departure points run in backside order: turnToLineUp, lineUp, accelerate, the
        // three rotate points, then departureTurn.
        turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/lineUp").transform;
        lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/accelerate").transform;
        accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        // All three rotate points, _s, _m and _l, are placed in the list one after another. This
        // is the order the backside array uses.
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // End
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        // Both candidate end points must be built before the random choice below, because the
        // choice copies one of these references.
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //Choose End
        if (UnityEngine.Random.value < 0.5f)
        {
            // endOfPath must be set before the backside array is built. The array stores whatever
            // reference endOfPath holds at that moment, and a later reassignment would not change
            // the list.
            endOfPath = endOfPath1;
        }
        else
        {
            // The other branch; the result is fixed for this aircraft once Awake has run.
            endOfPath = endOfPath2;
        }



        // waypointList creation
        waypointList = new List<Waypoint>();

        // Gate path
        addGateWaypoints();

        // Backside path
        Waypoint[] backside = { turn1, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
        // The array is appended after the gate leg, so the list reads as the gate leg followed by
        // these 11 points. For gate 8 the gate leg holds 8 points, giving 19 entries that run from
        // pushbackStop8 to endOfPath.
        waypointList.AddRange(backside);


        // These aircraft fields are set only after the route list exists. The crossing codes are
        // stored as they stand for other code to read.
        aircraft.runwayUsing = "06L";
        aircraft.runwayCrossing = "nhr";
        aircraft.runwayCrossing2 = "gbr";
        aircraft.runwayCrossing3 = "fr3";
        // Set to true for every aircraft that uses this path; nothing in this method reads it.
        aircraft.offerCrossTwice = true;
    }

    /// <summary>
    /// Appends the leg from the aircraft's gate without clearing the list first. waypointList must
    /// already exist, and a second call would add the same points again. Any gate outside 1 to 12
    /// matches no case and adds nothing, so the route then begins at turn1.
    /// </summary>
    public override void addGateWaypoints()
    {
        // Each case starts at that gate's pushback stop and then walks inner points in descending
        // order toward the outer lane.
        switch (aircraft.gate)
        {
            // Gates 1 and 2 share their route after the pushback stop: inner1, outer1, then
            // outer11.
            case 1:
                waypointList.Add(pushbackStop1);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                waypointList.Add(outer11);
                break;
            case 2:
                waypointList.Add(pushbackStop2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                waypointList.Add(outer11);
                break;
            // Gate 3 joins the outer lane at outer7 and ends its leg at outer11, like gates 1 and
            // 2.
            case 3:
                waypointList.Add(pushbackStop3);
                waypointList.Add(inner3);
                waypointList.Add(outer7);
                waypointList.Add(outer11);
                break;
            // From gate 4 onward, every leg ends with outer28 followed by outer10. Gate 4 goes
            // there directly after its stop.
            case 4:
                waypointList.Add(pushbackStop4);
                waypointList.Add(outer28);
                waypointList.Add(outer10);
                break;
            // Gate 5 passes inner5 and then inner4 before reaching outer28.
            case 5:
                waypointList.Add(pushbackStop5);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer28);
                waypointList.Add(outer10);
                break;
            // Gates 6 and 7 add the same points after their pushback stops.
            case 6:
                waypointList.Add(pushbackStop6);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer28);
                waypointList.Add(outer10);
                break;
            case 7:
                waypointList.Add(pushbackStop7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer28);
                waypointList.Add(outer10);
                break;
            // Gates 8 and 9 share the run from inner8 down to inner4.
            case 8:
                waypointList.Add(pushbackStop8);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer28);
                waypointList.Add(outer10);
                break;
            case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer28);
                waypointList.Add(outer10);
                break;
            // Gate 10 adds inner9 ahead of the gate 8 and 9 route, and gate 11 adds inner10 ahead
            // of that.
            case 10:
                waypointList.Add(pushbackStop10);
                waypointList.Add(inner9);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer28);
                waypointList.Add(outer10);
                break;
            case 11:
                waypointList.Add(pushbackStop11);
                waypointList.Add(inner10);
                waypointList.Add(inner9);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer28);
                waypointList.Add(outer10);
                break;
            case 12:
                // Gate 12 goes from inner12 straight to inner10, with no inner11, and then follows
                // the gate 11 route. This makes its leg the longest, at 11 points.
                waypointList.Add(pushbackStop12);
                waypointList.Add(inner12);
                waypointList.Add(inner10);
                waypointList.Add(inner9);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer28);
                waypointList.Add(outer10);
                break;
        }
    }

    /// <summary>
    /// Sets the phase directly, without reading any other state, so it can be called whether or not
    /// Awake has run.
    /// </summary>
    public override void setFlightPhase()
    {
        aircraft.flightPhase = FlightPhase.taxiOut;
    }
}
