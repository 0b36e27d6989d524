/*
 * Builds the ordered list of waypoints that a departing aircraft follows from its gate to runway
 * 22L and beyond. Awake reads named marker objects from the scene into waypoint fields. The shared
 * gate and taxiway points keep the marker heights, while points under the Dep_22L group take the
 * aircraft's elevation. It then starts the list with a gate-specific segment from
 * addGateWaypoints, which reads the aircraft's gate and the fields Awake has just filled. After
 * that it appends a fixed taxi and takeoff sequence ending at one of two randomly chosen exit
 * points, and finally records the runway in use and the runway to cross on the aircraft.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_JF_Dep_22L : AircraftPath {
	/// <summary>
	/// Scratch reference reused by every lookup in Awake; each assignment overwrites the previous
	/// marker, so afterwards it only holds the last one found.
	/// </summary>
	Transform pathPoint;

	/// <summary>
	/// Does no setup; every waypoint and runway field is filled in Awake.
	/// </summary>
	public Path_JF_Dep_22L() {
	}
	
	/// <summary>
	/// Each lookup needs its marker to exist and be active when Awake runs. GameObject.Find returns
	/// null otherwise, and reading transform on null throws, which stops the rest of Awake and
	/// leaves the waypoint list and runway fields unset.
	/// </summary>
	protected override void Awake () {
		// Runs the base class's Go first, before any marker or aircraft field is read below.
		base.Go ();
		runwayAlignment = 210.0f;
		// The path name is also the parent group searched for the path-specific markers below, so
		// it must match that group's name in the scene; for example turn1 is looked up as
		// Dep_22L/turn1.
		path = "Dep_22L";
		pathPoint = GameObject.Find ("all/pushbackStop1").transform;
		// Shared markers under the all group keep their own x, y and z. The Waypoint receives the
		// coordinates as plain numbers, so moving a marker later does not move the waypoint.
		pushbackStop1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop4").transform;
		pushbackStop4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop5").transform;
		pushbackStop5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop6").transform;
		pushbackStop6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop7").transform;
		pushbackStop7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop8").transform;
		pushbackStop8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop9").transform;
		pushbackStop9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop10").transform;
		pushbackStop10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop11").transform;
		pushbackStop11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop12").transform;
		pushbackStop12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// Outer taxiway markers are read the same way, with their scene heights kept.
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

		//inner taxiway
		pathPoint = GameObject.Find("all/inner1").transform;
		inner1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner2").transform;
		inner2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner3").transform;
		inner3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner4").transform;
		inner4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner5").transform;
		inner5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner6").transform;
		inner6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner7").transform;
		inner7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner8").transform;
		inner8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner9").transform;
		inner9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner10").transform;
		inner10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner11").transform;
		inner11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner12").transform;
		inner12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner13").transform;
		inner13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// Path-specific points take x and z from the marker but y from aircraft.elevation, so they
		// sit at the aircraft's elevation whatever height the marker has in the scene.
		pathPoint = GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/holdShortLine").transform;
		holdShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
		turnToLineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/lineUp").transform;
		lineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/accelerate").transform;
		accelerate = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/rotate_s").transform;
		rotate_s = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/rotate_m").transform;
		rotate_m = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/rotate_l").transform;
		rotate_l = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/departureTurn").transform;
		departureTurn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Random.value lies between 0 and 1, so each exit is picked about half the time: a draw of
		// 0.3 gives endOfPath1, and a draw of 0.5 or above gives endOfPath2. The choice must come
		// before wg is built, because the array stores whichever Waypoint endOfPath refers to at
		// that moment.
		if (Random.value < 0.5) {
			endOfPath = endOfPath1; 
		} else {
			endOfPath = endOfPath2;
		}
		
		// A fresh list each time Awake runs, so the gate segment and the fixed sequence are never
		// appended onto an earlier list.
		waypointList = new List<Waypoint>();
		
		// Called before AddRange so the gate segment comes first. Every gate case ends at outer4,
		// which the list then follows with turn1.
		addGateWaypoints();
		
		// Fixed order after the gate segment: two turns, the third hold pair, two more turns, then
		// holdShortLine through lineUp and accelerate. After those come rotate_s, rotate_m and
		// rotate_l, then departureTurn and the chosen endOfPath.
		Waypoint[] wg = new Waypoint[] {turn1, turn2, holdForOther3, pastHoldForOther3, turn3, turn4,
			holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn,
			endOfPath};
									
		waypointList.AddRange (wg);

		// Runway assignments go on the aircraft once its waypoint list is complete. Nothing in
		// this class reads them back.
		aircraft.runwayUsing 	= "22L";
		aircraft.runwayCrossing = "22R";
		
		aircraft.runwayCrossing2 = "22R";
		aircraft.runwayCrossing3 = "22R";
		aircraft.offerCrossTwice = true;
	}

	/// <summary>
	/// Appends the gate's pushback stop, then the taxiway points from that gate to outer4, in
	/// travel order. Gates 1 and 2 go straight to outer4. Gates 3, 4, 9 and 10 pass inner6, gates 5
	/// and 8 pass inner5 then inner6, and gates 6 and 7 pass inner4, inner5 and inner6. A gate
	/// outside 1 to 10 matches no case and adds nothing, so the list then starts at turn1. It
	/// relies on waypointList already existing and the fields being filled, as Awake does just
	/// before calling it.
	/// </summary>
	public override void addGateWaypoints() {
		switch (aircraft.gate) {
		case 1:
			waypointList.Add (pushbackStop1);
			waypointList.Add (outer4);
			break;
		case 2:
			waypointList.Add (pushbackStop2);
			waypointList.Add (outer4);
			break;
		case 3:
			waypointList.Add (pushbackStop3);
			waypointList.Add (inner6);
			waypointList.Add (outer4);
			break;
		case 4:
			waypointList.Add (pushbackStop4);
			waypointList.Add (inner6);
			waypointList.Add (outer4);
			break;
		case 5:
			waypointList.Add (pushbackStop5);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (outer4);
			break;
		// Gate 6 yields pushbackStop6, inner4, inner5, inner6 and outer4, so the full list for
		// this gate continues with turn1 straight after outer4.
		case 6:
			waypointList.Add (pushbackStop6);
			waypointList.Add (inner4);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (outer4);
			break;
		case 7:
			waypointList.Add (pushbackStop7);
			waypointList.Add (inner4);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (outer4);
			break;
		case 8:
			waypointList.Add (pushbackStop8);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (outer4);
			break;
		case 9:
			waypointList.Add (pushbackStop9);
			waypointList.Add (inner6);
			waypointList.Add (outer4);
			break;
		case 10:
			waypointList.Add (pushbackStop10);
			waypointList.Add (inner6);
			waypointList.Add (outer4);
			break;
		}
	}

	/// <summary>
	/// Sets the aircraft's flight phase to taxiShort. Nothing in this class calls it itself, so the
	/// caller decides when the phase is applied.
	/// </summary>
	public override void setFlightPhase() {
		aircraft.flightPhase = FlightPhase.taxiShort;
	}
}
