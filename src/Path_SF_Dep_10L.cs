/*
 * Builds the departure route for runway 10L by turning named scene objects into Waypoint values
 * and ordering them into waypointList. Awake first reads the shared gate-area points and the
 * route's own points, then picks one of two path ends at random. It then lets addGateWaypoints
 * append the gate leg chosen from aircraft.gate, and appends a fixed run from the last hold point
 * through line-up, rotation and the departure turn. addGateWaypoints relies on every waypoint
 * field and the new list already existing, so it only works after those steps of Awake.
 * setFlightPhase starts the aircraft in the taxiShort phase.
 */
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Fills the waypoint fields inherited from AircraftPath; only the scene paths, the runway strings
/// and the gate-to-route table are specific to this route.
/// </summary>
public class Path_SF_Dep_10L : AircraftPath
{
    /// <summary>
    /// Scratch reference reused for every lookup in Awake; only its position and name are copied
    /// into each Waypoint, so later scene changes do not move built waypoints.
    /// </summary>
    private Transform pathPoint;
    /// <summary>
    /// Any failed GameObject.Find returns null, and reading .transform on it throws, so every named
    /// object below must exist in the scene or Awake stops partway with waypointList unbuilt.
    /// </summary>
    protected override void Awake()
    {
        // Go() runs before any field here is set, so it cannot see runwayAlignment, path or the
        // waypoints; the lookups further down read aircraft.elevation, so aircraft must be usable
        // once this call returns.
        Go();

        // Stored in the inherited field for use outside this file; the value is given as is.
        runwayAlignment = 116f;
        // Must be set before the route-specific lookups, which build names such as "Dep_10L/turn1"
        // by appending to this string.
        path = "Dep_10L";
        // gate starts
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // Gate-area points live under the shared "all" object and keep their full scene height,
        // unlike the route points further down.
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

        // The outer chain is the taxi route used by gates 9 to 12; addGateWaypoints picks a
        // contiguous tail of it, ending at outer6, that depends on the gate.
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

        // The inner chain serves gates 1 to 8; gates 1 to 5 enter somewhere along inner1 to
        // inner8, while gates 6 to 8 use inner9 and inner10.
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

        // pre-rollout
        pathPoint = GameObject.Find(path + "/turn1").transform;
        // From here on the scene supplies only x and z; y is replaced with aircraft.elevation, so
        // every route point sits at the aircraft's height whatever the marker's height in the
        // scene.
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Each hold point is paired with a "past" point just beyond it; the pair marks where a
        // wait starts and where the aircraft has cleared it.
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

        // This pair sits directly before the line-up points in pathMiddle, so it is the final stop
        // before the aircraft turns onto the runway.
        pathPoint = GameObject.Find(path + "/holdShortLine").transform;
        holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
        pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
        turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/lineUp").transform;
        lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name); // holding in position and accelerating to departure

        pathPoint = GameObject.Find(path + "/accelerate").transform;
        accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // All three rotate points go into pathMiddle one after another, in s, m, l order, so the
        // aircraft passes each of them on its takeoff roll.
        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // end of path
        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        // The departure turn precedes whichever end point is chosen below, so both endings share
        // the same turn.
        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Random.value lies in [0, 1], so the choice is close to an even split; for example, a
        // roll of 0.3 gives endOfPath1 and 0.5 or above gives endOfPath2.
        if (Random.value < 0.5f)
            endOfPath = endOfPath1;
        else
            endOfPath = endOfPath2;

        // A fresh list is required here because addGateWaypoints and AddRange only append; reusing
        // an old list would keep any earlier route in front.
        waypointList = new System.Collections.Generic.List<Waypoint>();
        // Gate points must be added before pathMiddle so the list runs in travel order: pushback
        // stop, taxi chain, then hold, line-up and takeoff.
        addGateWaypoints();

        // endOfPath is read here, after the random choice above, so the array captures whichever
        // of the two ends was picked.
        var pathMiddle = new Waypoint[]
        {
            holdForOther3,
            pastHoldForOther3,
            holdShortLine,
            pastHoldShortLine,
            turnToLineUp,
            lineUp,
            accelerate,
            rotate_s, rotate_m, rotate_l,
            departureTurn,
            endOfPath
        };

        // With gate 3, for example, the gate leg adds 9 entries (pushbackStop3, inner4 to inner8,
        // turn2, turn4, turn3) and this adds 12, for 21 in total.
        waypointList.AddRange(pathMiddle);

        // These strings record on the aircraft which runway it departs from and which runway names
        // it is tagged as crossing.
        aircraft.runwayUsing = "10L";
        aircraft.runwayCrossing = "10R";
        aircraft.runwayCrossing2 = "99C";

    }

    /// <summary>
    /// Appends, never clears, so each call adds another copy of the gate leg; every gate leg ends
    /// at a turn point, which leads into holdForOther3 at the start of pathMiddle.
    /// </summary>
    public override void addGateWaypoints()
    {
        // A gate outside 1 to 12 matches no case and adds nothing, so the route would begin
        // straight at holdForOther3 with no pushback or taxi leg.
        switch(aircraft.gate)
        {
            // Gates 1 and 2 share the whole inner1 to inner8 chain, for 12 entries each, and
            // differ only in their pushback stop.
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
                // All five inner-chain gates finish with turn2, then turn4, then turn3, in that
                // listed order.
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

            // Gates 3, 4 and 5 join the inner chain further along, at inner4, inner5 and inner8,
            // so their legs shrink from 9 to 8 to 5 entries.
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
            
             case 5:
                waypointList.Add(pushbackStop5);
                waypointList.Add(inner8);
                waypointList.Add(turn2);
                waypointList.Add(turn4);
                waypointList.Add(turn3);
                break;

            // Gates 6, 7 and 8 use the same three taxi points, inner9, inner10 and turn1, and
            // differ only in their pushback stop.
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
            
            // The outer-chain gates all end with outer6 and then turn1; gate 9 joins directly at
            // outer6, giving the shortest leg of 3 entries.
            case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(outer6);
                waypointList.Add(turn1);
                break;

            // Gate 10 joins at outer5, one point earlier than gate 9.
            case 10:
                waypointList.Add(pushbackStop10);
                waypointList.Add(outer5);
                waypointList.Add(outer6);
                waypointList.Add(turn1);
                break;

            case 11:
                waypointList.Add(pushbackStop11);
                waypointList.Add(outer2);
                waypointList.Add(outer3);
                waypointList.Add(outer4);
                waypointList.Add(outer5);
                waypointList.Add(outer6);
                waypointList.Add(turn1);
                break;
            
            // Gate 12 starts at outer1 and so runs the full outer1 to outer6 chain, one point more
            // than gate 11, which starts at outer2.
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
    /// Sets the starting phase for aircraft on this route to taxiShort, leaving other state
    /// unchanged.
    /// </summary>
    public override void setFlightPhase()
    {
        aircraft.flightPhase = FlightPhase.taxiShort;
    }

}
