/*
 * Builds the ordered list of waypoints that a departing aircraft follows to runway 31R. Awake
 * first calls base.Go(), then reads named scene objects into the base class's Waypoint fields. It
 * picks one of two end points at random, lets addGateWaypoints add the points for the aircraft's
 * gate, and then appends a fixed sequence of taxi, line-up, takeoff and departure points. This
 * order puts the gate points at the front of waypointList. Awake also sets the runway fields on
 * the aircraft, and setFlightPhase puts the aircraft in the taxiShort phase.
 */
using UnityEngine;

public class Path_JF_Dep_31R : AircraftPath {

    /// <summary>
    /// Scratch Transform reused for every scene lookup in Awake; after Awake it only refers to the
    /// last object found (endOfPath2), so nothing should read it as a meaningful point.
    /// </summary>
    Transform pathPoint;
    
    /// <summary>
    /// Empty: all setup is done in Awake, because this is a Unity component and its fields come
    /// from scene objects that can only be looked up at runtime.
    /// </summary>
    public Path_JF_Dep_31R()
    {
    }

    /// <summary>
    /// The steps run in a fixed order. base.Go() comes before any use of this.aircraft, and
    /// waypointList is created before addGateWaypoints appends to it. If any named object is
    /// missing, GameObject.Find returns null and the .transform access throws, which stops Awake
    /// partway through.
    /// </summary>
    protected override void Awake(){
        base.Go();
        this.runwayAlignment = 300;
        // The path name is the parent object under which the runway-specific points (turn1,
        // holdShortLine, lineUp and so on) are looked up from the turn1 lookup onward.
        this.path = "Dep_31R";
        // Points under "all/" are shared airport locations. Unlike the path-specific points
        // further down, these keep the object's full x, y and z position, and the object's name is
        // stored on the Waypoint.
        pathPoint = GameObject.Find ("all/pushbackStop1").transform;
        this.pushbackStop1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/pushbackStop2").transform;
        this.pushbackStop2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/pushbackStop3").transform;
        this.pushbackStop3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/pushbackStop4").transform;
        this.pushbackStop4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/pushbackStop5").transform;
        this.pushbackStop5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/pushbackStop6").transform;
        this.pushbackStop6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/pushbackStop7").transform;
        this.pushbackStop7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/pushbackStop8").transform;
        this.pushbackStop8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/pushbackStop9").transform;
        this.pushbackStop9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/pushbackStop10").transform;
        this.pushbackStop10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/pushbackStop11").transform;
        this.pushbackStop11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/pushbackStop12").transform;
        this.pushbackStop12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        

        // Outer and inner taxi points are loaded the same way as the pushback stops.
        // addGateWaypoints draws on outer4 and inner4 to inner6 for this path.
        pathPoint = GameObject.Find ("all/outer1").transform;
        this.outer1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer2").transform;
        this.outer2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer3").transform;
        this.outer3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer4").transform;
        this.outer4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer5").transform;
        this.outer5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer6").transform;
        this.outer6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer7").transform;
        this.outer7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer8").transform;
        this.outer8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer9").transform;
        this.outer9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer10").transform;
        this.outer10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer11").transform;
        this.outer11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer12").transform;
        this.outer12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer13").transform;
        this.outer13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer14").transform;
        this.outer14 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer15").transform;
        this.outer15 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer16").transform;
        this.outer16 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer17").transform;
        this.outer17 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/outer18").transform;
        this.outer18 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner1").transform;
        this.inner1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner2").transform;
        this.inner2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner3").transform;
        this.inner3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner4").transform;
        this.inner4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner5").transform;
        this.inner5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner6").transform;
        this.inner6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner7").transform;
        this.inner7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner8").transform;
        this.inner8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner9").transform;
        this.inner9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner10").transform;
        this.inner10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner11").transform;
        this.inner11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner12").transform;
        this.inner12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find ("all/inner13").transform;
        this.inner13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        // Path-specific points replace the object's height with aircraft.elevation, so they all
        // lie in the aircraft's horizontal plane. For example, an object at (10, 5, 20) with an
        // elevation of 0 becomes Waypoint(10, 0, 20).
        pathPoint = GameObject.Find (this.path + "/turn1").transform;
        this.turn1 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/turn2").transform;
        this.turn2 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/turn3").transform;
        this.turn3 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/turn4").transform;
        this.turn4 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // Each hold point is loaded as a pair with a matching "past" point just beyond it. The
        // fixed list below takes holdForOther3/pastHoldForOther3 and
        // holdShortLine/pastHoldShortLine in that paired order.
        pathPoint = GameObject.Find (this.path + "/holdForOther1").transform;
        this.holdForOther1 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/pastHoldForOther1").transform;
        this.pastHoldForOther1 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/holdForOther2").transform;
        this.holdForOther2 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/pastHoldForOther2").transform;
        this.pastHoldForOther2 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/holdForOther3").transform;
        this.holdForOther3 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/pastHoldForOther3").transform;
        this.pastHoldForOther3 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/holdForOther4").transform;
        this.holdForOther4 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/pastHoldForOther4").transform;
        this.pastHoldForOther4 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/holdShortLine").transform;
        this.holdShortLine = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/pastHoldShortLine").transform;
        this.pastHoldShortLine = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/turnToLineUp").transform;
        this.turnToLineUp = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/lineUp").transform;
        this.lineUp = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/accelerate").transform;
        this.accelerate = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // Three rotate points are loaded, and the fixed sequence includes all of them in the order
        // s, m, l, between accelerate and departureTurn.
        pathPoint = GameObject.Find (this.path + "/rotate_s").transform;
        this.rotate_s = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/rotate_m").transform;
        this.rotate_m = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/rotate_l").transform;
        this.rotate_l = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/departureTurn").transform;
        this.departureTurn = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Both end points must exist in the scene even though only one is used, because each
        // lookup runs before the random choice.
        pathPoint = GameObject.Find (this.path + "/endOfPath1").transform;
        this.endOfPath1 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (this.path + "/endOfPath2").transform;
        this.endOfPath2 = new Waypoint (pathPoint.position.x, this.aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Random.value lies between 0 and 1, so each aircraft gets one end point at Awake, with
        // about an even split. For example, a draw of 0.3 picks endOfPath1, and a draw of 0.5 or
        // above picks endOfPath2.
        if (UnityEngine.Random.value < 0.5f) {
            this.endOfPath = this.endOfPath1;
        } else {
            this.endOfPath = this.endOfPath2;
        }

        // A fresh list each Awake, so points from an earlier setup never carry over. It has to
        // exist before addGateWaypoints, which only appends to it.
        this.waypointList = new System.Collections.Generic.List<Waypoint>();

        // Gate points are added first so that the aircraft pushes back and reaches outer4 before
        // the shared sequence begins at turn1.
        this.addGateWaypoints();

        // Fixed order of 15 points, walked in list order: taxi turns and holds, the hold-short
        // line, line-up, acceleration, the three rotate points, the departure turn, and the end
        // point chosen above.
        Waypoint[] wg = {turn1, turn2, holdForOther3, pastHoldForOther3, turn3, holdShortLine, pastHoldShortLine,
            turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath};
        // Appended after the gate points. For gate 5 the list becomes pushbackStop5, inner5,
        // inner6, outer4, then these 15, for 19 entries in all.
        this.waypointList.AddRange (wg);

        // The runway and crossing identifiers are plain strings on the aircraft. All three
        // crossing fields are set to the same "22R" here, together with offerCrossTwice.
        this.aircraft.runwayUsing = "31R";
		this.aircraft.runwayCrossing = "22R";
		this.aircraft.runwayCrossing2 = "22R";
		this.aircraft.runwayCrossing3 = "22R";
		this.aircraft.offerCrossTwice = true;


    }

    /// <summary>
    /// Maps aircraft.gate to its pushback stop and the taxi points that lead to outer4, appending
    /// them to waypointList. Gates 1 and 2 add 2 points, gates 3, 4, 9 and 10 add 3, gates 5 and 8
    /// add 4, and gates 6 and 7 add 5. Any gate outside 1 to 10 matches no case and adds nothing,
    /// so the list would then start at turn1. The method needs waypointList to be created first.
    /// </summary>
    public override void addGateWaypoints (){
        switch (this.aircraft.gate)
        {
        case 1:
            this.waypointList.Add(this.pushbackStop1);
            this.waypointList.Add(this.outer4);
            break;
        case 2:
            this.waypointList.Add(this.pushbackStop2);
            this.waypointList.Add(this.outer4);
            break;
        case 3:
            this.waypointList.Add(this.pushbackStop3);
            this.waypointList.Add(this.inner6);
            this.waypointList.Add(this.outer4);
            break;
        case 4:
            this.waypointList.Add(this.pushbackStop4);
            this.waypointList.Add(this.inner6);
            this.waypointList.Add(this.outer4);
            break;
        case 5:
            this.waypointList.Add(this.pushbackStop5);
            this.waypointList.Add(this.inner5);
            this.waypointList.Add(this.inner6);
            this.waypointList.Add(this.outer4);
            break;
        case 6:
            this.waypointList.Add(this.pushbackStop6);
            this.waypointList.Add(this.inner4);
            this.waypointList.Add(this.inner5);
            this.waypointList.Add(this.inner6);
            this.waypointList.Add(this.outer4);
            break;
        case 7:
            this.waypointList.Add(this.pushbackStop7);
            this.waypointList.Add(this.inner4);
            this.waypointList.Add(this.inner5);
            this.waypointList.Add(this.inner6);
            this.waypointList.Add(this.outer4);
            break;
        case 8:
            this.waypointList.Add(this.pushbackStop8);
            this.waypointList.Add(this.inner5);
            this.waypointList.Add(this.inner6);
            this.waypointList.Add(this.outer4);
            break;
        case 9:
            this.waypointList.Add(this.pushbackStop9);
            this.waypointList.Add(this.inner6);
            this.waypointList.Add(this.outer4);
            break;
        case 10:
            this.waypointList.Add(this.pushbackStop10);
            this.waypointList.Add(this.inner6);
            this.waypointList.Add(this.outer4);
            break;
        }
    }

    /// <summary>
    /// Sets taxiShort unconditionally, whatever the aircraft's current phase is.
    /// </summary>
    public override void setFlightPhase ()
    {
        aircraft.flightPhase = FlightPhase.taxiShort;
    }
}
