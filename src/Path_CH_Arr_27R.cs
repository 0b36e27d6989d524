/*
 * Looks up named scene objects under the "Arr_27R" group and the shared "all" group, and turns
 * each position into a Waypoint when the component wakes. Awake builds every point first. The
 * inherited addNearestCircuitPointsToList then seeds waypointList, checkForCone trims its front,
 * and Awake appends the fixed sequence from final to parkingQueue. addGateWaypoints extends the
 * same list with a taxi route chosen by aircraft.gate, ending at that gate's alignment and stop
 * points. All three methods share waypointList and the aircraft object through the AircraftPath
 * base, so the list must exist before either override touches it.
 */
using UnityEngine;

/// <summary>
/// Positions are passed to Waypoint as plain floats, so each waypoint keeps the numbers read in
/// Awake; moving a scene object afterwards does not move the stored point.
/// </summary>
public class Path_CH_Arr_27R : AircraftPath {

	/// <summary>
	/// Scratch reference reused for every lookup in Awake; once Awake finishes it still holds the
	/// last transform found, the cancelCrossTwice point.
	/// </summary>
	Transform pathPoint;

	/// <summary>
	/// Unity calls Awake once when the component is created, so every waypoint and the starting
	/// list are fixed from the scene and the aircraft values at that moment.
	/// </summary>
	protected override void Awake()
	{
		// Runs ahead of every read of aircraft and runwayAlignment below, so anything Go prepares
		// is in place for them.
		base.Go();
		runwayAlignment = 270;

		// Names this route's own scene group; the lookups below build "Arr_27R/ld" and so on from
		// it, while the shared taxiway and gate points use the literal "all/" prefix instead.
		path = "Arr_27R";
		// GameObject.Find with a slash-separated name matches a hierarchy path and returns only
		// active objects. If a point is missing or inactive it returns null and reading .transform
		// throws, which stops Awake part way before the list is ever created.
		pathPoint = GameObject.Find (path + "/ld").transform;
		// The six circuit points (ld, lb, finalLb, rd, rb, finalRb) keep the scene object's own Y,
		// so their height comes from where they sit in the scene.
		ld = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/lb").transform;
		lb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/finalLb").transform;
		finalLb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/rd").transform;
		rd = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/rb").transform;
		rb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/finalRb").transform;
		finalRb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// From final onward the route points swap scene Y for aircraft.elevation. They take the
		// value it holds now, before the reset to 0 at the end of Awake.
		pathPoint = GameObject.Find (path + "/final").transform;
		final = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/final2").transform;
		final2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/final3").transform;
		final3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/threshold").transform;
		threshold = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/delayDeceleration").transform;
		delayDeceleration = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/decelerateForExit").transform;
		decelerateForExit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/exit").transform;
		exit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/makeAircraftATaxiIn").transform;
		makeAircraftATaxiIn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// turn1 to turn4 go into the list between exit and the first hold pair, turn5 comes before
		// the third hold pair, and turn6 and turn7 follow it.
		pathPoint = GameObject.Find (path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn5").transform;
		turn5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn6").transform;
		turn6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/turn7").transform;
		turn7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/parkingQueue").transform;
		parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// The outer and inner points come from the shared "all" group and keep scene Y like the
		// circuit points; addGateWaypoints chains outer points into each gate's taxi route.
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

		// Gate alignment points sit at aircraft.elevation like the other ground points on this
		// route.
		pathPoint = GameObject.Find ("all/gateAlign1").transform;
		gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign2").transform;
		gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign3").transform;
		gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign4").transform;
		gateAlign4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign5").transform;
		gateAlign5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign6").transform;
		gateAlign6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign7").transform;
		gateAlign7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign8").transform;
		gateAlign8 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign9").transform;
		gateAlign9 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign10").transform;
		gateAlign10 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign11").transform;
		gateAlign11 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign12").transform;
		gateAlign12 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Each gate stop is shifted from its scene X and Z by AdjustPositionByAngle, using the
		// aircraft's type and a per-gate constant. The same constant goes to both calls, so both
		// axes are adjusted together. aircraft.aircraftType is read here, so it must already be
		// set when Awake runs.
		pathPoint = GameObject.Find ("all/gateStop1").transform;
		gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop2").transform;
		gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop3").transform;
		gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop4").transform;
		// Gates 1 to 3 share 303f, 4 and 5 share 24f, 6 to 8 share 105f, 9 uses 211f, 10 and 11
		// share 270f, and 12 uses 319f; changing one gate's constant moves only that gate's stop.
		gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop5").transform;
		gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop6").transform;
		gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop7").transform;
		gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop8").transform;
		gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop9").transform;
		gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 211f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 211f), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop10").transform;
		gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop11").transform;
		gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);

		pathPoint = GameObject.Find ("all/gateStop12").transform;
		gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 319f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 319f), pathPoint.name);

		// The three cross-twice points come from this route's own group and sit at
		// aircraft.elevation like the other ground points.
		pathPoint = GameObject.Find (path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find (path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// A new list on every Awake, replacing any list the base held. It has to exist before
		// addNearestCircuitPointsToList and checkForCone, which both work on it.
		waypointList = new System.Collections.Generic.List<Waypoint>();

		addNearestCircuitPointsToList();
		// Runs while the list holds only what addNearestCircuitPointsToList put there, so its
		// RemoveAt(0) calls act on those entries. If fewer entries are present than checkForCone
		// removes (up to two), List.RemoveAt throws ArgumentOutOfRangeException.
		checkForCone();
		// Appended after whatever circuit points survive the trim, in flying order: the approach
		// points, runway points through exit, turn1 to turn4 and the first hold pair, then turn5,
		// the third hold pair, turn6, turn7 and parkingQueue.
		waypointList.AddRange (new Waypoint[] {
            final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit,
			turn1, turn2, turn3, turn4,
			holdForOther1, pastHoldForOther1,
			turn5, holdForOther3, pastHoldForOther3, turn6, turn7, parkingQueue
		});

		// Reset only after every waypoint above has copied aircraft.elevation. Moved earlier, this
		// line would give all those points a Y of 0 whatever elevation the aircraft started with.
		aircraft.elevation = 0;
		aircraft.apron = 1;

		// Runway identifiers stored on the aircraft for this arrival: the one in use and three
		// crossing slots, with the last two holding the same value.
		aircraft.runwayUsing = "27R";
		aircraft.runwayCrossing = "27L";
		aircraft.runwayCrossing2 = "22R";
		aircraft.runwayCrossing3 = "22R";
	}

	/// <summary>
	/// Adds nothing to the base per-frame behaviour.
	/// </summary>
	protected override void Update ()
	{
		base.Update ();
	}

	/// <summary>
	/// Appends the taxi route for aircraft.gate: a run of outer points starting at outer11, then
	/// that gate's gateAlign and gateStop. Points go after whatever waypointList already holds, so
	/// if nothing was added since Awake the route follows parkingQueue. A gate outside 1 to 12,
	/// including 0 or a negative number, hits default and adds nothing. Calling this twice appends
	/// the route twice.
	/// </summary>
	public override void addGateWaypoints()
	{
		switch (aircraft.gate) {
		// Gates 1 to 5 share the run outer11, outer10, outer1, outer2 onward and leave it at
		// different points: gate 1 after outer8, gate 2 after outer7, gate 3 after outer6, gates 4
		// and 5 after outer4.
		case 1:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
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
		case 2:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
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
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (gateAlign3);
			waypointList.Add (gateStop3);
			break;
		case 4:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (gateAlign4);
			waypointList.Add (gateStop4);
			break;
		case 5:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (gateAlign5);
			waypointList.Add (gateStop5);
			break;
		// Gate 6 leaves the shared run after outer1, gates 7 and 8 after outer10, and gate 9 goes
		// straight from outer11 to its alignment point without outer10.
		case 6:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (gateAlign6);
			waypointList.Add (gateStop6);
			break;
		case 7:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (gateAlign7);
			waypointList.Add (gateStop7);
			break;
		case 8: 
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (gateAlign8);
			waypointList.Add (gateStop8);
			break;
		case 9:
			waypointList.Add (outer11);
			waypointList.Add (gateAlign9);
			waypointList.Add (gateStop9);
			break;
		// Gates 10 and 11 leave after outer2 and gate 12 after outer3, so in the run they sit
		// between gate 6 and gates 4 and 5, not after gate 9.
		case 10:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (gateAlign10);
			waypointList.Add (gateStop10);
			break;
		case 11:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (gateAlign11);
			waypointList.Add (gateStop11);
			break;
		case 12:
			waypointList.Add (outer11);
			waypointList.Add (outer10);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (gateAlign12);
			waypointList.Add (gateStop12);
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Chooses the starting flight phase from directPoint(final), drops front entries from
	/// waypointList to match, then clears aircraft.changingRunways. Traced: 250 falls inside 210 to
	/// 330, so two entries go and the phase is baseLeg. 340 fails that test but is above 170, so
	/// one entry goes and the phase is baseLeg. 90 passes neither test, so nothing is removed and
	/// the phase stays downWind.
	/// </summary>
	public override void checkForCone()
	{
		// Default phase. It stands only when the value lies from 10 to 170, both ends included.
		aircraft.flightPhase = FlightPhase.downWind;

		// Both bounds are exclusive: exactly 210 or 330 skips this branch and lands in the next,
		// since both exceed 170. directPoint is called once per comparison, up to four times.
		if (directPoint (final) > 210f && directPoint (final) < 330f) {
			// Both removals take index 0, so together they drop the first two entries in order;
			// the list needs at least two entries here or RemoveAt throws.
			waypointList.RemoveAt (0);
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		} else if (directPoint (final) > 170 || directPoint (final) < 10f) {
			// Removes just the first entry; an empty list here throws.
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}

		// Cleared on every call, whichever branch ran.
		aircraft.changingRunways = false;
	}
}
