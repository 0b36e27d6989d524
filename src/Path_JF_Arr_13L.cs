/*
 * Builds the arrival route for runway 13L and loads it into the aircraft's waypoint list. Awake
 * looks up named scene objects under the "Arr_13L" group and the shared "all" group, and turns
 * each position into a Waypoint held in an inherited field. It then fills waypointList with nearby
 * circuit points, trims them with checkForCone, and appends a fixed approach, landing and taxi
 * sequence. addGateWaypoints later appends the gate-specific leg chosen by aircraft.gate. Circuit
 * and taxiway points keep the scene object's height, while points from final onward take
 * aircraft.elevation, which Awake sets to 0 only after every waypoint is built.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The path for an aircraft arriving on runway 13 left in JFK airport. 
/// </summary>
public class Path_JF_Arr_13L : AircraftPath {

	//A general purpose transform.
	private Transform pathPoint;

	/// <summary>
	/// Does no setup of its own; every route field is filled in Awake.
	/// </summary>
	public Path_JF_Arr_13L()
	{

	}

	/// <summary>
	/// Called before the first frame update.
	/// </summary>
	protected override void Awake()
	{
		Go ();
		// Stores 120 in the inherited runwayAlignment before any waypoint is built.
		runwayAlignment = 120;
		// path is the name of the scene object that groups this route's points, so every Find
		// below, such as "Arr_13L/ld", depends on this exact value.
		path = "Arr_13L";

		// pathPoint is reused as scratch for each lookup. GameObject.Find returns null when no
		// active object has that path, and reading .transform from null throws, so every named
		// point must exist and be active when Awake runs.
		pathPoint = GameObject.Find(path + "/ld").transform; //Final left downwind.
		// The circuit points from ld to finalRb keep the scene object's own y, unlike the points
		// from final onward.
		ld = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/lb").transform; //Final left base.
		lb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/finalLb").transform; //Final left base to avoid traffic below.
		finalLb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/rd").transform; //Final right downwind.
		rd = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/rb").transform; //Final right base. 
		rb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/finalRb").transform; //Final right base to avoid traffic below.
		finalRb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/final").transform; //First turn final aircraft.
		// From final onward the scene y is replaced by aircraft.elevation, so these waypoints
		// carry whatever elevation the aircraft had when Awake started, not the later value of 0.
		final = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/final2").transform; //Second turn final aircraft.
		final2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/final3").transform; //Third turn final aircraft.
		final3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/threshold").transform; //The beginning of the runway.
		threshold = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/delayDeceleration").transform; //When the aircraft begins slowing down.
		delayDeceleration = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/decelerateForExit").transform; //When the aircraft is going slow before exit.
		decelerateForExit = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/exit").transform; //Leaving the runway.
		exit = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/makeAircraftATaxiIn").transform; //When the aircraft begins taxiing to gate.
		makeAircraftATaxiIn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/holdForOther1").transform; //The point in the circuit where the aircraft will hold for other traffic.
		holdForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform; //Just past hold for other traffic 1.
		pastHoldForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/holdForOther2").transform; //The point in the circuit where the aircraft will hold for other traffic.
		holdForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform; //Just past hold for other traffic 2.
		pastHoldForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/holdForOther3").transform; //The point in the circuit where the aircraft will hold for other traffic.
		holdForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform; //Just past hold for other traffic 3.
		pastHoldForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/holdForOther4").transform; //The point in the circuit where the aircraft will hold for other traffic.
		holdForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform; //Just past hold for other traffic 4.
		pastHoldForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn1").transform; //Turns the aircraft closer to gate.
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn2").transform; //Turns the aircraft closer to gate.
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn3").transform; //Turns the aircraft closer to gate.
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn4").transform; //Turns the aircraft closer to gate.
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/parkingQueue").transform; //Where the aircraft queues before parking.
		parkingQueue = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		//Outer taxiway points.
		pathPoint = GameObject.Find("all/outer1").transform; //A point on the outer taxiway.
		// Outer taxiway points come from the shared "all" group rather than from path, and keep
		// the scene object's height.
		outer1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer2").transform;
		outer2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer3").transform;
		outer3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer4").transform;
		outer4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer5").transform;
		outer5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer6").transform;
		outer6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer7").transform;
		outer7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer8").transform;
		outer8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer9").transform;
		outer9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer10").transform;
		outer10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer11").transform;
		outer11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer12").transform;
		outer12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer13").transform;
		outer13 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer14").transform;
		outer14 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer15").transform;
		outer15 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer16").transform;
		outer16 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer17").transform;
		outer17 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/outer18").transform;
		outer18 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		//Inner taxiway points.
		pathPoint = GameObject.Find("all/inner1").transform; //A point on the inner taxiway.
		// Inner taxiway points also come from "all" and keep the scene height; inner3 is the one
		// addGateWaypoints puts on the route for gates 1 to 9.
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

		//An alignment with the gate.
		pathPoint = GameObject.Find("all/gateAlign1").transform; 
		// Gate alignment points use aircraft.elevation for y, like the runway and taxi points
		// above.
		gateAlign1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign2").transform; 
		gateAlign2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign3").transform; 
		gateAlign3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign4").transform; 
		gateAlign4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign5").transform; 
		gateAlign5 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign6").transform; 
		gateAlign6 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign7").transform; 
		gateAlign7 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign8").transform; 
		gateAlign8 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign9").transform; 
		gateAlign9 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign10").transform; 
		gateAlign10 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign11").transform; 
		gateAlign11 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign12").transform; 
		gateAlign12 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		//The position of the gate. Note that there are static AdjustPositionByAngle methods to adjust the points depending on the aircraft.
		//This is done as each aircraft type has a potentially different front wheel position in relation to the front of the nose section.
		pathPoint = GameObject.Find("all/gateStop1").transform;
		// The third argument passed to both adjust methods depends on the gate: 301 for gate 1,
		// 247 for gate 2, 209 for gates 3 to 6, 357 for gates 7 to 9 and 290 for gate 10. Gates
		// that share a value therefore get the same adjustment for a given aircraft type.
		gateStop1 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 301), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 301), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop2").transform;
		gateStop2 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 247), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 247), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop3").transform;
		gateStop3 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop4").transform;
		gateStop4 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop5").transform;
		gateStop5 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop6").transform;
		gateStop6 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop7").transform;
		gateStop7 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop8").transform;
		gateStop8 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop9").transform;
		gateStop9 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop10").transform;
		gateStop10 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 290), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 290), pathPoint.name);

		//Main waypoint list.
		waypointList = new List<Waypoint>();
		// The nearest circuit points go in first, because checkForCone removes entries from index
		// 0 and has to act on these circuit points alone.
		addNearestCircuitPointsToList ();
		// Must run after the circuit points are added and before AddRange. Run later, its
		// RemoveAt(0) calls would remove circuit points still at the front. Run earlier, on the
		// empty list, they would throw.
		checkForCone();
		// A fixed sequence follows the circuit: three final turns, the threshold, two deceleration
		// points and the exit, then the taxi route through turn1, the third hold pair, turn2 and
		// the parking queue. Gate points are appended later by addGateWaypoints.
		Waypoint[] waypointsToAdd = new Waypoint[] {
													final, final2, final3,
													threshold, delayDeceleration, decelerateForExit, exit,
													turn1, holdForOther3, pastHoldForOther3, turn2, parkingQueue};
		// AddRange appends these waypoints after whatever circuit points remain, keeping the array
		// order.
		waypointList.AddRange (waypointsToAdd);
		// Elevation is reset only after every waypoint has copied it. Moving this line above the
		// waypoint code would put 0 into the height of final and all later points.
		aircraft.elevation = 0;
		// Records apron 1, the landing runway and the crossings. All three crossing fields get the
		// same runway, 04L.
		aircraft.apron = 1;
		aircraft.runwayUsing = "13L";	
		aircraft.runwayCrossing = "04L";
		aircraft.runwayCrossing2 = "04L";
		aircraft.runwayCrossing3 = "04L";
	}

	/// <summary>
	/// Called once per frame, and checks the status of certain things in the aircraft.
	/// </summary>
	protected override void Update () {
		// Adds no route-specific behaviour; each frame's work is done in the base class.
		base.Update ();
	}

	/// <summary>
	/// Adds the gate waypoints to the waypoint list.
	/// </summary>
	public override void addGateWaypoints()
	{
		// Appends to the end of waypointList, after parkingQueue. For example, gate 7 appends
		// inner3, then gateAlign7, then gateStop7. Any gate number other than 1 to 10 matches no
		// case, so nothing is added.
		switch(aircraft.gate)
		{
		case 1: waypointList.Add (inner3);
				waypointList.Add (gateAlign1);
				waypointList.Add (gateStop1);
				break;
		case 2: waypointList.Add (inner3);
				waypointList.Add (gateAlign2);
				waypointList.Add (gateStop2);
				break;
		case 3: waypointList.Add (inner3);
				waypointList.Add (gateAlign3);
				waypointList.Add (gateStop3);
				break;
		case 4: waypointList.Add (inner3);
				waypointList.Add (gateAlign4);
				waypointList.Add (gateStop4);
				break;
		case 5: waypointList.Add (inner3);
				waypointList.Add (gateAlign5);
				waypointList.Add (gateStop5);
				break;
		case 6: waypointList.Add (inner3);
				waypointList.Add (gateAlign6);
				waypointList.Add (gateStop6);
				break;
		case 7: waypointList.Add (inner3);
				waypointList.Add (gateAlign7);
				waypointList.Add (gateStop7);
				break;
		case 8: waypointList.Add (inner3);
				waypointList.Add (gateAlign8);
				waypointList.Add (gateStop8);
				break;
		case 9: waypointList.Add (inner3);
				waypointList.Add (gateAlign9);
				waypointList.Add (gateStop9);
				break;
		// Gate 10 is the one case that leaves out inner3 and goes straight from the previous last
		// point to gateAlign10.
		case 10:
				waypointList.Add (gateAlign10);
				waypointList.Add (gateStop10);
				break;
		}
	}

	/// <summary>
	/// Checks the position of the aircraft initially to deconflict from other traffic in the same practice area.
	/// Some points are removed from the waypoint list depending on where the aircraft is.
	/// </summary>
	public override void checkForCone()
	{
		// downWind is the default and stays unless one of the windows below replaces it with
		// baseLeg.
		aircraft.flightPhase = FlightPhase.downWind;
		// The result of directPoint(final) is tested against two windows. A value of 100 falls
		// inside both, but the first wins, so two points are dropped. A value of 40 or 200 passes
		// only the wider window, so one point is dropped. A value of 10 or 250 passes neither, so
		// nothing changes. Exactly 60 fails the first test but passes the second.
		if (directPoint (final) > 60 && directPoint (final) < 180) 
		{ 
			// Each RemoveAt(0) shifts the list, so the two calls drop the first two circuit
			// points. This branch needs at least two entries, since List.RemoveAt throws
			// ArgumentOutOfRangeException on an index past the end.
			waypointList.RemoveAt (0);
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		} 
		else if (directPoint (final) > 20 && directPoint (final) < 220) 
		{ 
			// Drops only the first circuit point. This needs at least one entry in the list.
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		// Set to false on every path through the method, whichever window matched.
		aircraft.changingRunways = false;
	}
}
