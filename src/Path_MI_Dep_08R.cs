/*
 * Builds the taxi-out and departure route for runway 08R from named objects in the scene. Awake
 * reads each object's position into a Waypoint field inherited from AircraftPath. It then fills
 * waypointList in a fixed order: first the gate-specific pushback and taxi points from
 * addGateWaypoints, then the shared runway sequence ending at one of two randomly chosen end
 * points. Finally it writes runway and crossing settings onto the aircraft; setFlightPhase puts
 * that aircraft into the taxiOut phase.
 */
using UnityEngine;
using System.Collections.Generic; 

/// <summary>
/// Overrides three AircraftPath members: Awake builds the waypoints and the list, addGateWaypoints
/// supplies the per-gate prefix of that list, and setFlightPhase picks the starting phase.
/// </summary>
public class Path_MI_Dep_08R : AircraftPath {

	/// <summary>
	/// Scratch reference reused for every lookup in Awake; only the Waypoint built from it is kept,
	/// so it holds just the last object found.
	/// </summary>
	Transform pathPoint;

	/// <summary>
	/// Every Waypoint below copies the scene position at the moment Awake runs, so moving a scene
	/// object later does not move an already built route.
	/// </summary>
	protected override void Awake ()	{
		// Runs ahead of every assignment in this method.
		base.Go ();
		
		runwayAlignment = 88f;
		// Also the root object name for every lookup from turn1 on, so changing it changes which
		// scene objects supply the runway points.
		path = "Dep_08R";

		//Pushback Stops - These are all below the _FullPathList at this stage
		pathPoint = GameObject.Find ("all/pushbackStop1").transform;
		// GameObject.Find treats the slash as a hierarchy path and returns null for a missing or
		// inactive object, so reading .transform would then throw and end Awake early. These
		// points keep the object's own y, unlike the runway points further down.
		pushbackStop1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/pushbackStop4").transform;
		pushbackStop4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/pushbackStop5").transform;
		pushbackStop5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/pushbackStop6").transform;
		pushbackStop6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/pushbackStop7").transform;
		pushbackStop7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
		pathPoint = GameObject.Find ("all/pushbackStop8").transform;
		pushbackStop8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/pushbackStop9").transform;
        pushbackStop9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/pushbackStop10").transform;
        pushbackStop10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/pushbackStop11").transform;
        pushbackStop11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/pushbackStop12").transform;
        pushbackStop12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        //The path after pushback but before _FullPathList points
        pathPoint = GameObject.Find ("all/outer1").transform;
		// Taxi points between pushback and the runway share the "all" root with the pushback
		// stops, so any departure path can look them up; addGateWaypoints below uses only some of
		// them for this runway.
		outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer2").transform;
		outer2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer3").transform;
		outer3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer4").transform;
		outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer5").transform;
		outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer6").transform;
		outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer7").transform;
		outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer8").transform;
		outer8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer9").transform;
		outer9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer10").transform;
		outer10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer11").transform;
		outer11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer12").transform;
		outer12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer13").transform;
		outer13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer14").transform;
		outer14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer15").transform;
		outer15 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/outer16").transform;
		outer16 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer17").transform;
		outer17 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer18").transform;
		outer18 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer19").transform;
		outer19 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer20").transform;
		outer20 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer21").transform;
		outer21 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer22").transform;
		outer22 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer23").transform;
		outer23 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer24").transform;
		outer24 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer25").transform;
		outer25 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer26").transform;
		outer26 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/outer27").transform;
		outer27 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/outer28").transform;
		outer28 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/outer29").transform;
		outer29 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		// The inner points are found the same way and keep their scene height, which
		// addGateWaypoints mixes with outer points per gate.
		pathPoint = GameObject.Find ("all/inner1").transform;
		inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/inner2").transform;
		inner2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/inner3").transform;
		inner3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/inner4").transform;
		inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/inner5").transform;
		inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/inner6").transform;
		inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/inner7").transform;
		inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/inner8").transform;
		inner8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/inner9").transform;
		inner9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/inner10").transform;
		inner10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/inner11").transform;
		inner11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find ("all/inner12").transform;
		inner12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find ("all/inner13").transform;
		inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		//////////   _FullPathList Points //////////
		pathPoint = GameObject.Find (path + "/turn1").transform;
		// From here on, x and z come from the scene object but y is replaced by
		// aircraft.elevation, so the runway points sit at the aircraft's height. For example, an
		// object at (10, 3, 40) with an elevation of 0 gives a Waypoint at (10, 0, 40).
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// The hold points come in pairs, each hold followed by the point just past it, all read
		// from the path root and set to the aircraft's elevation.
		pathPoint = GameObject.Find (path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        
		pathPoint = GameObject.Find (path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find (path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find (path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find (path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find (path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find (path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        
        // This point and the one just past it come after turn2 in the fixed sequence added to
        // waypointList.
        pathPoint = GameObject.Find (path + "/holdShortLine").transform;
		holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/turnToLineUp").transform;
		// turnToLineUp and lineUp follow pastHoldShortLine in the list, in that order.
		turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/lineUp").transform;
		lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/accelerate").transform;
		accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// All three rotate points are appended to waypointList one after another, so every
		// aircraft passes the _s, _m and _l points in that order.
		pathPoint = GameObject.Find (path + "/rotate_s").transform;
		rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/rotate_m").transform;
		rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/rotate_l").transform;
		rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/departureTurn").transform;
		departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Both end points are built, but only the one chosen below goes into waypointList.
		pathPoint = GameObject.Find (path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Pick randomly between the two end of path points .
		if (Random.value < 0.5)
		{
			endOfPath = endOfPath1;
		}
		else
		{
			endOfPath = endOfPath2;
		}

		// A new list is made on each Awake, so the steps below never append to an older route. It
		// must exist before addGateWaypoints, which adds to it.
		waypointList = new List<Waypoint>();
		
		// Called before the AddRange below so the gate points lead the list and the runway
		// sequence follows them.
		addGateWaypoints();
		
		//Can't have any of these as null
		Waypoint[] wayPoints = {turn1, turn2, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath};
		// The array is appended in its written order as twelve entries, so gate 4 (two gate
		// points) gives fourteen waypoints from pushbackStop4 through endOfPath. A gate that
		// matches no case gives just the twelve, starting at turn1.
		waypointList.AddRange(wayPoints);

        // These aircraft settings are written after the list is built and do not affect its
        // contents.
        aircraft.runwayUsing = "08R";
        aircraft.runwayCrossing = "kyu";
        aircraft.runwayCrossing2 = "kyy";
        aircraft.runwayCrossing3 = "htr";
        // Set together with the three crossing names above.
        aircraft.offerCrossTwice = true;
        
    }

    /// <summary>
    /// Appends the gate's pushback stop and then its taxi points to waypointList. Gates 1 to 8 each
    /// match a case; any other value adds nothing, so the route then starts straight at turn1. The
    /// list must already exist when this is called.
    /// </summary>
    public override void addGateWaypoints () {
        
        switch (aircraft.gate) {
            // Gates 1 and 2 differ only in their pushback stop and then follow the same five
            // points, inner1, outer1, inner10, outer12 and outer14.
            case 1:
                waypointList.Add (pushbackStop1);
                waypointList.Add (inner1);
                waypointList.Add (outer1);
                waypointList.Add (inner10);
                waypointList.Add (outer12);
                waypointList.Add (outer14);
                break;
            case 2:
                waypointList.Add (pushbackStop2);
                waypointList.Add (inner1);
                waypointList.Add (outer1);
                waypointList.Add (inner10);
                waypointList.Add (outer12);
                waypointList.Add (outer14);
                break;
            // Gate 3 joins the gate 1 and 2 route at inner10 after passing inner4 and outer4.
            case 3:
                waypointList.Add (pushbackStop3);
                waypointList.Add (inner4);
                waypointList.Add (outer4);
                waypointList.Add (inner10);
                waypointList.Add (outer12);
                waypointList.Add (outer14);
                break;
            // Gates 4 and 5 go straight from their pushback stop to outer28, the shortest prefix
            // here at two points.
            case 4:
                waypointList.Add (pushbackStop4);
                waypointList.Add (outer28);
                break;
            case 5:
                waypointList.Add (pushbackStop5);
                waypointList.Add (outer28);
                break;
            // Gate 6 adds inner6 before outer28.
            case 6:
                waypointList.Add (pushbackStop6);
                waypointList.Add (inner6);
                waypointList.Add (outer28);
                break;
            // Gates 7 and 8 share inner8, inner6 and outer28 after their own pushback stops, so
            // their prefixes differ only in the first point.
            case 7:
                waypointList.Add (pushbackStop7);
                waypointList.Add (inner8);
                waypointList.Add (inner6);
                waypointList.Add (outer28);
                break;
            case 8:
                waypointList.Add (pushbackStop8);
                waypointList.Add (inner8);
                waypointList.Add (inner6);
                waypointList.Add (outer28);
                break;
        }
    }

	/// <summary>
	/// Places the aircraft in the taxiOut phase, matching a route that begins at a pushback stop
	/// rather than on the runway.
	/// </summary>
	public override void setFlightPhase ()
	{
		aircraft.flightPhase = FlightPhase.taxiOut;
	}
}
