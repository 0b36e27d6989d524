/*
 * Builds a departure route for one aircraft when the component wakes. It finds named scene
 * objects, copies their positions into Waypoint objects and assembles waypointList in order: gate
 * pushback and taxi points chosen by the aircraft's gate, then a fixed run of points from the
 * holding area through takeoff to one of two randomly chosen end points. Shared gate and taxi
 * points are looked up under "all/" and keep their scene height. Route-specific points are looked
 * up under the object named by path, with their height replaced by aircraft.elevation. Awake also
 * writes runway labels and crossing settings onto the aircraft, and setFlightPhase puts it in the
 * taxiShort phase.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Subclass of AircraftPath; the waypoint fields, path, runwayAlignment, waypointList and aircraft
/// it uses are inherited members, not declared here.
/// </summary>
public class Path_MI_Dep_08L : AircraftPath

    {

    /// <summary>
    /// Scratch reference reused for every lookup in Awake; after Awake finishes it still points at
    /// the last transform found, endOfPath2's object.
    /// </summary>
    Transform pathPoint;

	
	/// <summary>
	/// Overrides Awake without calling base.Awake; base.Go is called instead. Every later step
	/// depends on the ones before it: path must be set before the route-specific lookups, all
	/// waypoints must exist before the list is built, and the list must exist before
	/// addGateWaypoints appends to it.
	/// </summary>
	protected override void Awake()
		{
		// Called before any field below is assigned or read, including aircraft.elevation and
		// aircraft.gate.
		base.Go();
		
		// Stored as given; nothing in this class reads it again.
		runwayAlignment = 88f;
		// Also serves as the root object name for route-specific lookups, so path + "/turn1"
		// becomes "Dep_08L/turn1"; renaming this string means renaming that scene object too.
		path = "Dep_08L";

		// GameObject.Find with a slash searches by hierarchy path and returns null for a missing
		// or inactive object, so .transform would throw NullReferenceException and end Awake,
		// leaving every later field and the list unset.
		pathPoint = GameObject.Find("all/pushbackStop1").transform;
		// Position is a Vector3 struct and its components are floats, so the waypoint holds a
		// snapshot; moving the scene object later does not move this waypoint. The object's name
		// becomes the waypoint's name.
		pushbackStop1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        // Each pushback stop matches one gate number in addGateWaypoints, so pushbackStop7 is the
        // first entry only for gate 7.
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

		// Shared taxiway points under "all". Each must exist and be active in the scene, because
		// one failed lookup throws and stops the rest of Awake.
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

		// Inner taxi points, also under "all", keeping their scene height like the outer points.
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

		// From here on, points come from this route's own object, and y is replaced by
		// aircraft.elevation. All route points therefore share one height whatever their scene
		// height, while gate and taxi points above keep theirs.
		pathPoint = GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Hold points come in pairs, each with a matching "past" point a little further along, and
        // are looked up under the route object the same way as the turns.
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

		// Built from the holdShortLine and pastHoldShortLine objects; both join the list right
		// after the third hold pair, so the aircraft reaches the hold-short line after that pair.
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

		// Three separate rotate points are built, and all three go into the list in the order s,
		// m, l.
		pathPoint = GameObject.Find(path + "/rotate_s").transform;
		rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/rotate_m").transform;
		rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/rotate_l").transform;
		rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/departureTurn").transform;
		departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Two candidate end points are both built here; Awake keeps only one as endOfPath.
		pathPoint = GameObject.Find(path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Random.value lies in 0 to 1 inclusive, so values below 0.5 pick endOfPath1 and the rest
		// pick endOfPath2, for example 0.3 gives endOfPath1 and 0.5 gives endOfPath2. The choice
		// is made once per Awake and stays fixed for this path.
		if (Random.value < 0.5f)
			endOfPath = endOfPath1;
		else
			endOfPath = endOfPath2;


		// Creates a new empty list each Awake; it must exist before addGateWaypoints, which only
		// calls Add on it.
		waypointList = new List<Waypoint>();

		// Runs before the shared points are appended, so the gate-specific points always come
		// first in the list.
		addGateWaypoints();

		// Array order is the order the aircraft receives the points, 14 entries ending with the
		// end point chosen above.
		Waypoint[] w = new Waypoint[] {turn1, turn2, holdForOther3, pastHoldForOther3,
										holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };

		// Appended after the gate points, so for gate 4 the list holds pushbackStop4, outer28 and
		// then these 14, giving 16 entries.
		waypointList.AddRange (w); 

        // Sets the runway labels carried by the aircraft; all three crossing fields get the same
        // label, and offerCrossTwice is switched on alongside them.
        aircraft.runwayUsing = "08L";
        aircraft.runwayCrossing = "08R";
		aircraft.runwayCrossing2 = "08R";
		aircraft.runwayCrossing3 = "08R";
        aircraft.offerCrossTwice = true;
		}

    /// <summary>
    /// Appends the pushback stop for the aircraft's gate, then the taxi points that lead toward the
    /// shared route. Gates 1 and 2 differ only in their pushback stop. Gate 3 starts through inner4
    /// and outer4, then rejoins them at inner10. Gates 4 to 8 all finish at outer28. A gate number
    /// outside 1 to 8 matches no case and adds nothing, so the list then starts directly at turn1.
    /// </summary>
    public override void addGateWaypoints()
        {
        // Reads aircraft.gate at the moment Awake runs, so a gate assigned after Awake does not
        // change the route already built.
        switch (aircraft.gate)
            {
            // Gates 1 to 3 share the tail inner10, outer12, outer14 after their first points.
            case 1: waypointList.Add(pushbackStop1);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                waypointList.Add(inner10);
                waypointList.Add(outer12);
                waypointList.Add(outer14);
                break;

            case 2: waypointList.Add(pushbackStop2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                waypointList.Add(inner10);
                waypointList.Add(outer12);
                waypointList.Add(outer14);
                break;

            case 3: waypointList.Add(pushbackStop3);
                waypointList.Add(inner4);
                waypointList.Add(outer4);
                waypointList.Add(inner10);
                waypointList.Add(outer12);
                waypointList.Add(outer14);
                break;


            // Gates 4 and 5 go from pushback straight to outer28 with no inner point between.
            case 4: waypointList.Add(pushbackStop4);
                waypointList.Add(outer28);
                break;

            case 5: waypointList.Add(pushbackStop5);
                waypointList.Add(outer28);
                break;

            case 6: waypointList.Add(pushbackStop6);
                waypointList.Add(inner6);
                waypointList.Add(outer28);
                break;

            // Gate 7 passes inner8 then inner6, while gate 8 passes inner8 then inner7. Swapping
            // the order of these Adds changes the route the aircraft taxis.
            case 7: waypointList.Add(pushbackStop7);
                waypointList.Add(inner8);
                waypointList.Add(inner6);
                waypointList.Add(outer28);
                break;

            case 8: waypointList.Add(pushbackStop8);
                waypointList.Add(inner8);
                waypointList.Add(inner7);
                waypointList.Add(outer28);
                break;
            }
        }

    /// <summary>
    /// Sets the phase to taxiShort every time it is called, ignoring any phase set before.
    /// </summary>
    public override void setFlightPhase()
        {
        aircraft.flightPhase = FlightPhase.taxiShort;
        }
    }//END CLASS
