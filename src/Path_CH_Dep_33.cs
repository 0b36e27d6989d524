/*
 * Builds the taxi-out and takeoff route for an aircraft departing runway 33. It turns named scene
 * markers into Waypoint objects and puts them into waypointList in travel order. Awake does all
 * the work once. It reads the shared pushback and gate markers under "all/" and the route markers
 * under "Dep_33/", then picks one of two end points at random. addGateWaypoints then adds the
 * gate-dependent start of the route, and the fixed runway sequence follows it. Awake ends by
 * writing runway and crossing codes onto the aircraft, and setFlightPhase marks the aircraft as
 * taxiing out.
 */
using UnityEngine;

public class Path_CH_Dep_33 : AircraftPath
{   
    /// <summary>
    /// Scratch reference reused for every marker lookup in Awake; after Awake it still points at
    /// the last marker found (cancelCrossTwice), and no other method in this class reads it.
    /// </summary>
    Transform pathPoint;
    /// <summary>
    /// Does nothing; all route setup happens in Awake.
    /// </summary>
    public Path_CH_Dep_33()
    {
        
    }

    protected override void Awake()
    {
        // Go() is called first, ahead of every line below that reads aircraft fields such as
        // aircraft.elevation and aircraft.gate.
        Go();

        runwayAlignment = 321;
        // path names the scene parent of the route-specific markers; the lookups from turn1 onward
        // join it to a child name, so "Dep_33" + "/turn1" finds the object at "Dep_33/turn1".
        path = "Dep_33";

        // add push back waypoints
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // Pushback markers live under the shared "all" object and keep all three of the marker's
        // own coordinates, including its height. If any named object is missing, GameObject.Find
        // returns null and reading .transform throws, so Awake stops before the later waypoints
        // and the list are built.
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

        // add gate waypoints
        pathPoint = GameObject.Find("all/outer1").transform;
        // Gate taxi markers, also under "all", keep the marker's own height; addGateWaypoints
        // picks a gate-specific chain of these. Each lookup overwrites pathPoint, so each Waypoint
        // has to be created right after its own Find.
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

        // waypoints you should always go through
        pathPoint = GameObject.Find(path + "/turn1").transform;
        // From here on the markers come from the path's own parent, and the marker's y is replaced
        // by aircraft.elevation, so these waypoints sit at the aircraft's elevation whatever
        // height the marker has in the scene. Only turn1 of the four turn points goes into
        // waypointList below.
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // hold for other aircraft
        pathPoint = GameObject.Find(path + "/holdForOther1").transform;
        // The hold and past-hold points are kept in fields, but this method does not put them into
        // waypointList.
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

        // hold short line
        pathPoint = GameObject.Find(path + "/holdShortLine").transform;
        // Both hold-short points go into the final list, in this order, right after turn1.
        holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
        pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
                
        // turn to line up
        pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
        turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // line up
        pathPoint = GameObject.Find(path + "/lineUp").transform;
        lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // acceleration
        pathPoint = GameObject.Find(path + "/accelerate").transform;
        accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        // All three rotate points go into waypointList in the order s, m, l, between accelerate
        // and departureTurn.
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // end of path
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        // Both candidate end points are built, but only the one chosen below becomes endOfPath and
        // enters the list.
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // cross twice
        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        // The cross-twice markers are only stored in fields here; the offer itself is switched on
        // by setting aircraft.offerCrossTwice at the end of Awake.
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // choose end of path:
        if (Random.value < 0.5)
        {
            // Random.value lies in [0, 1], so each end point is picked about half the time: a draw
            // of 0.3 selects endOfPath1, and 0.5 or above selects endOfPath2. The choice has to be
            // made before wm is built, because the array takes whatever endOfPath refers to at
            // that moment.
            endOfPath = endOfPath1;
        }
        else
        {
            endOfPath = endOfPath2;
        }

        // A new list is created in each Awake. It has to exist before addGateWaypoints runs,
        // because that method only appends to it.
        waypointList = new System.Collections.Generic.List<Waypoint>();
        // The gate waypoints go in first, so the route runs from the pushback stop out to the
        // runway sequence.
        addGateWaypoints();

        // Eleven fixed steps are appended after the gate chain. For example, gate 5 adds
        // pushbackStop5, inner5, outer3 and outer14, so the final list has 4 + 11 = 15 entries,
        // ending with the chosen endOfPath.
        Waypoint[] wm = {turn1, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath};
        waypointList.AddRange(wm);

        // runway usage parameters
        aircraft.runwayUsing = "33";
        aircraft.runwayCrossing = "scf";
        aircraft.runwayCrossing2 = "b6s";
        aircraft.runwayCrossing3 = "fjh";
        aircraft.offerCrossTwice = true;
    }

    /// <summary>
    /// Appends the taxi chain from the aircraft's gate to outer14 onto waypointList without
    /// clearing it, so the list must already exist. Gates 1–5 join the inner chain at the inner
    /// point with the gate's number and follow it to inner5. Gates 6–7 go via outer2, gates 8–9 via
    /// outer1 and outer2, and gate 10 joins at outer3. Gates 1–10 all pass outer3 just before
    /// outer14, while 11 and 12 go straight to outer14. Example: gate 3 adds pushbackStop3, inner3,
    /// inner4, inner5, outer3, outer14.
    /// </summary>
    public override void addGateWaypoints()
    {
        // A gate outside 1–12 (0, 13 or a negative number) matches no case and adds nothing, so
        // the route then starts directly at turn1.
        switch (aircraft.gate)
        {
            case 1:
                waypointList.Add(pushbackStop1);
                waypointList.Add(inner1);
                waypointList.Add(inner2);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(outer3);
                waypointList.Add(outer14);
                break;
            case 2:
                waypointList.Add(pushbackStop2);
                waypointList.Add(inner2);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(outer3);
                waypointList.Add(outer14);
                break;
            case 3:
                waypointList.Add(pushbackStop3);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(outer3);
                waypointList.Add(outer14);
                break;
            case 4:
                waypointList.Add(pushbackStop4);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(outer3);
                waypointList.Add(outer14);
                break;
            case 5:
                waypointList.Add(pushbackStop5);
                waypointList.Add(inner5);
                waypointList.Add(outer3);
                waypointList.Add(outer14);
                break;
            case 6:
                waypointList.Add(pushbackStop6);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer14);
                break;
            case 7:
                waypointList.Add(pushbackStop7);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer14);
                break;
            case 8:
                waypointList.Add(pushbackStop8);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer14);
                break;
            case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(outer1);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer14);
                break;
            case 10:
                waypointList.Add(pushbackStop10);
                waypointList.Add(outer3);
                waypointList.Add(outer14);
                break;
            case 11:
                waypointList.Add(pushbackStop11);
                waypointList.Add(outer14);
                break;
            case 12:
                waypointList.Add(pushbackStop12);
                waypointList.Add(outer14);
                break;
        }
    }

    /// <summary>
    /// Sets the aircraft to the taxi-out phase that matches this departure route from the gate.
    /// </summary>
    public override void setFlightPhase()
    {
        aircraft.flightPhase = FlightPhase.taxiOut;
    }
}
