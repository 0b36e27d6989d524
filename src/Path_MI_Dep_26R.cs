/*
 * Builds the ground and takeoff route for an aircraft departing runway 26R. Awake reads each
 * waypoint's position from a named scene object. It then fills waypointList with a gate-specific
 * taxi segment from addGateWaypoints, followed by a fixed runway sequence, and stores runway names
 * on the aircraft. Pushback and gate points keep their scene height, while route points under the
 * path root are placed at aircraft.elevation. aircraft must already be set when Awake runs,
 * because both aircraft.elevation and aircraft.gate are read there. setFlightPhase separately puts
 * the aircraft into FlightPhase.taxiShort.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_MI_Dep_26R : AircraftPath {
	/// <summary>
	/// Scratch reference reused for every scene lookup in Awake. After Awake it only holds the last
	/// transform found, endOfPath2.
	/// </summary>
	Transform pathPoint;

	/// <summary>
	/// Unity calls Awake once when the component loads. Every lookup below uses GameObject.Find,
	/// which returns null for a missing or inactive object. In that case the following .transform
	/// access throws, so each named object must exist and be active in the scene.
	/// </summary>
	protected override void Awake () {
		base.Go();
		runwayAlignment = 268;
		// path is also the root name for the route lookups below: path + "/turn1" becomes
		// "Dep_26R/turn1". If this string does not match the scene object's name, every one of
		// those lookups fails.
		path = "Dep_26R";

		// add push back stop waypoints
		pathPoint = GameObject.Find("all/pushbackStop1").transform;
		// Copies the transform's full x, y, z and its name into a Waypoint, so the stop's height
		// comes from the scene rather than from the aircraft. Later moves of the scene object do
		// not change the stored coordinates read here.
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

		// add outer gate waypoints
		pathPoint = GameObject.Find("all/outer1").transform;
		// Outer taxiway points, built the same way from the shared "all" root and keeping their
		// scene heights. addGateWaypoints picks a subset of these per gate.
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

		// add inner gate waypoints
		pathPoint = GameObject.Find("all/inner1").transform;
		// Inner taxiway points, also read from "all" with full scene coordinates.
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

		// add path point transforms
		pathPoint = GameObject.Find(path + "/turn1").transform;
		// From here on, each Waypoint replaces the scene y with aircraft.elevation and keeps only
		// x and z from the transform. This puts the runway-side route at the aircraft's own level.
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Each hold point is paired with a "past" point read from the same root. The route list
		// below includes only the third pair.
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
		
		// The three rotate points are all appended, in this order, between accelerate and
		// departureTurn.
		pathPoint = GameObject.Find(path + "/rotate_s").transform;
		rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/rotate_m").transform;
		rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/rotate_l").transform;
		rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/departureTurn").transform;
		departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Both end points are read before the random pick, so the choice below only copies one
		// reference into endOfPath.
		pathPoint = GameObject.Find(path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// Random.value lies in [0, 1], so values below 0.5 pick endOfPath1 and all others pick
		// endOfPath2, a roughly even split. The pick happens once per Awake, so an aircraft keeps
		// the same exit for the whole route.
		if (Random.value < 0.5f) {
			endOfPath = endOfPath1;
		} else {
			endOfPath = endOfPath2;
		}

		// A fresh list replaces any earlier one. It must exist before addGateWaypoints runs,
		// because that method only calls Add on it.
		waypointList = new List<Waypoint>();
		// The gate segment goes in first so the list runs from pushback to taxiways and then to
		// the runway. Every gate case ends at outer24, which therefore sits directly before
		// holdForOther3.
		addGateWaypoints();
		// Fixed runway sequence shared by all gates. For gate 7 the finished list is
		// pushbackStop7, inner8, outer22, outer24, then these twelve points, 16 entries in all.
		// For gate 1 it is 7 + 12 = 19 entries.
		Waypoint[] points = {
			holdForOther3,
			pastHoldForOther3,
			holdShortLine,
			pastHoldShortLine,
			turnToLineUp,
			lineUp,
			accelerate,
			rotate_s,
			rotate_m,
			rotate_l,
			departureTurn,
			endOfPath
		};
		// AddRange appends after the gate entries and keeps the array order. endOfPath here is
		// whichever of the two end points was picked above.
		waypointList.AddRange(points);
		// The runway being used is stored as "26R", and all three crossing fields are set to
		// "26L". offerCrossTwice is set to true.
		aircraft.runwayUsing = "26R";
		aircraft.runwayCrossing = "26L";
		aircraft.runwayCrossing2 = "26L";
		aircraft.runwayCrossing3 = "26L";
		aircraft.offerCrossTwice = true;
	}

	/// <summary>
	/// Appends the taxi segment for aircraft.gate to the existing waypointList without clearing it.
	/// Gates 1 to 8 each have a case. Any other value, including 0 or a negative number, adds
	/// nothing, leaving only the twelve runway points from Awake. Calling this twice appends the
	/// segment twice.
	/// </summary>
	public override void addGateWaypoints() {
		switch (aircraft.gate) {
		// Gates 1 and 2 differ only in their pushback stop. Both then run inner1, outer1, inner10,
		// outer12, outer20, outer24.
		case 1:
			waypointList.Add(pushbackStop1);
			waypointList.Add(inner1);
			waypointList.Add(outer1);
			waypointList.Add(inner10);
			waypointList.Add(outer12);
			waypointList.Add(outer20);
			waypointList.Add(outer24);
			break;
		case 2:
			waypointList.Add(pushbackStop2);
			waypointList.Add(inner1);
			waypointList.Add(outer1);
			waypointList.Add(inner10);
			waypointList.Add(outer12);
			waypointList.Add(outer20);
			waypointList.Add(outer24);
			break;
		// Gate 3 enters through inner4 and outer4, then joins the same inner10 to outer24 run used
		// by gates 1 and 2.
		case 3:
			waypointList.Add(pushbackStop3);
			waypointList.Add(inner4);
			waypointList.Add(outer4);
			waypointList.Add(inner10);
			waypointList.Add(outer12);
			waypointList.Add(outer20);
			waypointList.Add(outer24);
			break;
		// Gates 4, 5 and 6 differ only in their pushback stop. Each then goes outer29, outer18,
		// outer20, outer24.
		case 4:
			waypointList.Add(pushbackStop4);
			waypointList.Add(outer29);
			waypointList.Add(outer18);
			waypointList.Add(outer20);
			waypointList.Add(outer24);
			break;
		case 5:
			waypointList.Add(pushbackStop5);
			waypointList.Add(outer29);
			waypointList.Add(outer18);
			waypointList.Add(outer20);
			waypointList.Add(outer24);
			break;
		case 6:
			waypointList.Add(pushbackStop6);
			waypointList.Add(outer29);
			waypointList.Add(outer18);
			waypointList.Add(outer20);
			waypointList.Add(outer24);
			break;
		// Gates 7 and 8 have the shortest segment, going from the stop through inner8 and outer22
		// to outer24.
		case 7:
			waypointList.Add(pushbackStop7);
			waypointList.Add(inner8);
			waypointList.Add(outer22);
			waypointList.Add(outer24);
			break;
		case 8:
			waypointList.Add(pushbackStop8);
			waypointList.Add(inner8);
			waypointList.Add(outer22);
			waypointList.Add(outer24);
			break;
		}
	}

	/// <summary>
	/// Always sets the phase to FlightPhase.taxiShort, whatever the gate or the aircraft's current
	/// position.
	/// </summary>
	public override void setFlightPhase() {
		aircraft.flightPhase = FlightPhase.taxiShort;
	}
}
