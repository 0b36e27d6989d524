/*
 * Builds the route an aircraft follows when arriving on runway 25L. Awake reads the positions of
 * named scene objects into Waypoint fields, which are not declared in this class, and then fills
 * waypointList: first the circuit entries from addNearestCircuitPointsToList, trimmed by
 * checkForCone, then a fixed run of points from final to parkingQueue. checkForCone also chooses
 * the starting flight phase from directPoint(final). addGateWaypoints later appends a taxi route
 * that ends at the gate held in aircraft.gate. Awake reads aircraft.elevation for every
 * ground-level point before it sets that value to 0, so this order of steps must be kept.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class Path_HK_Arr_25L : AircraftPath
{
	/// <summary>
	/// Lookup holder that every step in Awake reuses. After Awake it still holds the last object
	/// found, so nothing should rely on its value later.
	/// </summary>
	Transform pathPoint;

	public Path_HK_Arr_25L () {}

	/// <summary>
	/// Every waypoint is built from a GameObject.Find lookup. GameObject.Find returns null for an
	/// object that is missing or inactive, and reading .transform on null throws. So each named
	/// object below must exist and be active when Awake runs, or setup stops partway through.
	/// </summary>
	protected override void Awake()
	{
		base.Go();
		runwayAlignment = 250;
		// Prefix for the lookups that belong to this runway, giving names such as "Arr_25L/ld".
		// Lookups that start with "all/" are shared points and do not use this prefix.
		path = "Arr_25L";

		// The six circuit points, ld through finalRb, keep the marker's own y. Most points after
		// them keep only x and z.
		pathPoint = GameObject.Find(path + "/ld").transform;
		ld = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/lb").transform;
		lb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/finalLb").transform;
		finalLb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/rd").transform;
		rd = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/rb").transform;
		rb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/finalRb").transform;
		finalRb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// From final onward, y comes from aircraft.elevation rather than from the marker. These
		// points therefore take whatever elevation the aircraft has at this moment, before it is
		// reset to 0 near the end of Awake.
		pathPoint = GameObject.Find(path + "/final").transform;
		final = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/final2").transform;
		final2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/final3").transform;
		final3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/threshold").transform;
		threshold = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/delayDeceleration").transform;
		delayDeceleration = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/decelerateForExit").transform;
		decelerateForExit = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/exit").transform;
		exit = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/makeAircraftATaxiIn").transform;
		makeAircraftATaxiIn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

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

		pathPoint = GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/parkingQueue").transform;
		parkingQueue = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// The outer and inner points are shared by every path under "all/". Like the circuit
		// points, they keep the marker's own y.
		pathPoint = GameObject.Find("all/outer1").transform;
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

		pathPoint = GameObject.Find("all/outer19").transform;
		outer19 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer20").transform;
		outer20 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer21").transform;
		outer21 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer22").transform;
		outer22 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer23").transform;
		outer23 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer24").transform;
		outer24 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer25").transform;
		outer25 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer26").transform;
		outer26 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer27").transform;
		outer27 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer28").transform;
		outer28 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer29").transform;
		outer29 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer30").transform;
		outer30 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer31").transform;
		outer31 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer32").transform;
		outer32 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer33").transform;
		outer33 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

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

		pathPoint = GameObject.Find("all/inner14").transform;
		inner14 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);	

		// The gate alignment points use the same elevation substitution as the ground points
		// above.
		pathPoint = GameObject.Find("all/gateAlign1").transform;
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

		// Only x and z of each gate stop are passed through AdjustPositionByAngle, together with
		// aircraft.aircraftType and a constant for each gate. The stop therefore moves with the
		// aircraft type. Some gates share a constant: gates 1 and 2 use 110, 3 and 4 use 161, 9
		// and 10 use 339, and 11 and 12 use 24.
		pathPoint = GameObject.Find("all/gateStop1").transform;
		gateStop1 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 110)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 110)), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop2").transform;
		gateStop2 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 110)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 110)), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop3").transform;
		gateStop3 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 161)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 161)), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop4").transform;
		gateStop4 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 161)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 161)), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop5").transform;
		gateStop5 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 216)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 216)), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop6").transform;
		gateStop6 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 97)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 97)), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop7").transform;
		gateStop7 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 27)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 27)), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop8").transform;
		gateStop8 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 277)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 277)), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop9").transform;
		gateStop9 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 339)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 339)), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop10").transform;
		gateStop10 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 339)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 339)), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop11").transform;
		gateStop11 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 24)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 24)), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop12").transform;
		gateStop12 = new Waypoint ((AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 24)), aircraft.elevation, (AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 24)), pathPoint.name);

		// These three points are looked up under the runway prefix, not under "all/", and use the
		// aircraft elevation for y.
		pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// A new list is created here, so any earlier contents are dropped. The list is empty
		// before addNearestCircuitPointsToList runs.
		waypointList = new List<Waypoint> ();
		addNearestCircuitPointsToList ();
		// checkForCone removes entries from the front of the list. Because it runs before the
		// array below is appended, it can only remove entries added by
		// addNearestCircuitPointsToList, never the approach points. The list must already hold as
		// many entries as checkForCone removes (up to two), or List.RemoveAt throws
		// ArgumentOutOfRangeException.
		checkForCone ();
		// This array is appended after the trim, in this order, so these eleven points always
		// follow the remaining circuit entries.
		Waypoint[] waypointArray = {final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn, turn1, turn2, parkingQueue};
		waypointList.AddRange (waypointArray);

		// This reset must come after every waypoint above has read aircraft.elevation. Moving it
		// earlier would put all ground points at y = 0 without regard to the elevation they were
		// meant to take.
		aircraft.elevation = 0;
		aircraft.apron = 1;
		aircraft.runwayUsing = "25L";
		// All three crossing fields are cleared, so this path starts with no runway crossing
		// recorded.
		aircraft.runwayCrossing = String.Empty;
		aircraft.runwayCrossing2 = String.Empty;
		aircraft.runwayCrossing3 = String.Empty;
	}

	/// <summary>
	/// Adds nothing of its own; it only runs the base update.
	/// </summary>
	protected override void Update()
	{
		base.Update();
	}

	/// <summary>
	/// Appends the taxi route for aircraft.gate to the end of waypointList, after whatever the list
	/// already holds. Every route from gate 1 to 12 begins at outer13 and ends with that gate's
	/// gateAlign point followed by its gateStop. Any other gate value adds nothing. Calling this
	/// twice appends the route twice.
	/// </summary>
	public override void addGateWaypoints()
	{
		switch (aircraft.gate) {
		// Gates 1 and 2 share the route outer13, outer7, outer5, outer24, outer25 and differ only
		// in their last two points.
		case 1:
			waypointList.Add(outer13);
			waypointList.Add(outer7);
			waypointList.Add(outer5);
			waypointList.Add(outer24);
			waypointList.Add(outer25);
			waypointList.Add(gateAlign1);
			waypointList.Add(gateStop1);
			break;
		case 2:
			waypointList.Add(outer13);
			waypointList.Add(outer7);
			waypointList.Add(outer5);
			waypointList.Add(outer24);
			waypointList.Add(outer25);
			waypointList.Add(gateAlign2);
			waypointList.Add(gateStop2);
			break;
		// Gates 3 to 5 share the route as far as outer5, as gates 1 and 2 do, then turn off
		// through outer3 and inner2.
		case 3:
			waypointList.Add(outer13);
			waypointList.Add(outer7);
			waypointList.Add(outer5);
			waypointList.Add(outer3);
			waypointList.Add(inner2);
			waypointList.Add(gateAlign3);
			waypointList.Add(gateStop3);
			break;
		case 4:
			waypointList.Add(outer13);
			waypointList.Add(outer7);
			waypointList.Add(outer5);
			waypointList.Add(outer3);
			waypointList.Add(inner2);
			waypointList.Add(gateAlign4);
			waypointList.Add(gateStop4);
			break;
		case 5:
			waypointList.Add(outer13);
			waypointList.Add(outer7);
			waypointList.Add(outer5);
			waypointList.Add(outer3);
			waypointList.Add(inner2);
			waypointList.Add(gateAlign5);
			waypointList.Add(gateStop5);
			break;
		// Gate 6 is the only route that passes through inner7, reaching it straight from outer13.
		case 6:
			waypointList.Add(outer13);
			waypointList.Add(inner7);
			waypointList.Add(gateAlign6);
			waypointList.Add(gateStop6);
			break;
		// Gate 7 has the shortest route: outer13, then its own align and stop points.
		case 7:
			waypointList.Add(outer13);
			waypointList.Add(gateAlign7);
			waypointList.Add(gateStop7);
			break;
		// Gates 8 to 12 pass through gateAlign7 as an ordinary intermediate point, then inner11,
		// before reaching their own align point. For example, gate 10 adds outer13, gateAlign7,
		// inner11, gateAlign10, gateStop10.
		case 8:
			waypointList.Add(outer13);
			waypointList.Add(gateAlign7);
			waypointList.Add(inner11);
			waypointList.Add(gateAlign8);
			waypointList.Add(gateStop8);
			break;
		case 9:
			waypointList.Add(outer13);
			waypointList.Add(gateAlign7);
			waypointList.Add(inner11);
			waypointList.Add(gateAlign9);
			waypointList.Add(gateStop9);
			break;
		case 10:
			waypointList.Add(outer13);
			waypointList.Add(gateAlign7);
			waypointList.Add(inner11);
			waypointList.Add(gateAlign10);
			waypointList.Add(gateStop10);
			break;
		case 11:
			waypointList.Add(outer13);
			waypointList.Add(gateAlign7);
			waypointList.Add(inner11);
			waypointList.Add(gateAlign11);
			waypointList.Add(gateStop11);
			break;
		case 12:
			waypointList.Add(outer13);
			waypointList.Add(gateAlign7);
			waypointList.Add(inner11);
			waypointList.Add(gateAlign12);
			waypointList.Add(gateStop12);
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Sets the starting flight phase and trims circuit entries from the front of waypointList,
	/// based on directPoint(final). downWind is set first, so it stays when neither range below
	/// matches. changingRunways ends false on every path through the method.
	/// </summary>
	public override void checkForCone()
	{
		aircraft.flightPhase = FlightPhase.downWind;
		// The narrow range (190 to 310) has to be tested before the wide one (150 to 350), because
		// the narrow range lies inside the wide one. Tested the other way round, the two-entry
		// removal could never happen. Worked values: 200 removes two entries and gives baseLeg;
		// 170 or 320 removes one entry and gives baseLeg; 100 removes nothing and leaves downWind.
		// Both bounds are exclusive, so exactly 190 or 310 falls into the one-removal branch, and
		// exactly 150 or 350 removes nothing.
		if (directPoint (final) > 190 && directPoint (final) < 310) {
			// The first entry is removed twice at index 0. After the first removal, the old second
			// entry moves to index 0 and is removed next.
			waypointList.RemoveAt(0);
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if (directPoint (final) > 150 && directPoint (final) < 350) {
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		aircraft.changingRunways = false;
	}
}
