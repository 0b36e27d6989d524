/*
 * Builds the taxi-and-departure route for runway 31L. On Awake it copies scene object positions
 * into named Waypoint fields, then fills waypointList with a gate-specific taxi leg followed by a
 * fixed sequence: hold point, hold short line, line-up, takeoff roll, rotation, departure turn and
 * one of two randomly picked end points. Gate-side points come from under the scene object "all"
 * and keep their scene height, while every route point comes from under the object named by path
 * and takes aircraft.elevation as its height. addGateWaypoints must run after waypointList is
 * created and before the fixed sequence is appended, and Awake also writes the runway names and
 * crossing flag onto aircraft.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The heading 310 and the path name "Dep_31L" tie this class to one scene hierarchy, so renaming
/// the scene object named by path breaks every route lookup in Awake.
/// </summary>
public class Path_JF_Dep_31L : AircraftPath
{
	/// <summary>
	/// Scratch reference reused by every lookup in Awake; once Awake finishes it still holds the
	/// transform of endOfPath2, the last object found.
	/// </summary>
	Transform pathPoint; //Used to create the waypoints

	/// <summary>
	/// Empty; every field of this class is filled in Awake instead.
	/// </summary>
	public Path_JF_Dep_31L()
	{
		
	}
	
	protected override void Awake()
	{
		// Go() is called before any field below is assigned, and the route lookups further down
		// read aircraft.elevation, so aircraft must be non-null by the time they run.
		Go();

		// Heading in degrees that matches the runway number 31 under the usual tenths-of-a-degree
		// runway naming.
		runwayAlignment = 310f;

		// Used as the parent name in every route lookup below, e.g. path + "/turn1" gives
		// "Dep_31L/turn1", so it must be set before those lookups run.
		path = "Dep_31L";

		//Set up waypoints for pushback stops

		pathPoint = GameObject.Find("all/pushbackStop1").transform;
		// GameObject.Find returns null when no active object matches, so a missing or inactive
		// marker makes .transform throw here and Awake stops, leaving every later field unset;
		// these gate-side points keep the marker's own y.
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

        //Set up waypoints for the gates

        pathPoint = GameObject.Find("all/outer1").transform;
        // The outer and inner markers are also found under "all" and keep their scene height;
        // addGateWaypoints chooses among them for each gate.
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

        //Set up waypoints along the main route

        pathPoint = GameObject.Find (path + "/turn1").transform;
		// Route points replace the marker's y with aircraft.elevation, so the whole taxi and
		// runway route sits at one height no matter where the markers were placed vertically.
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //Set up waypoints for the hold for other aircraft points

        pathPoint = GameObject.Find(path + "/holdForOther1").transform;
        // Each hold point is paired with a point just past it; of these four pairs, only the third
        // is placed in waypointList below.
        holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;
        pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name); ;

        pathPoint = GameObject.Find(path + "/holdForOther2").transform;
        holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform;
        pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name); ;

        pathPoint = GameObject.Find(path + "/holdForOther3").transform;
        holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
        pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name); ;

        pathPoint = GameObject.Find(path + "/holdForOther4").transform;
        holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;
        pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name); ;

        //Set up waypoints for the holding short

        pathPoint = GameObject.Find(path + "/holdShortLine").transform;
        // The hold short pair goes into the list directly after turn3 and before turnToLineUp.
        holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
        pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //A turn at the end of the taxi way where player lines up on the runway

        pathPoint = GameObject.Find (path + "/turnToLineUp").transform;
		turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		//Lining up on the runway

		pathPoint = GameObject.Find (path + "/lineUp").transform;
		lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		//Accelerate the aircraft along the runway for takeoff

		pathPoint = GameObject.Find (path + "/accelerate").transform;
		accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //Rotation points along the runway

        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        // All three rotation points are appended in the order s, m, l, so the aircraft passes each
        // one during the takeoff roll.
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //Turn after takeoff to point in the right direction

        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //Two different end points

        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        // Both end points are built, but only the one chosen below is placed in the route.
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //Select an end point for the player at random

        if (Random.value < 0.5f)
        {
            // Random.value lies in [0, 1], so each end point is picked about half the time; the
            // choice is made once per Awake, and an aircraft keeps it for its whole run.
            endOfPath = endOfPath1;
        }
        else
        {
            endOfPath = endOfPath2;
        }

        //Generate the list of waypoints for the aircraft to follow

        waypointList = new List<Waypoint>();

        // Runs before the fixed sequence is appended so the gate leg comes first; for gate 6 the
        // list becomes pushbackStop6, inner4, inner5, inner6, outer4, then the 15 points below, 20
        // in all.
        addGateWaypoints();

        // The same order applies to every gate: the route joins at holdForOther3 right after
        // outer4 and finishes at endOfPath, which must already be chosen when this array is built.
        Waypoint[] wg = new Waypoint[15] { holdForOther3, pastHoldForOther3, turn1, turn2, turn3, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath };
        // AddRange keeps the array order, and that order is the order in which the aircraft visits
        // the points.
        waypointList.AddRange(wg);

        //The location of the runway in "player" terms, so the ATC know what runway to keep track of
        aircraft.runwayUsing = "31L";
        // The same runway name is written to all three crossing fields.
        aircraft.runwayCrossing = "22R";
        aircraft.runwayCrossing2 = "22R";
        aircraft.runwayCrossing3 = "22R";

        // Set together with the three crossing fields above, for every gate and either end point.
        aircraft.offerCrossTwice = true;
    }

    /// <summary>
    /// Appends the pushback stop numbered like aircraft.gate, then any inner points, and ends every
    /// leg at outer4. A gate with no case, such as 0 or 11, adds nothing, so the list starts
    /// straight at holdForOther3. The list is never cleared here, so a second call would append a
    /// second gate leg.
    /// </summary>
    public override void addGateWaypoints()
    {
        //Depending on the players gate, add more waypoints
        switch (aircraft.gate)
        {
            // Gates 1 and 2 go from their pushback stop straight to outer4, giving the shortest
            // leg of two points.
            case 1:
                waypointList.Add(pushbackStop1);
                waypointList.Add(outer4);
	            break;
            case 2:
                waypointList.Add(pushbackStop2);
                waypointList.Add(outer4);
                break;
            case 3:
                // Gates 3, 4, 9 and 10 pass through inner6 only before outer4.
                waypointList.Add(pushbackStop3);
                waypointList.Add(inner6);
                waypointList.Add(outer4);
	            break;
            case 4:
                waypointList.Add(pushbackStop4);
                waypointList.Add(inner6);
                waypointList.Add(outer4);
                break;
            case 5:
                // Gates 5 and 8 take inner5 then inner6, a leg of four points.
                waypointList.Add(pushbackStop5);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(outer4);
	            break;
            case 6:
                // Gates 6 and 7 take the longest leg, inner4 through inner6 then outer4, five
                // points in all.
                waypointList.Add(pushbackStop6);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(outer4);
                break;
            case 7:
                waypointList.Add(pushbackStop7);
                waypointList.Add(inner4);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(outer4);
                break;
            case 8:
                waypointList.Add(pushbackStop8);
                waypointList.Add(inner5);
                waypointList.Add(inner6);
                waypointList.Add(outer4);
	            break;
            case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(inner6);
                waypointList.Add(outer4);
                break;
            case 10:
                waypointList.Add(pushbackStop10);
                waypointList.Add(inner6);
                waypointList.Add(outer4);
                break;
        }
    }

    public override void setFlightPhase()
    {
        // Sets the phase to taxiShort every time, without reading the aircraft's position or
        // waypointList.
        aircraft.flightPhase = FlightPhase.taxiShort;
    }
}
