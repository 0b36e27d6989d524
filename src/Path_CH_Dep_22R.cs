/*
 * Builds the waypoint route an aircraft follows when departing on 22R, reading each point's
 * position from named objects in the Unity scene when the component awakens. Shared taxi points
 * under the "all" parent keep their full scene position, while points under the path's own parent
 * get the aircraft's elevation as their height. Awake fills the inherited waypoint fields and
 * picks one of two end points at random. It then builds waypointList: first a gate-specific
 * lead-in from addGateWaypoints, then a fixed runway sequence. Last, it writes runway and crossing
 * values onto the aircraft for other code to read.
 */
using UnityEngine;
using System.Collections.Generic;

//this script defines all departure waypoints for 22R departure path
//in airmap coordinates (although it is a bit overkill that it is assigned as a path_CH script)
public class Path_CH_Dep_22R : AircraftPath
{
    /// <summary>
    /// Scratch reference reused for every lookup in Awake; it only ever holds the most recently
    /// found transform and carries nothing from one lookup to the next.
    /// </summary>
    private Transform pathPoint;

	/// <summary>
	/// Runs once when Unity awakens the component. The order of steps matters: path must be set
	/// before the path-based lookups, endOfPath must be chosen before the route array is built, and
	/// waypointList must exist before addGateWaypoints appends to it.
	/// </summary>
	protected override void Awake () 
    {
        // Base setup runs before anything here. aircraft is dereferenced further down for its
        // elevation and gate, so it must be non-null by then or Awake throws partway through.
        this.Go();
        // Set before any lookup; this class only writes the value and never reads it back.
        runwayAlignment = 221f;
        // Used as the parent name for every path-specific lookup below, so path + "/turn1" becomes
        // "Dep_22R/turn1"; renaming this without renaming the scene object makes all those lookups
        // fail.
        path = "Dep_22R";
 
        // GameObject.Find returns null when no active object matches, so a missing or inactive
        // marker makes .transform throw and aborts Awake before the list is built. Shared taxi
        // points keep the marker's own y.
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // The position is passed as three separate floats plus the marker's name, so later moves
        // of the scene object do not reach this waypoint through these arguments.
        pushbackStop1 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop2").transform;
        pushbackStop2 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop3").transform;
        pushbackStop3 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop4").transform;
        pushbackStop4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop5").transform;
        pushbackStop5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop6").transform;
        pushbackStop6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop7").transform;
        pushbackStop7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop8").transform;
        pushbackStop8 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop9").transform;
        pushbackStop9 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop10").transform;
        pushbackStop10 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop11").transform;
        pushbackStop11 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop12").transform;
        pushbackStop12 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        // Outer taxi points follow the same lookup pattern; gates 8 and 9 join the route at
        // outer9.
        pathPoint = GameObject.Find("all/outer1").transform;
        outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer2").transform;
        outer2 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/outer3").transform;
        outer3 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/outer4").transform;
        outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer5").transform;
        outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer6").transform;
        outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer7").transform;
        outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer8").transform;
        outer8 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/outer9").transform;
        outer9 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/outer10").transform;
        outer10 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/outer11").transform;
        outer11 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/outer12").transform;
        outer12 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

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

        // Inner taxi points; gates 1 to 7 and 10 to 12 reach the runway sequence through a tail of
        // this chain that always ends at inner7.
        pathPoint = GameObject.Find("all/inner1").transform;
        inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner2").transform;
        inner2 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/inner3").transform;
        inner3 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find("all/inner4").transform;
        inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner5").transform;
        inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner6").transform;
        inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner7").transform;
        inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner8").transform;
        inner8 = new Waypoint(pathPoint.position.x,pathPoint.position.y,pathPoint.position.z,pathPoint.name);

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

        // From here on, points come from the path's own parent and use aircraft.elevation as their
        // height instead of the marker's y, so every runway and departure point sits at one height
        // however the markers were placed in the scene.
        pathPoint = GameObject.Find(path + "/turn1").transform;
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Hold points come in pairs, each with a matching past point. Of these pairs, the route
        // array uses holdForOther3 and pastHoldForOther3, placed between turn2 and turn3.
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

        // This pair follows turn3 in the route and is the last pair before turnToLineUp and
        // lineUp.
        pathPoint = GameObject.Find(path + "/holdShortLine").transform;
        holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
        pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
        turnToLineUp = new Waypoint(pathPoint.position.x,aircraft.elevation,pathPoint.position.z,pathPoint.name);
        
        pathPoint = GameObject.Find(path + "/lineUp").transform;
        lineUp = new Waypoint(pathPoint.position.x,aircraft.elevation,pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/accelerate").transform;
        accelerate = new Waypoint(pathPoint.position.x,aircraft.elevation,pathPoint.position.z, pathPoint.name);

        // Three rotate points; the route lists all three in order right after accelerate and
        // before departureTurn.
        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name); 

        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name); 

        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name); 

        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        departureTurn = new Waypoint(pathPoint.position.x,aircraft.elevation,pathPoint.position.z,pathPoint.name);

        // Both end candidates are built up front, so the random pick below only chooses between
        // finished waypoints; both markers must exist even though each aircraft ends at one of
        // them.
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        endOfPath1 = new Waypoint(pathPoint.position.x,aircraft.elevation,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x,aircraft.elevation,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x,aircraft.elevation,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x,aircraft.elevation,pathPoint.position.z,pathPoint.name);

        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Random.value lies in the range 0 to 1, so values below 0.5 pick endOfPath1 and the rest
        // pick endOfPath2, close to an even split across aircraft.
        if (Random.value < .5)
            endOfPath = endOfPath1;
        else
            endOfPath = endOfPath2;
            
        // A fresh list on each Awake; it has to exist before addGateWaypoints runs, because that
        // method only appends and never creates the list.
        waypointList = new List<Waypoint>();
        addGateWaypoints();
        // Fixed tail after the gate lead-in. The array captures the current value of each field,
        // which is why endOfPath is chosen above. For gate 7, the full route is pushbackStop7,
        // inner7, then these fifteen points, for seventeen in all.
        Waypoint[] wm = {turn1,turn2,holdForOther3,pastHoldForOther3,turn3,holdShortLine,pastHoldShortLine,turnToLineUp,lineUp,accelerate,rotate_s,rotate_m,rotate_l,departureTurn,endOfPath};
        waypointList.AddRange(wm);

        // Plain text labels stored on the aircraft: one runway in use and three crossings.
        // offerCrossTwice is switched on for every aircraft on this path.
        aircraft.runwayUsing = "22R";
        aircraft.runwayCrossing = "27L";
        aircraft.runwayCrossing2 = "835";
        aircraft.runwayCrossing3 = "475";
        aircraft.offerCrossTwice = true;
	}

    /// <summary>
    /// Appends the lead-in from the aircraft's gate to the shared taxi chain, ahead of the fixed
    /// tail that Awake adds. Lower gate numbers from 1 to 7 start further up the inner chain. Gate
    /// 3, for example, adds pushbackStop3, inner3, inner4, inner5, inner6 and inner7 (six points),
    /// while gate 7 adds only pushbackStop7 and inner7.
    /// </summary>
    public override void addGateWaypoints()
    {
        // There is no default branch, so a gate outside 1 to 12 adds nothing and the route begins
        // directly at turn1.
        switch (aircraft.gate)
        {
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

	        // Gates 8 and 9 skip the inner chain and go from their pushback stop straight to
	        // outer9, then on to turn1.
	        case 8:
                waypointList.Add(pushbackStop8);
                waypointList.Add(outer9);
	        break;

	        case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(outer9);
	        break;

	        // Gates 10 to 12 join the inner chain partway along: gate 10 at inner6, and gates 11
	        // and 12 at inner5, in each case running on to inner7.
	        case 10:
                waypointList.Add(pushbackStop10);
                waypointList.Add(inner6);
                waypointList.Add(inner7);
	        break;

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
    /// Puts the aircraft into the taxiShort phase. It only writes the enum value and reads nothing,
    /// so it gives the same result whenever it is called.
    /// </summary>
    public override void setFlightPhase()
    {
        aircraft.flightPhase = FlightPhase.taxiShort;
    }
}
