/*
 * Builds the taxi-out and take-off route for a departure from 25R. On Awake it looks up named
 * scene markers, turns each one into a Waypoint, and then fills waypointList with a gate-specific
 * taxi segment followed by a fixed runway sequence. Markers under "all/" keep their scene height,
 * while markers under the Dep_25R group are flattened to aircraft.elevation. addGateWaypoints must
 * run after waypointList is created and before the common sequence is appended, because list order
 * is route order. Awake also writes the runway fields on aircraft, and setFlightPhase puts the
 * aircraft into taxi-out.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each instance rebuilds every waypoint from the scene in its own Awake, so moving a marker in the
/// scene changes the route with no code change.
/// </summary>
public class Path_HK_Dep_25R : AircraftPath {
	/// <summary>
	/// Scratch reference reused for every marker lookup; once Awake finishes it still points at the
	/// last marker read, cancelCrossTwice.
	/// </summary>
	private Transform pathPoint;
	protected override void Awake ()
	{
		// base.Go() runs before any read of aircraft or path below, and the runway-group waypoints
		// take aircraft.elevation, so aircraft has to be usable by the time these lookups start.
		base.Go();
		runwayAlignment = 250;
		// path is the prefix for every runway-group lookup further down, so it must be set before
		// them; the "all/" markers do not depend on it.
		path = "Dep_25R";	
		
		// GameObject.Find returns null when no active object matches, so a missing or inactive
		// marker makes .transform throw and stops Awake before waypointList is built. The twelve
		// pushback stops keep the marker's full x, y and z and its name.
		pathPoint = GameObject.Find("all/pushbackStop1").transform;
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
		
		// Outer taxiway markers are read the same way; addGateWaypoints draws outer2, outer4,
		// outer7, outer15, outer17 and outer20 from this set.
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
		outer22 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer24").transform;
		outer22 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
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
		pathPoint = GameObject.Find("all/outer30").transform;
		outer30 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer31").transform;
		outer31 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer32").transform;
		outer32 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer33").transform;
		outer33 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		// Inner markers; addGateWaypoints draws inner1, inner3, inner7, inner11 and inner13 from
		// these.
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
		pathPoint = GameObject.Find("all/inner14").transform;
		inner14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		// From here on markers come from the path group and their y is replaced by
		// aircraft.elevation, so these points share one height wherever the marker sits vertically
		// in the scene.
		pathPoint = GameObject.Find(path+"/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// The hold-for-other pairs, like the turn points above, are kept in fields only; none of
		// them is placed in waypointList in this class.
		pathPoint = GameObject.Find(path+"/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/pastHoldForOther2").transform;
		// The pastHoldForOther2 marker is written into pastHoldForOther2, as with the other
		// hold-for-other pairs.
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// These markers feed the fixed runway sequence; of endOfPath1 and endOfPath2 only one ends
		// up in it.
		pathPoint = GameObject.Find(path+"/holdShortLine").transform;
		holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/turnToLineUp").transform;
		turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/lineUp").transform;
		lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/accelerate").transform;
		accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// All three rotate points go into the list, in s, m, l order.
		pathPoint = GameObject.Find(path+"/rotate_s").transform;
		rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/rotate_m").transform;
		rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/rotate_l").transform;
		rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/departureTurn").transform;
		departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/endOfPath1").transform;
		endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/endOfPath2").transform;
		endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// The cross-twice markers are also stored only in fields here; aircraft.offerCrossTwice is
		// set to true at the end of Awake.
		pathPoint = GameObject.Find(path+"/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path+"/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Random.value lies in [0, 1], so about half of departures end at endOfPath1 and half at
		// endOfPath2. The choice must come before commonPath is built, because the array takes
		// whichever Waypoint endOfPath refers to at that moment.
		if (Random.value < 0.5) endOfPath = endOfPath1;
		else endOfPath = endOfPath2;
		
		// A fresh list on each Awake; it has to exist before addGateWaypoints, which calls Add on
		// it.
		waypointList = new List<Waypoint>();
		// Gate entries go in first, so the route starts at the pushback stop and reaches
		// holdShortLine only after the taxi segment.
		addGateWaypoints();
		
		// Ten entries appended in this order after the gate segment. For gate 8 the final list has
		// 16 waypoints: pushbackStop8, inner11, outer17, outer15, outer7, outer2, then these ten.
		Waypoint[] commonPath = {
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
		
		waypointList.AddRange(commonPath);
		
		// Runway identifiers are stored as plain strings on aircraft; they are set after the route
		// is built and do not change waypointList.
		aircraft.runwayUsing = "25R";
		aircraft.runwayCrossing = "6hn";
		aircraft.runwayCrossing2 = "3kg";
		aircraft.runwayCrossing3 = "2sf";
		
		aircraft.offerCrossTwice = true;
	}
	/// <summary>
	/// Appends the gate's pushback stop and then its taxi points toward the runway, chosen by
	/// aircraft.gate. Gates 2 to 12 all finish at outer2, while gate 1 adds just two entries and
	/// finishes at inner1. Any other value, such as 0 or 13, adds nothing, so the list then starts
	/// at holdShortLine. It assumes waypointList already exists and that the waypoint fields were
	/// filled earlier in Awake.
	/// </summary>
	public override void addGateWaypoints() {
		switch (aircraft.gate) {
			case 1:
				waypointList.Add(pushbackStop1);
				waypointList.Add(inner1);
				break;
			// Gates 2 to 5 share inner3, outer4, outer2 and differ only in their pushback stop.
			case 2:
				waypointList.Add(pushbackStop2);
				waypointList.Add(inner3);
				waypointList.Add(outer4);
				waypointList.Add(outer2);
				break;
			case 3:
				waypointList.Add(pushbackStop3);
				waypointList.Add(inner3);
				waypointList.Add(outer4);
				waypointList.Add(outer2);
				break;
			case 4:
				waypointList.Add(pushbackStop4);
				waypointList.Add(inner3);
				waypointList.Add(outer4);
				waypointList.Add(outer2);
				break;
			case 5:
				waypointList.Add(pushbackStop5);
				waypointList.Add(inner3);
				waypointList.Add(outer4);
				waypointList.Add(outer2);
				break;
			// Gate 6 has no inner point and joins directly at outer7.
			case 6:
				waypointList.Add(pushbackStop6);
				waypointList.Add(outer7);
				waypointList.Add(outer2);
				break;
			case 7:
				waypointList.Add(pushbackStop7);
				waypointList.Add(inner7);
				waypointList.Add(outer7);
				waypointList.Add(outer2);
				break;
			// Gates 8 to 10 share a five-point segment that enters through inner11 and outer17.
			case 8:
				waypointList.Add(pushbackStop8);
				waypointList.Add(inner11);
				waypointList.Add(outer17);
				waypointList.Add(outer15);
				waypointList.Add(outer7);
				waypointList.Add(outer2);
				break;
			case 9:
				waypointList.Add(pushbackStop9);
				waypointList.Add(inner11);
				waypointList.Add(outer17);
				waypointList.Add(outer15);
				waypointList.Add(outer7);
				waypointList.Add(outer2);
				break;
			case 10:
				waypointList.Add(pushbackStop10);
				waypointList.Add(inner11);
				waypointList.Add(outer17);
				waypointList.Add(outer15);
				waypointList.Add(outer7);
				waypointList.Add(outer2);
				break;
			// Gates 11 and 12 enter through inner13 and outer20 before the shared run of outer15,
			// outer7, outer2.
			case 11:
				waypointList.Add(pushbackStop11);
				waypointList.Add(inner13);
				waypointList.Add(outer20);
				waypointList.Add(outer15);
				waypointList.Add(outer7);
				waypointList.Add(outer2);
				break;
			case 12:
				waypointList.Add(pushbackStop12);
				waypointList.Add(inner13);
				waypointList.Add(outer20);
				waypointList.Add(outer15);
				waypointList.Add(outer7);
				waypointList.Add(outer2);
				break;
			default: // no gate selected, or invalid gate
				break;
		}
	}
	
	/// <summary>
	/// Puts the aircraft into the taxi-out phase, which fits a route that begins at a gate pushback
	/// stop.
	/// </summary>
	public override void setFlightPhase() {
		aircraft.flightPhase = FlightPhase.taxiOut;
	}
}
