/// <summary>
/// Builds the ordered waypoint list that one aircraft follows from its gate to runway 07L and
/// beyond, using marker positions read from the Unity scene. Awake looks up each marker by
/// hierarchy path and wraps its position in a Waypoint held in an inherited field. It then picks
/// one of two end points at random and fills waypointList: first the gate legs from
/// addGateWaypoints, then a fixed common tail. The inherited aircraft object must already be set,
/// because Awake reads its elevation and gate and writes its runway fields. setFlightPhase marks
/// the aircraft as taxiing out.
/// </summary>
public class Path_HK_Dep_07L : AircraftPath
{
    /// <summary>
    /// Scratch reference reused for every scene lookup in Awake; after Awake it still points at the
    /// last marker found, cancelCrossTwice.
    /// </summary>
    private UnityEngine.Transform pathPoint;

    /// <summary>
    /// Empty; every field is filled in Awake instead, so an instance has no route until Awake has
    /// run.
    /// </summary>
    public Path_HK_Dep_07L () { }

    protected override void Awake ()
    {
        // Calls the base class's Go before anything here reads inherited fields such as aircraft,
        // so whatever Go sets up is already in place.
        base.Go ();
        // Stored in the inherited runwayAlignment field; nothing in this class reads it back.
        runwayAlignment = 70f;
        // Names the scene object that holds this route's own markers. The lookups from turn1
        // onward build paths such as "Dep_07L/turn1" from it, so it must be set before them and
        // must match that object's name in the scene.
        path = "Dep_07L";

        // GameObject.Find with a slash-separated path matches by hierarchy, here a child of a root
        // object named "all". If no such object exists it returns null, reading .transform throws,
        // and the rest of Awake is skipped. The same holds for every lookup below.
        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop1").transform;
        // Copies the marker's world position and name into a Waypoint. The coordinates are passed
        // as float values, so moving the scene marker later does not change this waypoint.
        pushbackStop1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop2").transform;
        pushbackStop2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop3").transform;
        pushbackStop3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop4").transform;
        pushbackStop4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop5").transform;
        pushbackStop5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop6").transform;
        pushbackStop6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop7").transform;
        pushbackStop7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop8").transform;
        pushbackStop8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop9").transform;
        pushbackStop9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop10").transform;
        pushbackStop10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop11").transform;
        pushbackStop11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/pushbackStop12").transform;
        pushbackStop12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);


        // Outer taxiway markers. addGateWaypoints routes gates through outer7, outer15, outer20
        // and outer34 of these.
        pathPoint = UnityEngine.GameObject.Find ("all/outer1").transform;
        outer1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer2").transform;
        outer2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer3").transform;
        outer3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer4").transform;
        outer4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer5").transform;
        outer5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer6").transform;
        outer6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer7").transform;
        outer7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer8").transform;
        outer8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer9").transform;
        outer9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer10").transform;
        outer10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer11").transform;
        outer11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer12").transform;
        outer12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer13").transform;
        outer13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer14").transform;
        outer14 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer15").transform;
        outer15 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer16").transform;
        outer16 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer17").transform;
        outer17 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer18").transform;
        outer18 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer19").transform;
        outer19 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer20").transform;
        outer20 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer21").transform;
        outer21 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer22").transform;
        outer22 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer23").transform;
        outer23 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer24").transform;
        outer24 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer25").transform;
        outer25 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer26").transform;
        outer26 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer27").transform;
        outer27 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer28").transform;
        outer28 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer29").transform;
        outer29 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer30").transform;
        outer30 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer31").transform;
        outer31 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer32").transform;
        outer32 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer33").transform;
        outer33 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/outer34").transform;
        outer34 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);


        // Inner taxiway markers. Gates use inner3, inner4, inner6, inner7, inner13 or inner14 as
        // their first leg after pushback.
        pathPoint = UnityEngine.GameObject.Find ("all/inner1").transform;
        inner1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner2").transform;
        inner2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner3").transform;
        inner3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner4").transform;
        inner4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner5").transform;
        inner5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner6").transform;
        inner6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner7").transform;
        inner7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner8").transform;
        inner8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner9").transform;
        inner9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner10").transform;
        inner10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner11").transform;
        inner11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner12").transform;
        inner12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner13").transform;
        inner13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find ("all/inner14").transform;
        inner14 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);


        // Route markers are looked up under the object named by path. Their height is replaced by
        // aircraft.elevation, so every waypoint from here on lies at the aircraft's elevation
        // whatever the marker's own y. Shared markers under "all" keep their scene height.
        // aircraft must be non-null here or this line throws.
        pathPoint = UnityEngine.GameObject.Find (path + "/turn1").transform;
        turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/turn2").transform;
        turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/turn3").transform;
        turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/turn4").transform;
        turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/holdForOther1").transform;
        holdForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/pastHoldForOther1").transform;
        pastHoldForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/holdForOther2").transform;
        holdForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/pastHoldForOther2").transform;
        pastHoldForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/holdForOther3").transform;
        holdForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/pastHoldForOther3").transform;
        pastHoldForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/holdForOther4").transform;
        holdForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/pastHoldForOther4").transform;
        pastHoldForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/holdShortLine").transform;
        holdShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/pastHoldShortLine").transform;
        pastHoldShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/turnToLineUp").transform;
        turnToLineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/lineUp").transform;
        lineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/accelerate").transform;
        accelerate = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/rotate_s").transform;
        rotate_s = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/rotate_m").transform;
        rotate_m = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/rotate_l").transform;
        rotate_l = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/departureTurn").transform;
        departureTurn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Two alternative end points; only the one chosen below goes into the list.
        pathPoint = UnityEngine.GameObject.Find (path + "/endOfPath1").transform;
        endOfPath1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        // These Waypoint fields are separate members from aircraft.offerCrossTwice. The flag set
        // to true at the end of Awake belongs to the aircraft, not to this waypoint.
        pathPoint = UnityEngine.GameObject.Find (path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = UnityEngine.GameObject.Find (path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // end of path
        if (UnityEngine.Random.value < 0.5f) {
            // Random.value lies in [0, 1], so values below 0.5 pick endOfPath1 and 0.5 or more
            // pick endOfPath2, roughly even odds. The choice must come before the array below,
            // which stores whichever Waypoint endOfPath holds at that moment.
            endOfPath = endOfPath1;
        } else {
            endOfPath = endOfPath2;
        }

        // Create path
        waypointList = new System.Collections.Generic.List<Waypoint> ();

        // Gate legs go in first so the aircraft leaves its pushback stop before joining the common
        // route. Calling this after AddRange would put the gate legs at the end.
        addGateWaypoints ();

        // Common tail shared by every gate: two turns, the hold-short line and the point past it,
        // line-up, the takeoff roll, three rotate points, the departure turn and the chosen end.
        // All three rotate points are listed in this order.
        Waypoint[] waypoints = new Waypoint[] {turn1, turn2, holdShortLine, pastHoldShortLine,
            turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath};

        // AddRange appends in array order. For gate 6 the final list is pushbackStop6, inner6,
        // outer7, then these twelve, 15 waypoints in all. Gate 12 gives 18, and a gate outside 1
        // to 12 gives only these 12.
        waypointList.AddRange (waypoints);

        // Runway and crossing values are written to the aircraft after the list is built and are
        // the same for every gate. The crossing codes are kept exactly as given.
        aircraft.runwayUsing = "07L";
        aircraft.runwayCrossing = "vfe";
        aircraft.runwayCrossing2 = "efv";
        aircraft.runwayCrossing3 = "cdw";
        // Sets the aircraft's own flag, not the offerCrossTwice Waypoint built above.
        aircraft.offerCrossTwice = true;
    }

    /// <summary>
    /// Appends the legs from the aircraft's gate to the common taxiway; for every gate from 1 to 12
    /// they end at outer7. It never clears waypointList, so each call appends again. It relies on
    /// Awake having created the list first, or Add throws on a null list. If the waypoint fields
    /// are unset, it adds nulls.
    /// </summary>
    public override void addGateWaypoints ()
    {
        // A gate value outside 1 to 12 matches no case and adds nothing, so the route then starts
        // directly at turn1.
        switch (aircraft.gate) {
        // Gates 1 and 2 share inner3, and gates 3 to 5 share inner4. Both groups then pass outer34
        // before outer7, four gate waypoints each.
        case 1:
            waypointList.Add (pushbackStop1);
            waypointList.Add (inner3);
            waypointList.Add (outer34);
            waypointList.Add (outer7);

            break;

        case 2:
            waypointList.Add (pushbackStop2);
            waypointList.Add (inner3);
            waypointList.Add (outer34);
            waypointList.Add (outer7);

            break;

        case 3:
            waypointList.Add (pushbackStop3);
            waypointList.Add (inner4);
            waypointList.Add (outer34);
            waypointList.Add (outer7);

            break;

        case 4:
            waypointList.Add (pushbackStop4);
            waypointList.Add (inner4);
            waypointList.Add (outer34);
            waypointList.Add (outer7);

            break;

        case 5:
            waypointList.Add (pushbackStop5);
            waypointList.Add (inner4);
            waypointList.Add (outer34);
            waypointList.Add (outer7);

            break;

        // Gates 6 and 7 each use their own inner marker and join outer7 directly. At three
        // waypoints, these are the shortest gate legs.
        case 6:
            waypointList.Add (pushbackStop6);
            waypointList.Add (inner6);
            waypointList.Add (outer7);

            break;

        case 7:
            waypointList.Add (pushbackStop7);
            waypointList.Add (inner7);
            waypointList.Add (outer7);

            break;

        // Gates 8 to 11 run inner13, outer20, outer15, outer7, five waypoints including the
        // pushback stop.
        case 8:
            waypointList.Add (pushbackStop8);
            waypointList.Add (inner13);
            waypointList.Add (outer20);
            waypointList.Add (outer15);
            waypointList.Add (outer7);

            break;

        case 9:
            waypointList.Add (pushbackStop9);
            waypointList.Add (inner13);
            waypointList.Add (outer20);
            waypointList.Add (outer15);
            waypointList.Add (outer7);

            break;

        case 10:
            waypointList.Add (pushbackStop10);
            waypointList.Add (inner13);
            waypointList.Add (outer20);
            waypointList.Add (outer15);
            waypointList.Add (outer7);

            break;

        case 11:
            waypointList.Add (pushbackStop11);
            waypointList.Add (inner13);
            waypointList.Add (outer20);
            waypointList.Add (outer15);
            waypointList.Add (outer7);

            break;

        // Only gate 12 passes inner14 before joining the gate 8 to 11 sequence at inner13. That
        // makes six gate waypoints, the longest set.
        case 12:
            waypointList.Add (pushbackStop12);
            waypointList.Add (inner14);
            waypointList.Add (inner13);
            waypointList.Add (outer20);
            waypointList.Add (outer15);
            waypointList.Add (outer7);

            break;
        }
    }

    /// <summary>
    /// Sets the phase to taxiOut for every aircraft on this route, whatever its gate or chosen end
    /// point.
    /// </summary>
    public override void setFlightPhase ()
    {
        aircraft.flightPhase = FlightPhase.taxiOut;
    }
}
