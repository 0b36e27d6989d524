/*
 * Builds the departure taxi route for one aircraft when its component wakes. Awake reads the world
 * positions of named scene objects into Waypoint fields inherited from AircraftPath, then
 * assembles some of them into waypointList, the ordered route. Gate, inner and outer points come
 * from objects under "all" and keep their scene height, while the runway-side points come from
 * objects under the group named by path and take the aircraft's elevation as their height.
 * addGateWaypoints supplies the opening stretch chosen by aircraft.gate, and Awake appends a fixed
 * run from the hold short line to one of two end points picked at random. Awake also writes runway
 * labels onto the aircraft, and setFlightPhase marks it as taxiing out.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Route variant whose taxi points live under the scene group "Dep_24R"; every waypoint field it
/// fills is declared in AircraftPath, so this class only supplies positions, ordering and runway
/// labels.
/// </summary>
public class Path_YZ_Dep_24R : AircraftPath
{

    /// <summary>
    /// Scratch reference reused by each lookup in Awake; after Awake it holds the last object
    /// found, the second end point, and nothing else reads it.
    /// </summary>
    private Transform pathPoint; //used in Awake()

    /// <summary>
    /// Empty; all setup happens in Awake, which needs the scene objects to exist before it can read
    /// them.
    /// </summary>
    public Path_YZ_Dep_24R()
    {

    } //end constructor

    /// <summary>
    /// Runs the whole setup in one pass, in this order: base setup, lookups, random end choice,
    /// list building, then aircraft labels. If any named object is missing from the scene,
    /// GameObject.Find returns null and reading .transform throws, so Awake stops partway and later
    /// fields stay unset.
    /// </summary>
    protected override void Awake()
    {
        // Called before anything here reads aircraft, so whatever the base class prepares in Go is
        // in place before aircraft.elevation and aircraft.gate are used below.
        base.Go();

        // Stored for the base class to use; nothing in this file reads it back.
        runwayAlignment = 226f;
        // Must be set before the taxi lookups below, because they build their search paths from
        // it, for example "Dep_24R/turn1".
        path = "Dep_24R";

        // Setting all gate waypoints
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // Gate points are read from the shared "all" group and keep the object's own x, y and z.
        // The name passed on is only the object's own name, such as "pushbackStop1", not the full
        // "all/pushbackStop1" path.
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


        // Setting outer waypoints
        pathPoint = GameObject.Find("all/outer1").transform;
        // Twenty-nine outer points are read the same way, keeping full scene height; in this file
        // only outer1 goes on the route, as the last gate-side entry before the runway run.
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

        // Setting inner waypoints
        pathPoint = GameObject.Find("all/inner1").transform;
        // Thirteen inner points follow. addGateWaypoints chains a subset of them from the gate
        // back towards inner1, so each point a gate case names must be found here first.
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


        // Setting taxi waypoints, approximations
        pathPoint = GameObject.Find(path + "/turn1").transform;
        // From here on the y coordinate comes from aircraft.elevation rather than the scene
        // object, so these points sit at the aircraft's height whatever the marker's height is;
        // this is why aircraft must be usable at this stage.
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Hold and past-hold points come in pairs, each read from the same route group; they are
        // filled here even though the list built below does not include them.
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

        // Both end candidates are always looked up, so both objects must exist in the scene even
        // though only one is used.
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // randomly select endOfPath for taxi-out, desireable for variety
        if (UnityEngine.Random.value < 0.5f) {
            // UnityEngine.Random.value lies between 0 and 1 inclusive, so values below 0.5 choose
            // the first end point, giving each choice about even odds per aircraft.
            endOfPath = endOfPath1;
        } else {
            // Chosen for values from 0.5 up to 1, including exactly 0.5.
            endOfPath = endOfPath2;
        }

        //this makes the list needed for traversal
        waypointList = new List<Waypoint>();
        // Called after the new list is made and before AddRange, so the gate stretch comes first
        // in traversal order and a previous list is never reused.
        addGateWaypoints();

        // The runway run is the same for every gate and always ten entries long. For gate 3 the
        // full route is pushbackStop3, inner2, inner1, outer1, then these ten, fourteen waypoints
        // in all.
        Waypoint[] addArray = { holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate,
                            rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
        // Appends in array order, so this order is the order the aircraft meets the points;
        // endOfPath is the random pick made above.
        waypointList.AddRange(addArray);

        // Plain labels written onto the aircraft for other code to read; this file does not
        // interpret them.
        aircraft.runwayUsing = "24R";
        aircraft.runwayCrossing = "14d";
        aircraft.runwayCrossing2 = "67u";
        aircraft.runwayCrossing3 = "78i";
        // Flag set on the aircraft alongside the three crossing labels; nothing in this file reads
        // it.
        aircraft.offerCrossTwice = true;
    } //end Awake()

    /// <summary>
    /// Appends the gate-to-taxiway stretch for aircraft.gate to waypointList and relies on Awake
    /// having created that list already. Each case starts at its own pushback stop, walks a run of
    /// inner points down to inner1 and ends at outer1, so every gate stretch joins the runway run
    /// at the same point.
    /// </summary>
    public override void addGateWaypoints()
    {
        // Gates 1 to 12 are handled. Any other value, including 0, matches no case and adds
        // nothing, so the route then starts directly at holdShortLine.
        switch (aircraft.gate)
        {
            case 1:
                // Gates 1 and 2 differ only in their pushback stop and share the shortest stretch,
                // three entries.
                waypointList.Add(pushbackStop1);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                break;
            case 2:
                waypointList.Add(pushbackStop2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                break;
            case 3:
                // Each further gate adds inner points ahead of inner1; gate 3 uses four entries,
                // gate 4 five.
                waypointList.Add(pushbackStop3);
                waypointList.Add(inner2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                break;
            case 4:
                waypointList.Add(pushbackStop4);
                waypointList.Add(inner3);
                waypointList.Add(inner2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                break;
            case 5:
                // Gate 5 enters the inner chain at inner5, so its stretch is seven entries.
                waypointList.Add(pushbackStop5);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(inner3);
                waypointList.Add(inner2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                break;
            case 6:
                // Gates 6 and 7 share the same inner run from inner6, eight entries each, and
                // differ only in the pushback stop.
                waypointList.Add(pushbackStop6);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(inner3);
                waypointList.Add(inner2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                break;
            case 7:
                waypointList.Add(pushbackStop7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(inner3);
                waypointList.Add(inner2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                break;
            case 8:
                // Gates 8 and 9 likewise share the run from inner8, ten entries each.
                waypointList.Add(pushbackStop8);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(inner3);
                waypointList.Add(inner2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                break;
            case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(inner3);
                waypointList.Add(inner2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                break;
            case 10:
                // Gate 10 starts one point further out at inner9, eleven entries, and gate 11 at
                // inner10, twelve entries.
                waypointList.Add(pushbackStop10);
                waypointList.Add(inner9);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(inner3);
                waypointList.Add(inner2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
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
                waypointList.Add(inner3);
                waypointList.Add(inner2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                break;
            case 12:
                // Gate 12 is the longest stretch: its pushback stop, then the inner points exactly
                // as listed, starting at inner12, then outer1, thirteen entries in all.
                waypointList.Add(pushbackStop12);
                waypointList.Add(inner12);
                waypointList.Add(inner10);
                waypointList.Add(inner9);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(inner6);
                waypointList.Add(inner5);
                waypointList.Add(inner4);
                waypointList.Add(inner3);
                waypointList.Add(inner2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                break;
        }
    }

    /// <summary>
    /// Sets the phase this route stands for; it changes only the aircraft's flightPhase and does
    /// not touch the waypoint list.
    /// </summary>
    public override void setFlightPhase()
    {
        // Always the same value for this route, whatever gate or end point was chosen.
        aircraft.flightPhase = FlightPhase.taxiOut;
    }




}
