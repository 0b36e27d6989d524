/*
 * Builds a departure route for runway 26L when the component wakes. Marker objects are looked up
 * in the Unity scene, and each position is copied into a Waypoint held in fields this class uses
 * but does not declare. One of two end points is picked at random. The ordered waypointList is
 * then filled, gate-specific pushback and taxi points first, then a fixed run from the hold-short
 * line through takeoff to the end point. Runway and crossing labels are also written onto the
 * aircraft. The order of steps in Awake matters, because the list must exist before
 * addGateWaypoints appends to it, and endOfPath must be chosen before the final array is built.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_MI_Dep_26L : AircraftPath {

    /// <summary>
    /// Scratch reference reused for every lookup in Awake; it only ever holds the most recently
    /// found marker, and nothing reads it after Awake.
    /// </summary>
    Transform pathPoint;

    protected override void Awake()
    {
        // The base setup runs before any field here is assigned. Later lines read
        // aircraft.elevation and aircraft.gate.
        base.Go();

        runwayAlignment = 268;

        // The route name doubles as the parent object name for the route-specific markers below,
        // so lookups such as path + "/turn1" search for "Dep_26L/turn1".
        path = "Dep_26L";
		
		// GameObject.Find with a slash-separated name matches by hierarchy path, here a child of
		// the object "all". If no object matches, Find returns null and reading .transform throws,
		// so a missing or renamed marker stops Awake at that line.
		pathPoint = GameObject.Find("all/pushbackStop1").transform;

        // Gate-area points copy all three coordinates, so each keeps the marker's own height, and
        // the marker's name is passed through as the waypoint's name.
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
		
		// taxi outer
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
		
		// taxi inner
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
		
        // Turn there
		pathPoint = GameObject.Find(path + "/turn1").transform;

        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn2").transform;

        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn3").transform;

        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn4").transform;

        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Hold for other traffic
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

        // Hold short
        pathPoint = GameObject.Find(path + "/holdShortLine").transform;

        // holdShortLine opens the fixed tail of the route that Awake appends after the gate
        // segment.
        holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;

        pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Dep
		pathPoint = GameObject.Find(path + "/turnToLineUp").transform;

        turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/lineUp").transform;

        lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/accelerate").transform;

        accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Three rotation points are read, and all three are appended later in the order s, m, l.
		pathPoint = GameObject.Find(path + "/rotate_s").transform;

        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/rotate_m").transform;

        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/rotate_l").transform;

        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/departureTurn").transform;

        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // End point
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;

        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/endOfPath2").transform;

        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Random.value is in the range 0 to 1, so this gives a roughly even split. For example,
        // 0.3 selects endOfPath1, while 0.5 or higher selects endOfPath2. Both end points are
        // built before the choice, so either marker must exist in the scene.
        if (Random.value < 0.5f)
        {
            endOfPath = endOfPath1;
        }
        else
        {
            endOfPath = endOfPath2;
        }

        // A new list replaces any earlier one, so the route holds only what this Awake appends.
        // addGateWaypoints adds to this instance and must run after it is created.
        waypointList = new List<Waypoint>();

        // The gate segment is added first, so the list reads pushback and taxi points, then the
        // hold-short sequence.
        addGateWaypoints();
		
		// The order of this array is the order the points are appended. endOfPath already holds
		// the randomly chosen end, so the choice above must happen first. These ten points always
		// follow whatever the gate segment added.
		Waypoint[] holdShortArray = { holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
		
		waypointList.AddRange(holdShortArray);

        // These labels are stored on the aircraft; nothing in this class reads them back.
        aircraft.runwayUsing = "26L";
        aircraft.runwayCrossing = "gdw";
        aircraft.runwayCrossing2 = "jgr";
        aircraft.runwayCrossing3 = "lku";
        // Set to true for every departure built by this route.
        aircraft.offerCrossTwice = true;
    }
	
	/// <summary>
	/// Appends the gate-specific start of the route, chosen by aircraft.gate. Every handled case
	/// begins with that gate's pushback stop and ends at outer24, where the fixed hold-short
	/// sequence from Awake takes over. A gate value outside 1 to 8 matches no case and appends
	/// nothing, so the route then starts directly at holdShortLine. For example, gate 3 adds
	/// pushbackStop3, inner4, outer4, inner10, outer12, outer20 and outer24, and Awake's ten fixed
	/// points make 17 waypoints in all.
	/// </summary>
	public override void addGateWaypoints() {
	switch (aircraft.gate) {
            case 1://alpha
                // Gates 1 and 2 take the same taxi points and differ only in their pushback stop.
                waypointList.Add(pushbackStop1);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
				waypointList.Add(inner10);
                waypointList.Add(outer12);
                waypointList.Add(outer20);
                waypointList.Add(outer24);
                break; 
			case 2://foxtrot
				waypointList.Add(pushbackStop2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
				waypointList.Add(inner10);
                waypointList.Add(outer12);
                waypointList.Add(outer20);
                waypointList.Add(outer24);
                break; 
			case 3://charlie
				waypointList.Add(pushbackStop3);
                // Gate 3 joins the shared sequence at inner4 and outer4 instead of inner1 and
                // outer1, then follows the same points from inner10 onward.
                waypointList.Add(inner4);
                waypointList.Add(outer4);
				waypointList.Add(inner10);
                waypointList.Add(outer12);
                waypointList.Add(outer20);
                waypointList.Add(outer24);
                break;
            case 4://east5
				waypointList.Add(pushbackStop4);
                // Gates 4, 5 and 6 share this shorter sequence through outer29 and outer18. Each
                // of these gates adds five waypoints.
                waypointList.Add(outer29);
                waypointList.Add(outer18);
                waypointList.Add(outer20);
                waypointList.Add(outer24);
                break; 
			case 5://east3
				waypointList.Add(pushbackStop5);
				waypointList.Add(outer29);
                waypointList.Add(outer18);
                waypointList.Add(outer20);
                waypointList.Add(outer24);
                break; 
			case 6://east1
				waypointList.Add(pushbackStop6);
				waypointList.Add(outer29);
                waypointList.Add(outer18);
                waypointList.Add(outer20);
                waypointList.Add(outer24);
                break; 
			case 7://mike1
				waypointList.Add(pushbackStop7);
				// Gates 7 and 8 go from inner8 straight to outer22 and outer24. With the fixed
				// tail, that gives 14 waypoints in all.
				waypointList.Add(inner8);
                waypointList.Add(outer22);
                waypointList.Add(outer24);
                break; 
			case 8://mike3
				waypointList.Add(pushbackStop8);
				waypointList.Add(inner8);
                waypointList.Add(outer22);
                waypointList.Add(outer24);
                break;
			//not added to wp lists: 9 = west9, 10 = west1, 11 = east7, 12 = mike5
        }
	}
	
	/// <summary>
	/// Marks every aircraft on this route as taxiing out, whatever its gate.
	/// </summary>
	public override void setFlightPhase() {
        aircraft.flightPhase = FlightPhase.taxiOut;
    }
}
