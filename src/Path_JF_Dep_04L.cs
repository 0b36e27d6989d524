/*
 * Builds the ordered list of waypoints that a departing aircraft follows to runway 04L. When Awake
 * runs, it reads the positions of named scene objects into the Waypoint fields inherited from
 * AircraftPath. It then picks one of two path ends at random and fills waypointList with two
 * parts: a prefix that depends on the gate, followed by a fixed sequence of hold points, line-up
 * and takeoff points. Gate points come from the shared "all" group. Runway-route points come from
 * the group named by path, and their height is replaced with aircraft.elevation. setFlightPhase
 * puts the aircraft into the short-taxi phase.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_JF_Dep_04L : AircraftPath
{
	/// <summary>
	/// Scratch reference that is reused for every scene lookup in Awake. Each Waypoint copies the
	/// coordinates out of it as plain floats, so reassigning this field does not move any waypoint
	/// that was already built.
	/// </summary>
	Transform pathPoint;

	/// <summary>
	/// Empty parameterless constructor. All setup happens in Awake, not here.
	/// </summary>
	public Path_JF_Dep_04L(){}

	/// <summary>
	/// Unity calls this once when the component is created. The order of steps matters: path must
	/// be assigned before the route lookups that concatenate it, and waypointList must exist before
	/// addGateWaypoints appends to it.
	/// </summary>
	protected override void Awake ()
	{
		// Runs the base setup first, so the runwayAlignment and path values assigned below are the
		// ones that remain afterwards.
		base.Go ();
		runwayAlignment = 30f;
		// The path-specific lookups below build their names from this value, so "Dep_04L" plus
		// "/turn1" gives "Dep_04L/turn1". Changing it requires a scene group with that exact name.
		path = "Dep_04L";

		// GameObject.Find returns null when no active object matches the name, and reading
		// .transform on null throws. Each of these markers must therefore exist and be active in
		// the scene when Awake runs. The Waypoint keeps the marker's full x, y, z position and its
		// name.
		pathPoint = GameObject.Find ("all/pushbackStop1").transform;
		pushbackStop1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop4").transform;
		pushbackStop4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop5").transform;
		pushbackStop5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop6").transform;
		pushbackStop6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop7").transform;
		pushbackStop7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop8").transform;
		pushbackStop8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop9").transform;
		pushbackStop9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop10").transform;
		pushbackStop10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop11").transform;
		pushbackStop11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/pushbackStop12").transform;
		pushbackStop12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// The outer and inner taxi points are also read from the shared "all" group with their own
		// scene height. addGateWaypoints draws its connecting points from this group.
		pathPoint = GameObject.Find ("all/outer1").transform;
		outer1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer2").transform;
		outer2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer3").transform;
		outer3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer4").transform;
		outer4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer5").transform;
		outer5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer6").transform;
		outer6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer7").transform;
		outer7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer8").transform;
		outer8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer9").transform;
		outer9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer10").transform;
		outer10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer11").transform;
		outer11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer12").transform;
		outer12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer13").transform;
		outer13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer14").transform;
		outer14 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer15").transform;
		outer15 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer16").transform;
		outer16 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer17").transform;
		outer17 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/outer18").transform;
		outer18 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/inner1").transform;
		inner1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner2").transform;
		inner2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner3").transform;
		inner3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner4").transform;
		inner4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner5").transform;
		inner5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner6").transform;
		inner6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner7").transform;
		inner7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner8").transform;
		inner8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner9").transform;
		inner9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner10").transform;
		inner10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner11").transform;
		inner11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner12").transform;
		inner12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/inner13").transform;
		inner13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		// From here on, markers come from the group named by path, and only x and z are taken from
		// the scene. The y value is aircraft.elevation, so a marker at y 2.5 with an elevation of
		// 0 yields a waypoint at y 0. This also means aircraft must already be assigned at this
		// point, or the access throws.
		pathPoint = GameObject.Find (path + "/turn1").transform;
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// Hold points come in pairs: a holdForOther stop and a pastHoldForOther point just beyond
		// it. All four pairs are looked up, so all eight markers must be present even though the
		// route below includes only the third pair.
		pathPoint = GameObject.Find (path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// Like the hold pairs above, holdShortLine and pastHoldShortLine form a stop point and the
		// point after it.
		pathPoint = GameObject.Find (path + "/holdShortLine").transform;
		holdShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turnToLineUp").transform;
		turnToLineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/lineUp").transform;
		lineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/accelerate").transform;
		accelerate = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// All three rotate markers are placed in the route consecutively, in the order s, m, l.
		pathPoint = GameObject.Find (path + "/rotate_s").transform;
		rotate_s = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/rotate_m").transform;
		rotate_m = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/rotate_l").transform;
		rotate_l = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/departureTurn").transform;
		departureTurn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Random.value lies between 0 and 1 inclusive. Values below 0.5 select endOfPath1, and 0.5
		// or above select endOfPath2, so each end is chosen about half the time. The choice is
		// fixed once for this component.
		if (Random.value < 0.5f) {
			endOfPath = endOfPath1;
		} else {
			endOfPath = endOfPath2;
		}
		
		// A fresh list is created on every Awake. The gate points must be added first because
		// AddRange below appends after them, and the aircraft follows the list in order.
		waypointList = new List<Waypoint>();
		addGateWaypoints();
		// This array sets the order of the shared runway route, ending with whichever endOfPath
		// was chosen above. It holds 15 entries, so gate 1 yields a 17-entry list: pushbackStop1,
		// outer9, then these 15. Gates 3 to 10 yield 19 entries.
		Waypoint[] wg = {turn1, turn2, holdForOther3, pastHoldForOther3, turn3, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath};

		waypointList.AddRange (wg);

		// These runway names are stored on the aircraft for other code to read. All three crossing
		// slots hold the same runway name.
		aircraft.runwayUsing = "04L";
		aircraft.runwayCrossing = "13R";
		aircraft.runwayCrossing2 = "13R";
		aircraft.runwayCrossing3 = "13R";
		aircraft.offerCrossTwice = true;
	}

	/// <summary>
	/// Appends the pushback stop and the connecting taxi points for aircraft.gate. Every case ends
	/// at outer9, so each gate joins the shared route at the same point before turn1. Gates 3 to 6
	/// share inner7 and outer7, and gates 7 to 10 share inner1 and outer5. A gate outside 1 to 10
	/// matches no case, so nothing is added and the route begins directly at turn1.
	/// </summary>
	public override void addGateWaypoints ()
	{
		// The gate is read at call time, and waypointList must already be created or the Add calls
		// throw. Awake meets both conditions by creating the list immediately before calling this
		// method.
		switch (aircraft.gate) {
		// Gate 1 has the shortest link: after its pushback stop it goes straight to outer9.
		case 1:
			waypointList.Add (pushbackStop1);
			waypointList.Add (outer9);
			break;
		// Gate 2 passes outer7 before reaching outer9, without using an inner point.
		case 2:
			waypointList.Add (pushbackStop2);
			waypointList.Add (outer7);
			waypointList.Add (outer9);
			break;
		case 3:
			waypointList.Add (pushbackStop3);
			waypointList.Add (inner7);
			waypointList.Add (outer7);
			waypointList.Add (outer9);
			break;
		case 4:
			waypointList.Add (pushbackStop4);
			waypointList.Add (inner7);
			waypointList.Add (outer7);
			waypointList.Add (outer9);
			break;
		case 5:
			waypointList.Add (pushbackStop5);
			waypointList.Add (inner7);
			waypointList.Add (outer7);
			waypointList.Add (outer9);
			break;
		case 6:
			waypointList.Add (pushbackStop6);
			waypointList.Add (inner7);
			waypointList.Add (outer7);
			waypointList.Add (outer9);
			break;
		// Gates 7 to 10 leave through inner1 and outer5, not the inner7 and outer7 used by gates 3
		// to 6.
		case 7:
			waypointList.Add (pushbackStop7);
			waypointList.Add (inner1);
			waypointList.Add (outer5);
			waypointList.Add (outer9);
			break;
		case 8:
			waypointList.Add (pushbackStop8);
			waypointList.Add (inner1);
			waypointList.Add (outer5);
			waypointList.Add (outer9);
			break;
		case 9:
			waypointList.Add (pushbackStop9);
			waypointList.Add (inner1);
			waypointList.Add (outer5);
			waypointList.Add (outer9);
			break;
		case 10:
			waypointList.Add (pushbackStop10);
			waypointList.Add (inner1);
			waypointList.Add (outer5);
			waypointList.Add (outer9);
			break;
		}
	}

    /// <summary>
    /// Every aircraft on this departure path starts in the taxiShort flight phase. The method sets
    /// only that value and touches no waypoint.
    /// </summary>
    public override void setFlightPhase()
    {
        aircraft.flightPhase = FlightPhase.taxiShort;
    }
}
