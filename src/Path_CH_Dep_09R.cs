/*
 * Builds the ordered list of taxi and takeoff waypoints that an aircraft follows when it departs
 * from runway 09R. Awake reads the positions of named scene objects and wraps each one in a
 * Waypoint. Shared taxiway points come from under "all", and route points come from under the
 * object named by path. Awake then picks one of two end points at random and fills waypointList in
 * two parts: first a gate-specific taxi segment from addGateWaypoints, then a fixed runway
 * sequence. It also stores runway and crossing names on the aircraft. addGateWaypoints reads
 * aircraft.gate, so the gate has to be assigned before Awake runs.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Departure route for runway 09R. The inherited fields it fills are consumed by AircraftPath and
/// by the aircraft that owns this component.
/// </summary>
public class Path_CH_Dep_09R : AircraftPath
{
    /// <summary>
    /// Runs as Unity's Awake override. base.Go is called before any field is set here. aircraft is
    /// read later in this method for elevation, gate and runway fields, so it has to be non-null by
    /// then.
    /// </summary>
    protected override void Awake()
    {
        base.Go();
        runwayAlignment = 90;
        // path also serves as the parent object name in every lookup from turn1 onward, so it must
        // be assigned before those lookups.
        path = "Dep_09R";

        // A single Transform variable is reused for every lookup. Each pair of lines overwrites it
        // and then copies its position into a new Waypoint.
        Transform pathPoint;
        // GameObject.Find returns null when no active object matches the path, and reading
        // .transform on null throws. Each of these named objects must therefore exist and be
        // active in the scene, or Awake stops partway with the list unbuilt.
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // Shared points keep the marker's full x, y and z, plus the object's name as the waypoint
        // label.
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
        // outer26 and outer27 are read here because the routes for gates 9 and 12 start through
        // them.
        pathPoint = GameObject.Find("all/outer26").transform;
        outer26 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer27").transform;
        outer27 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        // The inner chain runs from inner1 towards inner7. Gates 1 to 5 and 10 to 12 join it at
        // different points and then follow it in order to inner7.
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

        // Route points take their height from aircraft.elevation instead of the marker's y. This
        // keeps every route point at one height, the aircraft's elevation, while x and z still
        // come from the scene object.
        pathPoint = GameObject.Find(path + "/turn1").transform;
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // The hold points come in pairs, each hold followed by a point just past it. Only
        // holdForOther3 and pastHoldForOther3 are placed in waypointList below. The other pairs
        // are only stored in their fields.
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
        // holdShortLine and pastHoldShortLine go into the list back to back. The rest of the
        // runway sequence then follows them.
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
        // The three rotate points are all added to the list, in the order s, m, l, between
        // accelerate and departureTurn.
        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Two candidate end points are loaded. Exactly one of them becomes endOfPath below and
        // closes the list.
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // These three crossing-related points are only stored in fields. None of them is placed in
        // waypointList here.
        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        // Random.value lies between 0 and 1 inclusive, so this gives roughly even odds. A draw of
        // 0.3 selects endOfPath1, and a draw of exactly 0.5 or anything above selects endOfPath2.
        if (Random.value < 0.5f)
        {
            endOfPath = endOfPath1;
        }
        else
        {
            endOfPath = endOfPath2;
        }

        // A fresh list is created on each Awake. It has to exist before addGateWaypoints, which
        // only appends and never creates it.
        waypointList = new List<Waypoint>();

        // The gate segment goes in first, so the list runs from the pushback stop through the
        // taxiways to the runway sequence.
        addGateWaypoints();
        // The fixed tail is 13 entries, appended in array order. The last entry is whichever end
        // point the random draw chose, and the list ends there.
        Waypoint[] newWaypoints = { holdForOther3, pastHoldForOther3, turn2, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s,
            rotate_m, rotate_l, departureTurn, endOfPath};
        waypointList.AddRange(newWaypoints);


        // The runway and crossing names below are plain strings stored on the aircraft for other
        // code to read.
        aircraft.runwayUsing = "09R";

        // The first and second crossing slots both hold 04L. The third slot holds a different
        // name.
        aircraft.runwayCrossing = "04L";
        aircraft.runwayCrossing2 = "04L";
        aircraft.runwayCrossing3 = "23g";
        aircraft.offerCrossTwice = true;
    }

    /// <summary>
    /// Appends the taxi segment for aircraft.gate, covering gates 1 to 12. Any other value matches
    /// no case and adds nothing, so the list then begins directly at holdForOther3. Every gate
    /// segment starts with its own pushback stop. Gate 3, for example, adds pushbackStop3, inner3
    /// to inner7, outer9 and turn1, which is 8 entries. Awake then appends the 13-entry tail, for
    /// 21 waypoints in all.
    /// </summary>
    public override void addGateWaypoints()
    {
        switch (aircraft.gate)
        {
            // Gate 1 walks the whole inner chain from inner1 to inner7, then goes through outer9
            // and turn1.
            case 1:
                waypointList.Add(pushbackStop1);
                waypointList.Add(inner1);
                waypointList.Add(inner2);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(outer9);
                waypointList.Add(turn1);
                break;
            // Gates 2 to 5 each enter the inner chain at the inner point with their own number.
            // Each then continues through inner7, outer9 and turn1 like gate 1.
            case 2:
                waypointList.Add(pushbackStop2);
                waypointList.Add(inner2);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(outer9);
                waypointList.Add(turn1);
                break;
            case 3:
                waypointList.Add(pushbackStop3);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(outer9);
                waypointList.Add(turn1);
                break;
            case 4:
                waypointList.Add(pushbackStop4);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(outer9);
                waypointList.Add(turn1);
                break;
            case 5:
                waypointList.Add(pushbackStop5);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(outer9);
                waypointList.Add(turn1);
                break;
            // Gates 6, 7 and 8 share a short route through outer19 and outer20. None of them
            // passes turn1, so after outer20 the list goes straight to holdForOther3.
            case 6:
                waypointList.Add(pushbackStop6);
                waypointList.Add(outer19);
                waypointList.Add(outer20);
                break;
            case 7:
                waypointList.Add(pushbackStop7);
                waypointList.Add(outer19);
                waypointList.Add(outer20);
                break;
            case 8:
                waypointList.Add(pushbackStop8);
                waypointList.Add(outer19);
                waypointList.Add(outer20);
                break;
            // Gate 9 adds only outer26 after its pushback stop and then goes straight to the fixed
            // tail.
            case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(outer26);
                break;
            // Gate 10 joins the inner chain at inner6, so its segment is 5 entries long.
            case 10:
                waypointList.Add(pushbackStop10);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(outer9);
                waypointList.Add(turn1);
                break;
            // Gate 11 joins the inner chain at inner5, the same point as gate 5.
            case 11:
                waypointList.Add(pushbackStop11);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(outer9);
                waypointList.Add(turn1);
                break;
            // Gate 12 reaches inner5 by way of outer27, then follows the same inner5 to turn1 path
            // as gate 11.
            case 12:
                waypointList.Add(pushbackStop12);
                waypointList.Add(outer27);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(outer9);
                waypointList.Add(turn1);
                break;
        }
    }

    /// <summary>
    /// Sets the same phase, taxiShort, every time, whatever the gate or the random end point.
    /// </summary>
    public override void setFlightPhase()
    {
        aircraft.flightPhase = FlightPhase.taxiShort;
    }
}
