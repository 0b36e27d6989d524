/*
 * Builds the taxi-out route for the departure path named Dep_27L. Awake looks up named scene
 * objects, turns their positions into Waypoint values and fills waypointList in the order they are
 * travelled. Markers shared by all paths sit under the "all" object and keep their own height.
 * Markers under the "Dep_27L" object take the aircraft's elevation as their height.
 * addGateWaypoints supplies the opening stretch that depends on the gate, and then a fixed runway
 * sequence is appended, ending at one of two randomly chosen end points; Awake also writes runway
 * and crossing settings onto the aircraft, and setFlightPhase marks it as taxiing out.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The waypoint fields, path, runwayAlignment, waypointList and aircraft are inherited from
/// AircraftPath; pathPoint is the only field declared in this class.
/// </summary>
public class Path_CH_Dep_27L : AircraftPath {

    //local waypoints
    Transform pathPoint;

    public Path_CH_Dep_27L() {

    }

    /// <summary>
    /// Order matters here: base.Go runs first, then every marker is resolved into a Waypoint, and
    /// only then is waypointList assembled, because the list and the gate switch read the waypoint
    /// fields set above them.
    /// </summary>
    protected override void Awake() {

        base.Go();

        // 270 matches the 27 in the runway name 27L under the usual convention that a runway
        // number is its heading divided by ten.
        runwayAlignment = 270;
        path = "Dep_27L";

        // GameObject.Find with a slash-separated name walks the hierarchy and returns null for a
        // missing or inactive object, and reading .transform on that throws, so every marker named
        // here must exist and be active when Awake runs.
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // The position is read as three floats at this moment, so moving the marker object later
        // does not move this waypoint; the marker's own name is kept as the waypoint's name.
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

        // Shared outer-route markers; of these, addGateWaypoints places outer9 in the list, for
        // gates 8 and 9.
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

        // Shared inner-route markers; addGateWaypoints chains a run of inner1 to inner7 from most
        // gates toward the runway part of the route.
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

        // From here on, points come from this path's own markers, and the y value is replaced by
        // aircraft.elevation instead of the marker's height, so these points sit at the aircraft's
        // level whatever height the marker has in the scene.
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
        pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/holdForOther3").transform;
        holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
        pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/holdForOther4").transform;
        holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;
        pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // Resolves the hold-short marker; holdShortLine and pastHoldShortLine enter the list right
        // after turn2.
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

        // Three separate rotation markers are read, and all three are appended to the list in the
        // order s, m, l.
        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Two alternative end markers are both resolved here, so both must exist even though only
        // one is used per aircraft.
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);



        // UnityEngine.Random.value lies in the range 0 to 1, so this picks endOfPath1 or
        // endOfPath2 with roughly equal odds, once per Awake; the choice then fixes the last entry
        // of waypointList.
        if (UnityEngine.Random.value < 0.5f) {
            endOfPath = endOfPath1;
        }
        else {
            endOfPath = endOfPath2;
        }

        // A fresh list is created here, and it has to exist before addGateWaypoints adds to it, or
        // those Add calls would throw on a null list.
        waypointList = new List<Waypoint>();
        addGateWaypoints();
        // Fixed tail of the route, appended after the gate stretch. For gate 3 the full list is
        // pushbackStop3, inner3 to inner7 (6 points), then these 12, 18 waypoints in all. For a
        // gate with no case in the switch, the list starts directly at turn1 with 12 points.
        Waypoint[] wm = { turn1, turn2, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate,
            rotate_s, rotate_m, rotate_l, departureTurn, endOfPath};
        waypointList.AddRange(wm);

        // Runway and crossing identifiers are written onto the aircraft as plain strings; any code
        // comparing them must use exactly these spellings.
        aircraft.runwayUsing = "27L";
        aircraft.runwayCrossing = "1h3";
        aircraft.runwayCrossing2 = "jd6";
        aircraft.runwayCrossing3 = "kw7";

        // Set unconditionally for every aircraft that takes this path, whichever gate or end point
        // it got.
        aircraft.offerCrossTwice = true;

    }

    /// <summary>
    /// Appends the gate-dependent opening stretch to waypointList, in the order travelled: the
    /// gate's pushback stop first, then the taxi points that lead toward turn1. It reads
    /// aircraft.gate and adds to waypointList, so both must be set first; Awake calls it right
    /// after creating the list.
    /// </summary>
    public override void addGateWaypoints() {
        // There is no default branch: a gate value outside 1 to 12 adds nothing, and the route
        // then begins at whatever the caller appends next.
        switch (aircraft.gate) {
            // Gates 1 to 7 follow one pattern: pushbackStopN, then innerN up to inner7. So gate 1
            // adds 8 points and gate 7 adds only pushbackStop7 and inner7, 2 points.
            case 1:
                waypointList.Add(pushbackStop1);
                waypointList.Add(inner1);
                waypointList.Add(inner2);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                break;
            case 2:
                waypointList.Add(pushbackStop2);
                waypointList.Add(inner2);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                break;
            case 3:
                waypointList.Add(pushbackStop3);
                waypointList.Add(inner3);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                break;
            case 4:
                waypointList.Add(pushbackStop4);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                break;
            case 5:
                waypointList.Add(pushbackStop5);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                break;
            case 6:
                waypointList.Add(pushbackStop6);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                break;
            case 7:
                waypointList.Add(pushbackStop7);
                waypointList.Add(inner7);
                break;
            // Gates 8 and 9 leave their pushback stop straight for the single shared point outer9
            // instead of the inner chain.
            case 8:
                waypointList.Add(pushbackStop8);
                waypointList.Add(outer9);
                break;
            case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(outer9);
                break;
            // Gate 10 joins the inner chain at inner6, the same entry point as gate 6.
            case 10:
                waypointList.Add(pushbackStop10);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                break;
            // Gates 11 and 12 both join the inner chain at inner5, giving 4 points each: the
            // pushback stop, inner5, inner6 and inner7.
            case 11:
                waypointList.Add(pushbackStop11);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                break;
            case 12:
                waypointList.Add(pushbackStop12);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
                break;
        }
    }

    /// <summary>
    /// Every aircraft on this path is put in the taxiOut phase, which matches a route that starts
    /// at a gate pushback stop and ends past the runway.
    /// </summary>
    public override void setFlightPhase() {
        aircraft.flightPhase = FlightPhase.taxiOut;
    }
}
