/*
 * Builds the ordered waypoint list that takes a departing aircraft from its gate, along the
 * taxiways, onto runway 13L, through takeoff and out to one of two exit points. Awake reads scene
 * object positions into Waypoint fields and picks an exit. It then fills waypointList in two
 * stages: addGateWaypoints adds the pushback and taxi entry points for the aircraft's gate, and a
 * fixed array appends the runway sequence. It finishes by writing the runway name and allowed
 * crossings onto the aircraft, and setFlightPhase puts the aircraft in the taxiOut phase. Awake
 * and addGateWaypoints both read from aircraft (its elevation and gate), so it must be set before
 * they run.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runway-specific subclass of AircraftPath. Apart from pathPoint, all the state it writes lives in
/// inherited fields; pathPoint is a scratch Transform that each lookup in Awake overwrites before
/// reading it.
/// </summary>
public class Path_JF_Dep_13L : AircraftPath
{
    /*
	 * This path defines the taxi, takeoff, and post-departure path for when aircraft use
	 * runway 13L for departures.
	 * 
	 * This path is assigned to an aircraft once they are chosen to use runway 13L for departure in the main scripts.
	*/

    Transform pathPoint; //Used to set waypoints from the path


    /// <summary>
    /// Does nothing; all setup happens in Awake.
    /// </summary>
    public Path_JF_Dep_13L()
    {
    }


    /// <summary>
    /// Order matters here: base.Go() runs first, then every waypoint is built, then endOfPath is
    /// chosen, and only then is the list assembled, because the array literal below copies whatever
    /// endOfPath holds at that moment.
    /// </summary>
    protected override void Awake()
    {
        // Runs before any lookup. The runway-specific waypoints below read aircraft.elevation, so
        // aircraft must be non-null by the time they run or a NullReferenceException stops Awake
        // partway through.
        base.Go();

        //Shared Waypoints
        runwayAlignment = 120.0f;
        // path is also the parent name in every runway-specific lookup below, e.g. "Dep_13L" +
        // "/turn1" gives "Dep_13L/turn1", so changing this value means the scene objects must be
        // named to match.
        path = "Dep_13L";

        //Pushback Waypoints
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // Shared points under "all" keep their full scene position, including y. GameObject.Find
        // returns null when no active object has that path, so a missing or inactive scene object
        // makes the .transform read throw and nothing after it in Awake runs.
        pushbackStop1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop2").transform;
        // Each lookup repeats the same pattern: find by path, then copy x, y, z and the object's
        // own name into a new Waypoint; the name stored is the bare object name, e.g.
        // "pushbackStop2", not the "all/..." path used to find it.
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


        //Outer loop
        pathPoint = GameObject.Find("all/outer1").transform;
        // outer1 is the taxi entry point that addGateWaypoints appends last for every handled
        // gate; outer5 is added only for gate 1.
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


        //Inner loop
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


        //Turn1
        pathPoint = GameObject.Find(path + "/turn1").transform;
        // Runway-specific points ignore the marker's y value and use aircraft.elevation instead,
        // so every turn, hold and runway point sits at the aircraft's height rather than at the
        // height of the scene object.
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //Turn2
        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //turn3: near JF,13L
        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //turn4: near 31L,31R
        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //holdForOther1
        pathPoint = GameObject.Find(path + "/holdForOther1").transform;
        holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //pastHoldForOther1
        pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;
        pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //holdForOther2
        pathPoint = GameObject.Find(path + "/holdForOther2").transform;
        holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //pastHoldForOther2
        pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform;
        pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //holdForOther3
        pathPoint = GameObject.Find(path + "/holdForOther3").transform;
        holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //pastHoldForOther3
        pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
        pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //holdForOther4
        pathPoint = GameObject.Find(path + "/holdForOther4").transform;
        holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //pastHoldForOther4
        pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;
        pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //holdShortLine
        pathPoint = GameObject.Find(path + "/holdShortLine").transform;
        // holdShortLine and pastHoldShortLine follow turn2 directly in the list, so after the two
        // turns the aircraft goes straight to the hold line and then past it.
        holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //pastHoldShortLine
        pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
        pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //turnToLineUp
        pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
        turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //lineUp
        pathPoint = GameObject.Find(path + "/lineUp").transform;
        lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //accelerate. position where pilots should accelerate to takeoff speed.
        pathPoint = GameObject.Find(path + "/accelerate").transform;
        accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //rotate_s. For small and smaller aircraft.
        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        // All three rotate points enter the list in the order s, m, l whatever the aircraft's
        // size; nothing in this class chooses among them.
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //rotate_m. For medium aircraft.
        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //rotate_l. For large, larger, and largest aircraft.
        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //departureTurn. This is where aircraft have to be alt 5,000 and going 210 knots or above.
        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        // departureTurn follows the three rotate points in the list and is the last point before
        // the chosen exit.
        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //endOfPath1. Arrival at 29R preLOC.
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        // endOfPath1 and endOfPath2 are both built on every run, but only the one copied into
        // endOfPath below is put into waypointList.
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //endOfPath2. Arrival at 29R preOpposite.
        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        //End of Path. Randomly pick one of the endings listed above. This is used for taxi to fly.
        if (Random.value < 0.5) //Pick a random point to exit the airport.
        {
            // Random.value lies in the range 0 to 1, so each exit is taken about half the time.
            // The choice is made once per aircraft when Awake runs, and it must happen before the
            // wg array is built.
            endOfPath = endOfPath1;
        }
        else
        {
            endOfPath = endOfPath2;
        }


        /*
		 * Add the waypoints to the list,
		 * starting with the pushback waypoints
		 * for the assigned gate.
		*/

        waypointList = new List<Waypoint>();

        // Called before the runway sequence is appended so the gate's pushback and taxi entry
        // points come first. waypointList must already exist here, since addGateWaypoints adds to
        // it without creating it.
        addGateWaypoints();

        //Waypoints that will be assigned from turn1 to endOfPath.
        Waypoint[] wg =
        {
            turn1, turn2, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m,
            rotate_l, departureTurn, endOfPath
        };
        // Appends the 12 runway points after the gate points. For gate 2 the finished list is
        // pushbackStop2, outer1, turn1 … endOfPath, 14 entries; for gate 1 it is 15, with outer5
        // between pushbackStop1 and outer1.
        waypointList.AddRange(wg);


        /*
		 * Choose what runway the aircraft will use,
		 * what runway crossings they are allowed to go
		 * on, and whether or not they are allowed to
		 * cross an additional runway point twice.
        */

        aircraft.runwayUsing = "13L";
        // The crossing fields get fixed identifiers that are written onto the aircraft unchanged;
        // together with runwayUsing and offerCrossTwice they are the last writes Awake makes.
        aircraft.runwayCrossing = "kg4"; //Runway 5
        aircraft.runwayCrossing2 = "5gj"; //Runway 31L / 9sf at the opposite side. They are one runway. 
        aircraft.runwayCrossing3 = "9sf"; //^
        aircraft.offerCrossTwice = true; //OfferCrossTwice = true as JulietMain is very short and can be used to expidete.
    }


    /// <summary>
    /// Appends the pushback stop for aircraft.gate and then the taxi entry, ending at outer1 for
    /// gates 1 to 10. Any other gate value matches no case and adds nothing, so the list then
    /// starts at turn1 with no pushback stage.
    /// </summary>
    public override void addGateWaypoints()
    {
        switch (aircraft.gate)
        {
            // Gate 1 is the one case that passes through outer5 before reaching outer1, giving
            // three entries instead of two.
            case 1:
                waypointList.Add(pushbackStop1);
                waypointList.Add(outer5);
                waypointList.Add(outer1);
                break;

            case 2:
                waypointList.Add(pushbackStop2);
                waypointList.Add(outer1);
                break;

            case 3:
                waypointList.Add(pushbackStop3);
                waypointList.Add(outer1);
                break;

            case 4:
                waypointList.Add(pushbackStop4);
                waypointList.Add(outer1);
                break;

            case 5:
                waypointList.Add(pushbackStop5);
                waypointList.Add(outer1);
                break;

            case 6:
                waypointList.Add(pushbackStop6);
                waypointList.Add(outer1);
                break;

            case 7:
                waypointList.Add(pushbackStop7);
                waypointList.Add(outer1);
                break;

            case 8:
                waypointList.Add(pushbackStop8);
                waypointList.Add(outer1);
                break;

            case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(outer1);
                break;

            case 10:
                waypointList.Add(pushbackStop10);
                waypointList.Add(outer1);
                break;
        }
    }


    /// <summary>
    /// Overrides the base phase setter so an aircraft given this path starts in the taxiOut phase;
    /// it writes only aircraft.flightPhase and changes no waypoints.
    /// </summary>
    public override void setFlightPhase()
    {
        aircraft.flightPhase = FlightPhase.taxiOut;
    }
}
