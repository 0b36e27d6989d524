/*
 * Builds the taxi-out and departure route for an aircraft leaving from runway 07R, using marker
 * objects placed in the scene. Awake reads each marker's position once into a Waypoint field, then
 * fills waypointList: first the gate-specific pushback and taxi points from addGateWaypoints, then
 * a fixed run from turn1 to the end of the path. Shared markers under "all" keep their scene
 * height, while markers under the route's own parent get aircraft.elevation as height. Setup order
 * matters: path must be set before the route lookups, endOfPath must be picked before the list is
 * built, and the list must exist before addGateWaypoints appends to it.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_HK_Dep_07R : AircraftPath {
    /// <summary>
    /// Scratch reference reused for every marker lookup in Awake; after Awake it holds the last
    /// marker found (cancelCrossTwice), and nothing else reads it here.
    /// </summary>
    Transform pathPoint;

    public Path_HK_Dep_07R(){
	}

    /// <summary>
    /// Runs as the Unity Awake step for this route. Every line below reads or writes inherited
    /// fields, and any marker missing from the scene stops the method at that lookup, leaving every
    /// field after it unset.
    /// </summary>
    protected override void Awake(){
        // Runs the base setup first, before any route field is filled in. The lines below read
        // aircraft, so it must already be non-null when this method runs.
        base.Go();

		// Stored for the base class. 70 is the runway's 07 designator times ten.
		runwayAlignment = 70f;

		// Name of the scene parent that holds this route's own markers. The path+"/..." lookups
		// from turn1 onward depend on it, so it must be set before them.
		path = "Dep_07R";

		// GameObject.Find returns null when no active object matches the path, and reading
		// .transform on null throws, so each named marker must exist and be active when Awake
		// runs.
		pathPoint = GameObject.Find("all/pushbackStop1").transform;
		// The Waypoint gets the three position floats and the marker's name as they are at this
		// moment; moving the marker later does not change the stored point.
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



		// Outer taxi markers 1 to 33 come from the shared "all" parent and keep their full scene
		// position, including y.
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

		pathPoint = GameObject.Find("all/outer30").transform;
		outer30 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer31").transform;
		outer31 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer32").transform;
		outer32 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer33").transform;
		outer33 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);



		// Inner taxi markers 1 to 14, also read from "all" with their scene height.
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



		// Route-specific markers are read from under the "Dep_07R" parent. Their y is replaced
		// with aircraft.elevation, so a marker placed at y 3.2 for an aircraft at elevation 0
		// gives a waypoint with y 0. Only x and z come from the scene.
		pathPoint = GameObject.Find(path+"/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path+"/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path+"/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path+"/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);



		// Each hold point is paired with a point just past it. These pairs are stored as fields
		// but are not added to waypointList in this method.
		pathPoint = GameObject.Find(path+"/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path+"/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		
		
		pathPoint = GameObject.Find(path+"/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path+"/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		
		
		pathPoint = GameObject.Find(path+"/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path+"/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		
		
		pathPoint = GameObject.Find(path+"/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path+"/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);



		// The hold-short pair, unlike the holdForOther pairs, is part of the route list built
		// below.
		pathPoint = GameObject.Find(path+"/holdShortLine").transform;
		holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path+"/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


		// Points for lining up on the runway and starting the takeoff roll, all at aircraft
		// elevation.
		pathPoint = GameObject.Find(path+"/turnToLineUp").transform;
		turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


		pathPoint = GameObject.Find(path+"/lineUp").transform;
		lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


		pathPoint = GameObject.Find(path+"/accelerate").transform;
		accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


		// Three rotate points with suffixes s, m and l. All three go into the list in that order,
		// right after accelerate.
		pathPoint = GameObject.Find(path+"/rotate_s").transform;
		rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


		pathPoint = GameObject.Find(path+"/rotate_m").transform;
		rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


		pathPoint = GameObject.Find(path+"/rotate_l").transform;
		rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


		pathPoint = GameObject.Find(path+"/departureTurn").transform;
		departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


		// Two candidate route ends; only one is chosen as endOfPath below.
		pathPoint = GameObject.Find(path+"/endOfPath1").transform;
		endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path+"/endOfPath2").transform;
		endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Three markers for the cross-twice offer are loaded as fields only; none of them is
		// placed in waypointList here.
		pathPoint = GameObject.Find(path+"/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path+"/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path+"/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Random.value lies in [0, 1], so each end is taken about half the time. This choice must
		// happen before the list is built, because the list stores whichever Waypoint endOfPath
		// holds at that moment.
		if(Random.value < 0.5f){
			endOfPath = endOfPath1;
		}else{
			endOfPath = endOfPath2;
		}

		// A new list is made on every Awake, so no earlier route carries over. It must exist
		// before addGateWaypoints, which only appends to it.
		waypointList = new List<Waypoint>();
		// Gate points go first, so the list starts at the gate's pushback stop and the shared taxi
		// joins before the runway sequence.
		addGateWaypoints();
		// Appends the fixed 12-point sequence. For gate 3, the full list has 16 entries:
		// pushbackStop3, inner4, outer22, outer11, then turn1 through endOfPath. turn3, turn4 and
		// the holdForOther points are not in the list.
		waypointList.AddRange(new Waypoint[] {turn1, turn2, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath});

		// Runway label kept on the aircraft for other code to read.
		aircraft.runwayUsing = "07R";

		// Three crossing codes are stored on the aircraft as given. Their meaning is not set here.
		aircraft.runwayCrossing = "jty";
		aircraft.runwayCrossing2 = "jyt";
		aircraft.runwayCrossing3 = "lou";
		// Set after the crossing codes, alongside them. The offer itself is handled by code that
		// reads this flag.
		aircraft.offerCrossTwice = true;
	}

	/// <summary>
	/// Appends the stretch from gate to taxiway for aircraft.gate, using the waypoints loaded in
	/// Awake, so it must run after those fields are set. Gates 1 to 5 add four points, while gates
	/// 6 to 12 add three. Any other gate value, such as 0 or 13, matches no case and adds nothing,
	/// so the route would begin at turn1.
	/// </summary>
	public override void addGateWaypoints(){
		switch(aircraft.gate){
			// Gates 1 and 2 differ only in their pushback stop; both join through inner3, outer22
			// and outer11.
			case 1:
			waypointList.Add(pushbackStop1);
			waypointList.Add(inner3);
			waypointList.Add(outer22);
			waypointList.Add(outer11);
			break;

			case 2:
			waypointList.Add(pushbackStop2);
			waypointList.Add(inner3);
			waypointList.Add(outer22);
			waypointList.Add(outer11);
			break;

			// Gates 3, 4 and 5 share the join through inner4, then outer22 and outer11.
			case 3:
			waypointList.Add(pushbackStop3);
			waypointList.Add(inner4);
			waypointList.Add(outer22);
			waypointList.Add(outer11);
			break;

			case 4:
			waypointList.Add(pushbackStop4);
			waypointList.Add(inner4);
			waypointList.Add(outer22);
			waypointList.Add(outer11);
			break;

			case 5:
			waypointList.Add(pushbackStop5);
			waypointList.Add(inner4);
			waypointList.Add(outer22);
			waypointList.Add(outer11);
			break;

			// Gate 6 goes straight to the outer taxiway through outer23, then outer11, with no
			// inner point.
			case 6:
			waypointList.Add(pushbackStop6);
			waypointList.Add(outer23);
			waypointList.Add(outer11);
			break;

			// Gate 7 also skips the inner taxiway, going through outer21 to outer11.
			case 7:
			waypointList.Add(pushbackStop7);
			waypointList.Add(outer21);
			waypointList.Add(outer11);
			break;

			// Gates 8 to 12 share one join, inner13 then outer20, and do not pass outer11 or
			// outer22.
			case 8:
			waypointList.Add(pushbackStop8);
			waypointList.Add(inner13);
			waypointList.Add(outer20);
			break;

			case 9:
			waypointList.Add(pushbackStop9);
			waypointList.Add(inner13);
			waypointList.Add(outer20);
			break;

			case 10:
			waypointList.Add(pushbackStop10);
			waypointList.Add(inner13);
			waypointList.Add(outer20);
			break;

			case 11:
			waypointList.Add(pushbackStop11);
			waypointList.Add(inner13);
			waypointList.Add(outer20);
			break;

			case 12:
			waypointList.Add(pushbackStop12);
			waypointList.Add(inner13);
			waypointList.Add(outer20);
			break;
		}
	}

	/// <summary>
	/// Marks the aircraft as taxiing out, the phase for a departure that starts at the gate.
	/// </summary>
	public override void setFlightPhase(){
		aircraft.flightPhase = FlightPhase.taxiOut;
	}
}
