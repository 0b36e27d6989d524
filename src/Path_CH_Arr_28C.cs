/*
 * Builds the arrival route for runway 28C for one aircraft. Awake reads the positions of named
 * scene objects under "Arr_28C" and under the shared "all" group into Waypoint fields. It then
 * fills waypointList in this order: the circuit entries from addNearestCircuitPointsToList,
 * trimmed by checkForCone, then the approach, rollout and taxi points. checkForCone also picks the
 * starting flight phase from the value directPoint gives for final. addGateWaypoints is not called
 * here; when it runs, it appends the taxi route to the assigned gate after the arrival points.
 * Airborne points keep their scene height, while ground points take aircraft.elevation, which
 * Awake sets to zero only after every point has been built.
 */
using System.Collections.Generic;
using UnityEngine;


public class Path_CH_Arr_28C : AircraftPath {
	/// <summary>
	/// Scratch reference reused for every lookup in Awake; after Awake it holds only the last
	/// object found, cancelCrossTwice.
	/// </summary>
	private Transform pathPoint;

	public Path_CH_Arr_28C(){
    }

	/// <summary>
	/// Each GameObject.Find below must find an active object with that exact path, because Find
	/// returns null otherwise and reading .transform on null throws. In that case Awake stops part
	/// way and leaves later fields and the list unset.
	/// </summary>
	protected override void Awake (){
        base.Go ();
        // Fixed alignment value for this runway; the arrival points below are all read from the
        // runway-specific group named next.
        runwayAlignment = 270f;

        // Prefix for every runway-specific lookup, so "ld" is searched as "Arr_28C/ld".
        path = "Arr_28C";

        // The six circuit points (ld, lb, finalLb, rd, rb, finalRb) keep the scene object's own y,
        // unlike the ground points further down.
        pathPoint = GameObject.Find (path + "/ld").transform;
        ld = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/lb").transform;
        lb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find (path + "/finalLb").transform;
        finalLb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/rd").transform;
        rd = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/rb").transform;
        rb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/finalRb").transform;
        finalRb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        // From final onward, y is replaced by aircraft.elevation as it stands now. That is why
        // these lines must stay above the reset to zero at the end of Awake.
        pathPoint = GameObject.Find (path + "/final").transform;
		final = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/final2").transform;
		final2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/final3").transform;
		final3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/threshold").transform;
		threshold = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/delayDeceleration").transform;
		delayDeceleration = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/decelerateForExit").transform;
		decelerateForExit = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/exit").transform;
		exit = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Hold-point pairs for four places. Only holdForOther1 and holdForOther3, with their
        // "past" partners, go into the route list below; the rest are only stored in fields.
        pathPoint = GameObject.Find(path + "/makeAircraftATaxiIn").transform;
        makeAircraftATaxiIn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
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

        // Turn points and the parking queue sit on the ground, so they also take
        // aircraft.elevation; turn4 is read but not queued in this method.
        pathPoint = GameObject.Find (path + "/turn1").transform;
		turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find (path + "/parkingQueue").transform;
		parkingQueue = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Taxiway points shared across paths are looked up under "all" rather than the runway
		// prefix, and they keep their scene y like the circuit points.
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
		
		// Inner taxiway points; addGateWaypoints uses inner5, inner6 and inner7 from this set.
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
        
		// Gate alignment points use aircraft.elevation for y; each one comes just before its
		// matching gate stop in addGateWaypoints.
		pathPoint = GameObject.Find ("all/gateAlign1").transform;
		gateAlign1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/gateAlign2").transform;
		gateAlign2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/gateAlign3").transform;
		gateAlign3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/gateAlign4").transform;
		gateAlign4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/gateAlign5").transform;
		gateAlign5 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/gateAlign6").transform;
		gateAlign6 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/gateAlign7").transform;
		gateAlign7 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/gateAlign8").transform;
		gateAlign8 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/gateAlign9").transform;
		gateAlign9 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/gateAlign10").transform;
		gateAlign10 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/gateAlign11").transform;
		gateAlign11 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find ("all/gateAlign12").transform;
		gateAlign12 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Gate stops are the only points whose x and z are shifted, through AdjustPositionByAngle
		// with the aircraft type and a per-gate angle. The angles are 303 for gates 1–3, 24 for
		// 4–5, 105 for 6–8, 211 for 9, 270 for 10–11 and 319 for 12. X and z are adjusted in
		// separate calls with the same angle.
		pathPoint = GameObject.Find ("all/gateStop1").transform;
        gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
        pathPoint = GameObject.Find ("all/gateStop2").transform;
        gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
        pathPoint = GameObject.Find ("all/gateStop3").transform;
        gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);
        pathPoint = GameObject.Find ("all/gateStop4").transform;
        // The angle switches from 303 to 24 here, and gate 5 shares it; a new gate copied from a
        // nearby line must take its own angle.
        gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);
        pathPoint = GameObject.Find ("all/gateStop5").transform;
        gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);
        pathPoint = GameObject.Find ("all/gateStop6").transform;
        // Gates 6, 7 and 8 share 105; gate 9 below uses 211.
        gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
        pathPoint = GameObject.Find ("all/gateStop7").transform;
        gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
        pathPoint = GameObject.Find ("all/gateStop8").transform;
        gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);
        pathPoint = GameObject.Find ("all/gateStop9").transform;
        gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 211f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 211f), pathPoint.name);
        pathPoint = GameObject.Find ("all/gateStop10").transform;
        // Gates 10 and 11 share 270; gate 12 uses 319.
        gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);
        pathPoint = GameObject.Find ("all/gateStop11").transform;
        gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);
        pathPoint = GameObject.Find ("all/gateStop12").transform;
        gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 319f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 319f), pathPoint.name);

        // These three markers are read into fields here but are not added to waypointList by this
        // class.
        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // The order of these steps matters. checkForCone removes from index 0 before AddRange
        // runs, so it can only drop entries added by addNearestCircuitPointsToList. Calling
        // AddRange first would make it remove final and final2 instead.
        waypointList = new List<Waypoint> ();
        addNearestCircuitPointsToList ();
        checkForCone ();
		// Fifteen points, queued in this order after whatever circuit entries remain: three
		// finals, the threshold and rollout points, the exit, then taxi turns and the first and
		// third hold pairs, ending at parkingQueue.
		Waypoint[] pathPoints = {final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, turn1, holdForOther1, pastHoldForOther1, turn2, turn3, holdForOther3,
            pastHoldForOther3, parkingQueue};
		waypointList.AddRange (pathPoints);

        // Every waypoint above that used aircraft.elevation has already copied its old value.
        // Moving this line earlier would put all of those points at y 0.
        aircraft.elevation = 0;
        
        // Apron number fixed at 1 for this arrival path.
        aircraft.apron = 1;

        // Runway names for the aircraft: it lands on 28C, and the crossing entries are set to 28R
        // and 33. The second and third crossing both hold "33".
        aircraft.runwayUsing = "28C";
        aircraft.runwayCrossing = "28R";
        aircraft.runwayCrossing2 = "33";
        aircraft.runwayCrossing3 = "33";
	}

	/// <summary>
	/// Adds no behaviour of its own; all per-frame work is in the base class.
	/// </summary>
	protected override void Update () {
		base.Update ();
	}

	/// <summary>
	/// Appends the taxi route from parkingQueue to the gate, so it assumes Awake has already filled
	/// waypointList. Each case in 1–12 starts with outer13, outer14, outer15 and ends with that
	/// gate's gateAlign then gateStop. Any other gate number falls to default, and the route then
	/// ends at parkingQueue. Calling this twice would append the gate route a second time.
	/// </summary>
	public override void addGateWaypoints () {
		switch (aircraft.gate){
		// Gates 1–5 continue along the outer chain from outer4, going further for lower gate
		// numbers. Gate 1 runs to outer8, gates 2 and 3 to outer7, gate 4 to outer5 and gate 5
		// stops at outer4.
		case 1:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			waypointList.Add (gateAlign1);
			waypointList.Add (gateStop1);
			break;
		// Same as gate 1 but it stops at outer7 before turning to its own align point.
		case 2:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (gateAlign2);
			waypointList.Add (gateStop2);
			break;
		case 3:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (gateAlign3);
			waypointList.Add (gateStop3);
			break;
		// Gate 4 leaves the outer chain after outer5, so its route is two points shorter than gate
		// 2 or 3.
		case 4:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (gateAlign4);
			waypointList.Add (gateStop4);
			break;
		// Shortest outer-chain route: outer4 only, then straight to gate 5's align point.
		case 5:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (outer4);
			waypointList.Add (gateAlign5);
			waypointList.Add (gateStop5);
			break;
		// Gates 6–12 leave at inner5 instead of outer4. Gate 7 adds inner6, gates 8 and 9 add
		// inner6 and inner7, and gates 6, 10, 11 and 12 go directly from inner5 to their align
		// point.
		case 6:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (inner5);
			waypointList.Add (gateAlign6);
			waypointList.Add (gateStop6);
			break;
		case 7:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (gateAlign7);
			waypointList.Add (gateStop7);
			break;
		// Gates 8 and 9 follow the identical inner route through inner7 and differ only in their
		// align and stop points.
		case 8:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (gateAlign8);
			waypointList.Add (gateStop8);
			break;
		case 9:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (gateAlign9);
			waypointList.Add (gateStop9);
			break;
		// Gates 10, 11 and 12 share the same four-point prefix as gate 6 and differ only in their
		// last two points.
		case 10:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (inner5);
			waypointList.Add (gateAlign10);
			waypointList.Add (gateStop10);
			break;
		case 11:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (inner5);
			waypointList.Add (gateAlign11);
			waypointList.Add (gateStop11);
			break;
		case 12:
			waypointList.Add (outer13);
			waypointList.Add (outer14);
			waypointList.Add (outer15);
			waypointList.Add (inner5);
			waypointList.Add (gateAlign12);
			waypointList.Add (gateStop12);
			break;
		// Unknown gate numbers add nothing and raise no error.
		default:
			break;
		}
	}

	/// <summary>
	/// Sets the starting phase to downWind, then may drop leading circuit entries and switch to
	/// baseLeg, depending on the value directPoint returns for final. It is called from Awake
	/// before the arrival points are appended, so removals reach only circuit entries. directPoint
	/// is evaluated again for each comparison rather than stored once.
	/// </summary>
	public override void checkForCone (){
        aircraft.flightPhase = FlightPhase.downWind;

        // First band, a value strictly between 210 and 330. For example, 250 removes two entries
        // from the front and sets baseLeg. This branch needs at least two entries in the list,
        // because RemoveAt on a missing index throws.
        if (directPoint (final) > 210f && directPoint (final) < 330f) {
            waypointList.RemoveAt (0);
            waypointList.RemoveAt (0);

            aircraft.flightPhase = FlightPhase.baseLeg;
        }

        else if (directPoint (final) > 170f || directPoint (final) < 10f) {
            // Reached for any value above 170 or below 10 not taken by the first band. Examples
            // are 180, 200, 210, 330, 340 or 5, and each removes one front entry and sets baseLeg.
            // A value from 10 through 170, such as 90, matches neither test, so the list is
            // untouched and the phase stays downWind.
            waypointList.RemoveAt (0);
            aircraft.flightPhase = FlightPhase.baseLeg;
        }

        // Cleared on every path through this method, whichever band matched.
        aircraft.changingRunways = false;
	}
}
