/*
 * Builds the ground and takeoff route for an aircraft departing from runway 10R. Awake turns scene
 * transforms into Waypoint objects: gate, inner and outer taxiway points under "all/", and runway
 * points under the "Dep_10R" parent. It then fills waypointList in two parts. The first is a
 * gate-dependent segment from addGateWaypoints, and the second is a fixed runway segment that ends
 * at one of two randomly chosen end points. Runway identifiers are then written onto the aircraft,
 * and setFlightPhase sets the aircraft's phase to taxiOut.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_SF_Dep_10R : AircraftPath {

	/// <summary>
	/// Scratch reference reused for every lookup in Awake; after Awake it just holds the last
	/// transform found and nothing depends on it.
	/// </summary>
	Transform pathPoint;

    /// <summary>
    /// Does no setup; every field is filled in Awake.
    /// </summary>
    public Path_SF_Dep_10R() { }

    /// <summary>
    /// Order inside this method matters: Go() runs first, the waypoints are built next, and the
    /// list is assembled last. The list-building step reads aircraft.gate and the runway waypoints
    /// read aircraft.elevation, so aircraft must be non-null by then or those reads throw a
    /// NullReferenceException.
    /// </summary>
    protected override void Awake()
    {
        // Runs before any field is set or read, so anything it prepares is available to the rest
        // of Awake.
        Go();

        runwayAlignment = 116f;

        // Used as the parent name for the runway-specific lookups below, which search for path +
        // "/childName", for example "Dep_10R/turn1". Changing this string changes which scene
        // objects are found.
        path = "Dep_10R";

        // GameObject.Find returns null when no active object matches the path, and reading
        // .transform on null throws. Every name looked up in this method must therefore exist and
        // be active when Awake runs. Each Waypoint receives the position as three floats read at
        // this moment, plus the object's name.
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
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

        // Outer taxiway points, built the same way as the pushback stops and keeping each object's
        // own y.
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

        // Inner taxiway points, also keeping the scene y of each object.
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

        // From here on, each point is looked up under the path parent. Its y is replaced by
        // aircraft.elevation instead of the object's own height, so all runway-segment points
        // share the aircraft's elevation. Only their x and z come from the scene.
        pathPoint = GameObject.Find(path + "/turn1").transform;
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
        // None of the three hold pairs is added to waypointList here.
        pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/holdForOther3").transform;
        holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
        pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/holdShortLine").transform;
        // First entry of the fixed runway segment that is appended after the gate segment.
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
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        // Both end points are always built. Only the one picked below goes into waypointList.
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // UnityEngine.Random.value returns a float from 0 to 1, so roughly half of the aircraft
        // get endOfPath1 and the rest get endOfPath2. The choice is made once per Awake and then
        // held in endOfPath.
        if (Random.value < 0.5f)
            endOfPath = endOfPath1;
        else
            endOfPath = endOfPath2;

        // Must be created before addGateWaypoints runs, because that method only appends with Add
        // and would throw on a null list. A fresh list also means each Awake starts the route from
        // empty.
        waypointList = new List<Waypoint>();

        // The gate segment goes first so the route runs from the gate out to the runway. For
        // example, gate 9 appends pushbackStop9, outer6 and turn1, and the ten runway points
        // follow, giving 13 entries.
        addGateWaypoints();
        // The fixed runway segment, in travel order from holdShortLine to the chosen endOfPath.
        // All three rotate points are included one after another, and endOfPath is whichever of
        // the two end points was picked above.
        Waypoint[] tempWaypoints = new Waypoint[] { holdShortLine, pastHoldShortLine, turnToLineUp, lineUp,
            accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
        waypointList.AddRange(tempWaypoints);

        // Set after the list is complete. Both crossing fields receive the same value.
        aircraft.runwayUsing = "10R";
        aircraft.runwayCrossing = "99C";
        aircraft.runwayCrossing2 = "99C";
    }

    /// <summary>
    /// Appends the gate-dependent leg to waypointList, chosen by aircraft.gate. It never clears the
    /// list, so a second call appends the leg again. Gates 1–5 run along inner points and finish
    /// with turn2, turn4, turn3. Gates 6–8 use inner9 and inner10 and finish at turn1. Gates 9–12
    /// use outer points and finish at turn1. A gate outside 1–12 matches no case and appends
    /// nothing, so the route begins directly at holdShortLine.
    /// </summary>
    public override void addGateWaypoints()
    {
        switch (aircraft.gate)
        {
            // Gates 1 and 2 differ only in their pushback stop. Each appends 12 entries, which
            // with the runway segment gives 22 in total.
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
                // The order is turn2, turn4, turn3, not numeric order. Reordering these lines
                // changes the sequence stored in waypointList.
                waypointList.Add(turn2);
                waypointList.Add(turn4);
                waypointList.Add(turn3);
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
                waypointList.Add(turn2);
                waypointList.Add(turn4);
                waypointList.Add(turn3);
                break;
            // Gate 3 joins the inner taxiway at inner4, skipping inner1–inner3, and appends 9
            // entries.
            case 3:
                waypointList.Add(pushbackStop3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                waypointList.Add(turn2);
                waypointList.Add(turn4);
                waypointList.Add(turn3);
                break;
            // Gate 4 joins one point later, at inner5, and appends 8 entries.
            case 4:
                waypointList.Add(pushbackStop4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                waypointList.Add(inner8);
                waypointList.Add(turn2);
                waypointList.Add(turn4);
                waypointList.Add(turn3);
                break;
            // Gate 5 joins at inner8, so its leg is only 5 entries before the runway segment.
            case 5:
                waypointList.Add(pushbackStop5);
                waypointList.Add(inner8);
                waypointList.Add(turn2);
                waypointList.Add(turn4);
                waypointList.Add(turn3);
                break;
            // Gates 6, 7 and 8 share the same three points after their pushback stop and reach
            // turn1 without using the turn2–turn4 points.
            case 6:
                waypointList.Add(pushbackStop6);
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(turn1);
                break;
            case 7:
                waypointList.Add(pushbackStop7);
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(turn1);
                break;
            case 8:
                waypointList.Add(pushbackStop8);
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(turn1);
                break;
            // Gate 9 takes the shortest outer leg, a single outer point before turn1.
            case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(outer6);
                waypointList.Add(turn1);
                break;
            case 10:
                waypointList.Add(pushbackStop10);
                waypointList.Add(outer5);
                waypointList.Add(outer6);
                waypointList.Add(turn1);
                break;
            // Gate 11 starts at outer2 and runs through outer6. Gate 12 adds outer1 in front,
            // giving 8 entries and an 18-entry route overall.
            case 11:
                waypointList.Add(pushbackStop11);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer4);
                waypointList.Add(outer5);
                waypointList.Add(outer6);
                waypointList.Add(turn1);
                break;
            case 12:
                waypointList.Add(pushbackStop12);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer4);
                waypointList.Add(outer5);
                waypointList.Add(outer6);
                waypointList.Add(turn1);
                break;
        }
    }

    /// <summary>
    /// Sets only the phase and leaves waypointList untouched.
    /// </summary>
    public override void setFlightPhase()
    {
        aircraft.flightPhase = FlightPhase.taxiOut;
    }
}
