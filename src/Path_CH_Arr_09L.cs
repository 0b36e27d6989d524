/*
 * Sets up the route an arriving aircraft follows onto runway 09L and on to its gate, using Awake
 * and Update overrides of AircraftPath. Awake looks up named scene objects under the Arr_09L and
 * all groups, turns each position into a Waypoint field, and then fills waypointList in order. The
 * list starts with whatever addNearestCircuitPointsToList adds, which checkForCone trims, and then
 * takes this path's approach, landing and taxi points. Awake also stamps the aircraft with runway,
 * apron and crossing values. addGateWaypoints appends the apron route for the aircraft's gate to
 * the end of that same list.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The waypoint fields (ld, final, gateStop1 and so on) and waypointList are not declared here, so
/// they come from AircraftPath; this class only fills them.
/// </summary>
public class Path_CH_Arr_09L : AircraftPath {

	/// <summary>
	/// Scratch transform reused for every lookup in Awake. It ends holding the cancelCrossTwice
	/// object and is not read anywhere else in this class.
	/// </summary>
	private Transform pathPoint; 

	/// <summary>
	/// Does nothing; all setup for this path is in Awake.
	/// </summary>
	public Path_CH_Arr_09L() {
	}

	protected override void Awake () {
        // Runs the base class's Go before any lookup; the base Awake is not called from here.
        base.Go();

        runwayAlignment = 90f;

			// Prefix for the path-specific lookups below. The outer, inner, gateAlign and gateStop
			// points come from the literal all group instead.
			path = "Arr_09L";

			// GameObject.Find with a slash searches by hierarchy path and finds only active
			// objects. If a named point is missing or inactive, it returns null and .transform
			// throws, ending Awake before waypointList is built.
			pathPoint = GameObject.Find (path + "/" + "ld").transform;
			// ld, lb, finalLb, rd, rb and finalRb keep the scene object's own height (y), unlike
			// the points from final onward.
			ld = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/" + "lb").transform;
		lb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/" + "finalLb").transform;
		finalLb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/" + "rd").transform;
		rd = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/" + "rb").transform;
		rb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find (path + "/" + "finalRb").transform;
		finalRb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "final").transform;
		// From here on, the height is aircraft.elevation rather than the object's y, so these
		// points sit at whatever elevation the aircraft holds now. The elevation is zeroed near
		// the end of Awake, after every such point has copied it.
		final = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "final2").transform;
		final2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "final3").transform;
		final3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "threshold").transform;
		threshold = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "delayDeceleration").transform;
		delayDeceleration = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "decelerateForExit").transform;
		decelerateForExit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "exit").transform;
		exit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		// makeAircraftATaxiIn and the holdForOther/turn points are built here whether or not they
		// go into waypointList below.
		pathPoint = GameObject.Find(path + "/" + "makeAircraftATaxiIn").transform;
		makeAircraftATaxiIn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find(path + "/" + "parkingQueue").transform;
		parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		// Outer and inner points are read from the all group and keep their scene height.
		// addGateWaypoints uses a leading run of the outer points, while the inner points are only
		// assigned in this class.
		pathPoint = GameObject.Find("all" + "/" + "outer1").transform;
		outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer2").transform;
		outer2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer3").transform;
		outer3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer4").transform;
		outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer5").transform;
		outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer6").transform;
		outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer7").transform;
		outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer8").transform;
		outer8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer9").transform;
		outer9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer10").transform;
		outer10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer11").transform;
		outer11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer12").transform;
		outer12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer13").transform;
		outer13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer14").transform;
		outer14 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer15").transform;
		outer15 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer16").transform;
		outer16 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer17").transform;
		outer17 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "outer18").transform;
		outer18 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner1").transform;
		inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner2").transform;
		inner2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner3").transform;
		inner3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner4").transform;
		inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner5").transform;
		inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner6").transform;
		inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner7").transform;
		inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner8").transform;
		inner8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner9").transform;
		inner9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner10").transform;
		inner10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner11").transform;
		inner11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner12").transform;
		inner12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "inner13").transform;
		inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.gameObject.name);

		// One alignment point per gate, 1 to 12, taking aircraft.elevation like the taxi points.
		pathPoint = GameObject.Find("all" + "/" + "gateAlign1").transform;
		gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "gateAlign2").transform;
		gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "gateAlign3").transform;
		gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "gateAlign4").transform;
		gateAlign4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "gateAlign5").transform;
		gateAlign5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "gateAlign6").transform;
		gateAlign6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "gateAlign7").transform;
		gateAlign7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "gateAlign8").transform;
		gateAlign8 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "gateAlign9").transform;
		gateAlign9 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "gateAlign10").transform;
		gateAlign10 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "gateAlign11").transform;
		gateAlign11 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		pathPoint = GameObject.Find("all" + "/" + "gateAlign12").transform;
		gateAlign12 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.gameObject.name);

		// Gate stops are not used as placed. x and z each go through
		// AdjustPositionByAngle.adjustGateStopX/Z together with aircraft.aircraftType and a
		// per-gate constant. Gates 1 to 3 share 303, gates 4 and 5 share 24, gates 6 to 8 share
		// 105, gates 10 and 11 share 270, and gates 9 and 12 have their own values.
		pathPoint = GameObject.Find ("all" + "/" + "gateStop1").transform;
        gateStop1 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.gameObject.name);

        pathPoint = GameObject.Find ("all" + "/" + "gateStop2").transform;
        gateStop2 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.gameObject.name);

        pathPoint = GameObject.Find ("all" + "/" + "gateStop3").transform;
        gateStop3 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.gameObject.name);

        pathPoint = GameObject.Find ("all" + "/" + "gateStop4").transform;
		gateStop4 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.gameObject.name);

		pathPoint = GameObject.Find ("all" + "/" + "gateStop5").transform;
		gateStop5 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.gameObject.name);

        pathPoint = GameObject.Find ("all" + "/" + "gateStop6").transform;
        gateStop6 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.gameObject.name);

		pathPoint = GameObject.Find ("all" + "/" + "gateStop7").transform;
        gateStop7 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.gameObject.name);

        pathPoint = GameObject.Find ("all" + "/" + "gateStop8").transform;
		gateStop8 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.gameObject.name);

		pathPoint = GameObject.Find ("all" + "/" + "gateStop9").transform;
		gateStop9 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 211f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 211f), pathPoint.gameObject.name);

		pathPoint = GameObject.Find ("all" + "/" + "gateStop10").transform;
		gateStop10 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.gameObject.name);

		pathPoint = GameObject.Find ("all" + "/" + "gateStop11").transform;
        gateStop11 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.gameObject.name);

		pathPoint = GameObject.Find ("all" + "/" + "gateStop12").transform;
        gateStop12 = new Waypoint (AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 319f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 319f), pathPoint.gameObject.name);

        // The three cross-twice points come from the path group and take aircraft.elevation. This
        // class assigns them but never puts them in waypointList.
        pathPoint = GameObject.Find(path + "/" + "offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z,
            pathPoint.gameObject.name);

        pathPoint = GameObject.Find(path + "/" + "dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z,
            pathPoint.gameObject.name);

        pathPoint = GameObject.Find(path + "/" + "cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z,
            pathPoint.gameObject.name);

        // A fresh list on each Awake, so any earlier contents of waypointList are dropped before
        // the circuit points go in.
        waypointList = new List<Waypoint> ();

        // Must run before checkForCone, which deletes from index 0: the list is empty until this
        // call, so the entries it deletes are the ones added here. If this adds fewer entries than
        // checkForCone removes, List.RemoveAt throws ArgumentOutOfRangeException.
        addNearestCircuitPointsToList();

        // Needs final built, since it measures directPoint(final). It also runs before the
        // AddRange below, so its removals hit only circuit entries and never final or later
        // points.
        checkForCone ();

        // The order here is the order of the list: final, threshold, exit, then the taxi points to
        // parkingQueue. holdForOther2, holdForOther4, their past points, turn4,
        // makeAircraftATaxiIn and the ld/rd group are built above but not listed.
        Waypoint[] thisPathWaypoints = {
            final, final2, final3,
            threshold,
            delayDeceleration, decelerateForExit, exit,
            holdForOther1, pastHoldForOther1,
            turn1, turn2, turn3, holdForOther3, pastHoldForOther3,
            parkingQueue
        };

        // Appended after the trimmed circuit entries, so final directly follows the last remaining
        // circuit point in list order.
        waypointList.AddRange(thisPathWaypoints);

        // Zeroed only after every waypoint above has copied the elevation. Moving this line
        // earlier would put all those points at height 0.
        aircraft.elevation = 0f;

        // Fixed apron, runway and crossing values for this route, set on every Awake.
        aircraft.apron = 1;

        aircraft.runwayUsing = "09L";

        // The three crossing fields take these strings exactly as written.
        aircraft.runwayCrossing = "04L";
		aircraft.runwayCrossing2 = "09R";
		aircraft.runwayCrossing3 = "99C";
    }


	// Update is called once per frame
	protected override void Update () {
        // Adds nothing of its own; the per-frame work is the base Update.
        base.Update();
	}

	/// <summary>
	/// Appends the apron route for aircraft.gate to the end of waypointList, after parkingQueue and
	/// anything added since. Each case walks a leading run starting at outer1, then that gate's
	/// align and stop points. For gate 4 that is outer1 to outer4, gateAlign4 and gateStop4, six
	/// entries in all. Calling it twice appends the route twice.
	/// </summary>
	public override void addGateWaypoints() {
		switch (aircraft.gate) {
		// Gate 1 has the longest run, outer1 to outer8, ten entries in all.
		case 1:
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			waypointList.Add (gateAlign1);
			waypointList.Add (gateStop1);
			break;
		// Gates 2 and 3 use the same run, outer1 to outer7, and differ only in their align and
		// stop points.
		case 2:
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (gateAlign2);
			waypointList.Add (gateStop2);
			break;
		case 3:
            waypointList.Add(outer1);
            waypointList.Add(outer2);
            waypointList.Add(outer3);
            waypointList.Add(outer4);
            waypointList.Add(outer5);
            waypointList.Add(outer6);
            waypointList.Add(outer7);
            waypointList.Add(gateAlign3);
            waypointList.Add(gateStop3);
			break;
        case 4:
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (gateAlign4);
			waypointList.Add (gateStop4);
			break;
		// Gate 5 stops one outer point short of gate 4, and gate 6 uses outer1 alone.
		case 5:
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (gateAlign5);
			waypointList.Add (gateStop5);
			break;
		case 6:
			waypointList.Add (outer1);
			waypointList.Add (gateAlign6);
			waypointList.Add (gateStop6);
			break;
		// Gates 7, 8 and 9 add no outer points; the list goes from its previous last entry
		// straight to the gate's align point.
		case 7:
			waypointList.Add (gateAlign7);
			waypointList.Add (gateStop7);
			break;
		case 8:
			waypointList.Add (gateAlign8);
			waypointList.Add (gateStop8);
			break;
		case 9:
			waypointList.Add (gateAlign9);
			waypointList.Add (gateStop9);
			break;
		// Gates 10 and 11 share outer1 and outer2; gate 12 adds outer3 as well.
		case 10:
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (gateAlign10);
			waypointList.Add (gateStop10);
			break;
		case 11:
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (gateAlign11);
			waypointList.Add (gateStop11);
			break;
		case 12:
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (gateAlign12);
			waypointList.Add (gateStop12);
			break;
		// Any gate number outside 1 to 12, such as 0, leaves waypointList unchanged and raises no
		// error.
		default:
			break;
		}
	}

	/// <summary>
	/// Chooses the starting flight phase and trims the front of waypointList by comparing
	/// directPoint(final) against fixed bands. Strictly between 30 and 150, it drops two entries.
	/// At or below 30, from 150 up to just under 190, or above 350, it drops one. From 190 to 350
	/// inclusive, it drops none and leaves downWind. For example, 100 drops two, 30 and 170 each
	/// drop one, and 250 drops none.
	/// </summary>
	public override void checkForCone() {
        // Default phase, kept only when neither band below matches.
        aircraft.flightPhase = FlightPhase.downWind;

        // The two tests must stay in this order. Every value between 30 and 150 also passes the
        // second test, so swapping them would drop only one entry for those values.
        if (directPoint(final) > 30f && directPoint(final) < 150f)
        {
            // Removing at 0 twice deletes the first two entries, since the second shifts to the
            // front after the first call. With fewer than two entries, List.RemoveAt throws.
            waypointList.RemoveAt(0);
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }
        else if (directPoint(final) > 350f || directPoint(final) < 190f)
        {
            // Drops one entry, so the list must not be empty here.
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }

		// Cleared on every call, whichever branch ran.
		aircraft.changingRunways = false;
	}
}
