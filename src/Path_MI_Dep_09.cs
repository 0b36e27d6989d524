/*
 * Builds the ground and takeoff route that an aircraft follows from its gate to a departure on
 * runway 09, as an ordered list of waypoints. Awake turns named scene objects into Waypoint values
 * and stores them in inherited fields. It then picks one of two end points at random and fills
 * waypointList in two stages: first a gate-specific taxi segment from addGateWaypoints, then a
 * fixed runway sequence. The list must be created before addGateWaypoints runs, because that
 * method only appends to it. setFlightPhase separately sets the aircraft's phase.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Path_MI_Dep_09 : AircraftPath
{
    /// <summary>
    /// Scratch reference reused for every lookup in Awake; it only ever holds the most recently
    /// found transform, and each Waypoint copies what it needs before the next lookup overwrites
    /// it.
    /// </summary>
    Transform pathPoint;

    /// <summary>
    /// Does nothing; all route setup happens in Awake.
    /// </summary>
    public Path_MI_Dep_09()
    {
    }

    /// <summary>
    /// Fills every waypoint field, builds waypointList in route order and sets the runway fields on
    /// aircraft.
    /// </summary>
    protected override void Awake ()
    {
        base.Go();
        
        // Stored on the inherited field for use outside this file; nothing in this file reads it
        // again.
        runwayAlignment = 88;
        path = "Dep_09";
        
        // Shared points under "all/" keep their full scene position, including height.
        // GameObject.Find returns null for a missing name, and reading .transform on null throws,
        // so every named object must exist or Awake stops at that lookup.
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // x, y and z are copied as floats, so moving the scene object after Awake does not move
        // this waypoint. The object's name travels with it.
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
        // The outer group of shared points; this route's gate segments only use outer1 and outer4.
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
        // The inner group of shared points; the gate segments below draw on inner1, inner4,
        // inner5, inner8 and inner10.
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
        // Route-specific points come from under the path prefix. They take their height from
        // aircraft.elevation instead of the scene object's y. For example, a marker at (120, 3,
        // -40) with an elevation of 10 becomes a waypoint at (120, 10, -40).
        pathPoint = GameObject.Find(path + "/turn1").transform;
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // Hold points come in pairs, each hold followed by its matching past point. Only the third
        // pair is placed in this route's list below.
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
        // The hold-short point and the point past it sit in the route between turn1 and
        // turnToLineUp.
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
        // Three consecutive rotate points follow accelerate in the route; all three are appended,
        // in s, m, l order.
        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // Both end points are built here, but only the one chosen below is put into the route.
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Random.value lies between 0 and 1 inclusive. A draw of 0.3 selects endOfPath1, and a
        // draw of exactly 0.5 or higher selects endOfPath2, giving about an even split.
        if (UnityEngine.Random.value < 0.5)
        {
            endOfPath = endOfPath1;
        }
        else
        {
            endOfPath = endOfPath2;
        }

        // A fresh list on every Awake, so no waypoints carry over from an earlier route. It has to
        // exist before the next call, which appends into it.
        waypointList = new List<Waypoint>();
        
        // Adds the gate segment first, so the route starts at the aircraft's pushback stop and
        // joins the runway sequence after inner10.
        addGateWaypoints();

        // Fixed order after the gate segment: hold pair, turn1, hold-short pair, line-up, takeoff
        // roll, rotate points, departure turn and the randomly chosen end. Reordering entries here
        // changes the order in which the aircraft visits them.
        Waypoint[] routeWaypoints =
        {
            holdForOther3,pastHoldForOther3,turn1,
            holdShortLine,pastHoldShortLine,turnToLineUp,lineUp,accelerate,
            rotate_s,rotate_m, rotate_l,
            departureTurn,endOfPath
        };

        // AddRange keeps the array order, so these entries follow the gate entries already in the
        // list.
        waypointList.AddRange(routeWaypoints);
        
        // Runway labels are plain strings read by aircraft code that is not in this file.
        aircraft.runwayUsing = "09";
        // All three crossing fields hold the same value here, so every crossing field this route
        // sets names runway "12".
        aircraft.runwayCrossing = "12"; //hold crossing which runway?
        aircraft.runwayCrossing2 = "12"; //used when taxiing over 2x runways
        aircraft.runwayCrossing3 = "12"; //used when taxiing over 3x runways
        
        // A flag set on the aircraft and read elsewhere; nothing in this file reads it.
        aircraft.offerCrossTwice = true;
    }

    /// <summary>
    /// Appends the taxi segment for aircraft.gate to waypointList, assuming the list already
    /// exists. Each case starts at that gate's pushback stop and ends at inner10. A gate value with
    /// no case, such as 0 or 9, appends nothing, and the route then begins directly at
    /// holdForOther3.
    /// </summary>
    public override void addGateWaypoints()
    {
        switch (aircraft.gate)
        {
            // Gates 1 and 2 share the path inner1, outer1, inner10 and differ only in their
            // pushback stop.
            case 1:
                waypointList.Add(pushbackStop1);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                waypointList.Add(inner10);
                break;
            case 2:
                waypointList.Add(pushbackStop2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                waypointList.Add(inner10);
                break;
            // Gate 3 joins at inner4 and goes through outer4; every case from here down passes
            // through outer4 before inner10.
            case 3:
                waypointList.Add(pushbackStop3);
                waypointList.Add(inner4);
                waypointList.Add(outer4);
                waypointList.Add(inner10);
                break;
            // Gates 4 to 6 add inner5 before inner4. For example, gate 5 gives pushbackStop5,
            // inner5, inner4, outer4, inner10.
            case 4:
                waypointList.Add(pushbackStop4);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer4);
                waypointList.Add(inner10);
                break;
            case 5:
                waypointList.Add(pushbackStop5);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer4);
                waypointList.Add(inner10);
                break;
            case 6:
                waypointList.Add(pushbackStop6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer4);
                waypointList.Add(inner10);
                break;
            // Gates 7 and 8 start one step further back at inner8. For example, gate 8 gives
            // pushbackStop8, inner8, inner5, inner4, outer4, inner10, which is six entries before
            // the runway sequence.
            case 7:
                waypointList.Add(pushbackStop7);
                waypointList.Add(inner8);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer4);
                waypointList.Add(inner10);
                break;
            case 8:
                waypointList.Add(pushbackStop8);
                waypointList.Add(inner8);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(outer4);
                waypointList.Add(inner10);
                break;
        }
    }
    
    /// <summary>
    /// Overrides the base phase setter so that this route always puts the aircraft into the
    /// taxiShort phase, whatever phase it held before.
    /// </summary>
    public override void setFlightPhase()
    {
        aircraft.flightPhase = FlightPhase.taxiShort;
    }
}
