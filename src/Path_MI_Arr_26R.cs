/*
 * Builds the waypoint route for an aircraft arriving on runway 26R. Awake looks up named scene
 * objects under the "Arr_26R" group and the shared "all" group, copies each position into a
 * Waypoint, and then assembles waypointList in flight order. The list starts with whatever
 * addNearestCircuitPointsToList supplies, checkForCone trims its head according to the aircraft's
 * bearing to the final point, and the fixed approach, rollout, taxi and parking points follow.
 * addGateWaypoints appends the circle and gate points for aircraft.gate to the end of that list.
 * Awake reads aircraft.elevation while building the ground points and only afterwards sets it to
 * 0, along with the apron and runway settings.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_MI_Arr_26R : AircraftPath {

	/// <summary>
	/// Scratch reference reused for every lookup in Awake. It holds only the most recently found
	/// transform. Each Waypoint copies the x, y and z floats out of the Vector3 position, so
	/// reassigning this field does not change waypoints that were already built.
	/// </summary>
	private Transform pathPoint;

	public Path_MI_Arr_26R () {
	}

	/// <summary>
	/// Runs the whole setup in one pass. GameObject.Find returns null when no object matches the
	/// path, so a renamed or missing scene object makes the .transform access throw, and the rest
	/// of Awake does not run.
	/// </summary>
	protected override void Awake () {
		// Called before anything else, so whatever it sets up is in place before aircraft is read
		// for elevation and type below.
		base.Go ();
		// checkForCone compares against its own literal angles rather than this field, so changing
		// one does not change the other.
		runwayAlignment = 268;
		// Doubles as the scene group name. Every runway-specific lookup is path + "/name", for
		// example "Arr_26R/ld", so the group in the scene must carry exactly this name.
		path = "Arr_26R";

		// *********************
		// runway path points
		// *********************

		// left pattern, downwind right of runway
		pathPoint = GameObject.Find(path + "/ld").transform;
		// Pattern points keep the scene object's own y, so they carry the height placed in the
		// scene, unlike the final and ground points below.
		ld = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/lb").transform;
		lb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/finalLb").transform;
		finalLb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// right pattern, downwind left of runway
		pathPoint = GameObject.Find(path + "/rd").transform;
		rd = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/rb").transform;
		rb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/finalRb").transform;
		finalRb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// final aproach for both right and left pattern
		pathPoint = GameObject.Find(path + "/final").transform;
		// From here on, y is replaced by aircraft.elevation as it stands while Awake runs.
		// Elevation is only reset to 0 at the end of Awake, so these points get the value from
		// before the reset.
		final = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/final2").transform;
		final2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/final3").transform;
		final3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// ***********************
		// runway behavior points
		// ***********************
		
		// touchdown on runway
		pathPoint = GameObject.Find(path + "/threshold").transform;
		// The four rollout points are appended to the list in this same order: threshold,
		// delayDeceleration, decelerateForExit, exit.
		threshold = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/delayDeceleration").transform;
		delayDeceleration = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/decelerateForExit").transform;
		decelerateForExit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/exit").transform;
		exit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/makeAircraftATaxiIn").transform;
		makeAircraftATaxiIn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// ***********************
		// taxiway points
		// ***********************

		// hold short of runway before crossing
		pathPoint = GameObject.Find(path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// hold short of next runway after crossing
		pathPoint = GameObject.Find(path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// hold short of another runway
		pathPoint = GameObject.Find(path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// path to taxi to airport parking
		pathPoint = GameObject.Find(path + "/turn1").transform;
		// turn1 to turn3 are appended in sequence right after the third hold pair, and
		// parkingQueue follows them.
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path+"/parkingQueue").transform;
		// parkingQueue is the last runway-group point in the list. After it the route returns to
		// the shared circle at outer32.
		parkingQueue = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// ***********************
		// shared points
		// ***********************

		// shared circle outer
		pathPoint = GameObject.Find("all/"+"outer1").transform;
		// Shared points are looked up under the fixed "all" group, independent of path. Like the
		// pattern points, they keep the scene y.
		outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer2").transform;
		outer2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer3").transform;
		outer3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer4").transform;
		outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer5").transform;
		outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer6").transform;
		outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer7").transform;
		outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer8").transform;
		outer8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer9").transform;
		outer9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer10").transform;
		outer10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer11").transform;
		outer11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer12").transform;
		outer12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer13").transform;
		outer13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer14").transform;
		outer14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer15").transform;
		outer15 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer16").transform;
		outer16 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer17").transform;
		outer17 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer18").transform;
		outer18 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer19").transform;
		outer19 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer20").transform;
		outer20 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer21").transform;
		outer21 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer22").transform;
		outer22 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer23").transform;
		outer23 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer24").transform;
		outer24 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer25").transform;
		outer25 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer26").transform;
		outer26 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer27").transform;
		outer27 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer28").transform;
		outer28 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer29").transform;
		outer29 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer30").transform;
		outer30 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer31").transform;
		outer31 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"outer32").transform;
		outer32 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// shared circle inner
		pathPoint = GameObject.Find("all/"+"inner1").transform;
		// In this file the inner points enter the route through addGateWaypoints: inner4 for gates
		// 1 and 2, inner14 for gates 6 to 8, and inner8 for gate 6 alone.
		inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner2").transform;
		inner2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner3").transform;
		inner3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner4").transform;
		inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner5").transform;
		inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner6").transform;
		inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner7").transform;
		inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner8").transform;
		inner8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner9").transform;
		inner9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner10").transform;
		inner10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner11").transform;
		inner11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner12").transform;
		inner12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner13").transform;
		inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"inner14").transform;
		inner14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/"+"gateAlign1").transform;
		// Flattened to aircraft.elevation like the taxi points. addGateWaypoints always follows
		// gateAlignN with gateStopN for the same gate number.
		gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateAlign2").transform;
		gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateAlign3").transform;
		gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateAlign4").transform;
		gateAlign4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateAlign5").transform;
		gateAlign5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateAlign6").transform;
		gateAlign6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateAlign7").transform;
		gateAlign7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateAlign8").transform;
		gateAlign8 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateAlign9").transform;
		gateAlign9 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateAlign10").transform;
		gateAlign10 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateAlign11").transform;
		gateAlign11 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateAlign12").transform;
		gateAlign12 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/"+"gateStop1").transform;
		// Stop points shift the scene x and z through AdjustPositionByAngle, using the aircraft
		// type and a per-gate angle argument, while y still comes from aircraft.elevation. The
		// same angle is passed to both the X and the Z call, so changing a gate's value means
		// editing both calls together.
		gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 31), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 31), pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateStop2").transform;
		gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 359), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 359), pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateStop3").transform;
		gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 73), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 73), pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateStop4").transform;
		gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 118), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 118), pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateStop5").transform;
		gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 70), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 70), pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateStop6").transform;
		gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 111), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 111), pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateStop7").transform;
		gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 177), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 177), pathPoint.name);
		pathPoint = GameObject.Find("all/"+"gateStop8").transform;
		gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 158), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 158), pathPoint.name);

		// *******************************
		// assemble the list of waypoints
		// *******************************

		waypointList = new List<Waypoint>();
		// The order here matters. checkForCone removes entries at index 0, so it must run after
		// the circuit points are in the list and before the fixed points are added. Otherwise
		// RemoveAt(0) would strike final or the list would be too short.
		addNearestCircuitPointsToList ();
		checkForCone ();

		// Only these points are placed in the list by Awake, in this order: the three finals, the
		// rollout points, the third hold pair, turn1 to turn3, parkingQueue, and outer32 as the
		// last entry.
		Waypoint[] pointsToAdd = {
			final, final2, final3, 
			threshold, delayDeceleration, decelerateForExit, exit,
			holdForOther3, pastHoldForOther3,
			turn1, turn2, turn3,
			parkingQueue, outer32
		};	
		// AddRange keeps array order, so these points follow whatever circuit entries checkForCone
		// left at the head.
		waypointList.AddRange(pointsToAdd);

		// The reset comes only after every Waypoint has been built, because the final, ground,
		// gateAlign and gateStop points all read aircraft.elevation. Moving this line earlier
		// would change their y to 0.
		aircraft.elevation = 0;
		aircraft.apron = 1;
		// The apron and runway names are set last, and all three crossing fields name "26L".
		aircraft.runwayUsing = "26R";
		aircraft.runwayCrossing = "26L";
		aircraft.runwayCrossing2 = "26L";
		aircraft.runwayCrossing3 = "26L";

	}

	/// <summary>
	/// Adds nothing to the base per-frame update and simply forwards to it.
	/// </summary>
	protected override void Update () {
		base.Update ();
	}

	/// <summary>
	/// Appends and never clears the list. When called after Awake, its entries land after outer32.
	/// Gates 1 to 5 enter at outer28, and gates 1 and 2 also pass inner4. Gates 6 to 8 go through
	/// outer20, outer30 and inner14, and gate 6 adds inner8. Every case ends with the gate's align
	/// point followed by its stop point.
	/// </summary>
	public override void addGateWaypoints () {
		switch (aircraft.gate) {
		case 1: // H1
			waypointList.Add (outer28);
			waypointList.Add (inner4);
			waypointList.Add (gateAlign1);
			waypointList.Add (gateStop1);
			break;
		case 2: // H2
			waypointList.Add (outer28);
			waypointList.Add (inner4);
			waypointList.Add (gateAlign2);
			waypointList.Add (gateStop2);
			break;
		case 3: // H3
			waypointList.Add (outer28);
			waypointList.Add (gateAlign3);
			waypointList.Add (gateStop3);
			break;
		case 4: // H4
			waypointList.Add (outer28);
			waypointList.Add (gateAlign4);
			waypointList.Add (gateStop4);
			break;
		case 5: // H5
			waypointList.Add (outer28);
			waypointList.Add (gateAlign5);
			waypointList.Add (gateStop5);
			break;
		case 6: // H6
			waypointList.Add (outer20);
			waypointList.Add (outer30);
			waypointList.Add (inner14);
			waypointList.Add (inner8);
			waypointList.Add (gateAlign6);
			waypointList.Add (gateStop6);
			break;
		case 7: // H7
			waypointList.Add (outer20);
			waypointList.Add (outer30);
			waypointList.Add (inner14);
			waypointList.Add (gateAlign7);
			waypointList.Add (gateStop7);
			break;
		case 8: // H8
			waypointList.Add (outer20);
			waypointList.Add (outer30);
			waypointList.Add (inner14);
			waypointList.Add (gateAlign8);
			waypointList.Add (gateStop8);
			break;
		// Any gate number outside 1 to 8, including 0 or a negative value, leaves the list
		// unchanged.
		default:
			break;
		}
	}

	/// <summary>
	/// Sets the flight phase from the value returned by directPoint(final) and drops up to two
	/// entries from the head of the list. When called from Awake, those entries are the first
	/// circuit points added by addNearestCircuitPointsToList. List.RemoveAt(0) throws
	/// ArgumentOutOfRangeException on a list with too few entries, so the first branch needs at
	/// least two entries and the second needs at least one.
	/// </summary>
	public override void checkForCone () {
		// Default phase, kept when neither window below matches.
		aircraft.flightPhase = FlightPhase.downWind;
		// Open window from 208 to 328. For example, a value of 250 passes both tests, so two head
		// points are removed and the phase becomes baseLeg. directPoint is evaluated again for
		// each comparison here and in the next condition.
		if (directPoint (final) > 288 - 80 && directPoint (final) < 288 + 40) { // base entering final, recalibrate
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
		} else if (directPoint (final) > 288 - 120  || directPoint (final) < 368 - 360) { // missing downwind turn
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
		}
		// Cleared on every call, whichever branch ran.
		aircraft.changingRunways = false;
	}
}
