/*
 * Builds the route for an aircraft using runway 28R. During Awake it looks up named marker objects
 * in the scene, turns each marker's position into a Waypoint field, and then fills waypointList in
 * order. addNearestCircuitPointsToList starts the list. checkForCone then trims its head according
 * to the value directPoint returns for the final point, and the fixed final, rollout, exit and
 * parking-queue sequence is appended after that. addGateWaypoints can later append a gate-specific
 * taxi route to the end of the same list, using the outer, inner, gateAlign and gateStop points
 * loaded here. Most points take their height from aircraft.elevation, which Awake reads before
 * resetting it to zero, so the order of steps in Awake matters.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Every waypoint field used here except pathPoint is declared outside this class, so this class
/// only fills those fields and decides the order they go into waypointList.
/// </summary>
public class Path_CH_Arr_28R : AircraftPath {

	/// <summary>
	/// Scratch Transform reused for every lookup in Awake; after Awake it still refers to the last
	/// marker found, cancelCrossTwice.
	/// </summary>
	private Transform pathPoint;

	// Use this for initialization
	protected override void Awake () {
		// The base setup runs through Go, not through the base Awake, and it runs before any
		// waypoint is built or any field of aircraft is read.
		base.Go ();
        this.runwayAlignment = 270f; // use Figure degree

        // Root object name for this route's own markers; each lookup below joins it with a child
        // name, so path + "/ld" becomes "Arr_28R/ld".
        path = "Arr_28R";

        // GameObject.Find returns null when no active object matches the path, and reading
        // .transform on that null throws. Every marker named below must therefore exist and be
        // active in the scene, or Awake stops partway and leaves the later fields unset.
        pathPoint = GameObject.Find (path + "/ld").transform;
		// The six lead-in points ld, lb, finalLb, rd, rb and finalRb keep the marker's own scene
		// height, unlike the points from final onward.
		ld = new Waypoint(pathPoint.position.x,
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find (path + "/lb").transform;
		lb = new Waypoint(pathPoint.position.x,
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

        pathPoint = GameObject.Find(path + "/finalLb").transform;
        finalLb = new Waypoint(pathPoint.position.x,
            pathPoint.position.y,
            pathPoint.position.z,
            pathPoint.name);

        pathPoint = GameObject.Find(path + "/rd").transform;
        rd = new Waypoint(pathPoint.position.x,
            pathPoint.position.y,
            pathPoint.position.z,
            pathPoint.name);

        pathPoint = GameObject.Find(path + "/rb").transform;
        rb = new Waypoint(pathPoint.position.x,
            pathPoint.position.y,
            pathPoint.position.z,
            pathPoint.name);

        pathPoint = GameObject.Find(path + "/finalRb").transform;
        finalRb = new Waypoint(pathPoint.position.x,
            pathPoint.position.y,
            pathPoint.position.z,
            pathPoint.name);

        // From final onward, the height is aircraft.elevation instead of the marker's y. The value
        // is read here, before the reset at the end of Awake, so these points take whatever
        // elevation the aircraft had at that moment.
        pathPoint = GameObject.Find (path + "/final").transform;
		final = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		// final, final2 and final3 all get the same height, so only their X and Z differ.
		pathPoint = GameObject.Find (path + "/final2").transform;
		final2 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find (path + "/final3").transform;
		final3 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find (path + "/threshold").transform;
		threshold = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find (path + "/delayDeceleration").transform;
		delayDeceleration = new Waypoint(pathPoint.position.x,
					   aircraft.elevation,
					   pathPoint.position.z,
					   pathPoint.name);

		pathPoint = GameObject.Find (path + "/decelerateForExit").transform;
		decelerateForExit = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);


		pathPoint = GameObject.Find (path + "/exit").transform;
		exit = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find (path + "/makeAircraftATaxiIn").transform;
		makeAircraftATaxiIn = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find (path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find (path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		// parkingQueue is the last point of the fixed sequence that Awake appends to waypointList.
		pathPoint = GameObject.Find (path + "/parkingQueue").transform;
		parkingQueue = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);


        // Outer and inner points come from the fixed root "all" instead of from path, so their
        // lookup does not depend on this route's root name. Like the lead-in points, they keep
        // their marker's scene height.
        pathPoint = GameObject.Find ("all/outer1").transform;
		outer1 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer2").transform;
		outer2 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer3").transform;
		outer3 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer4").transform;
		outer4 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer5").transform;
		outer5 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer6").transform;
		outer6 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer7").transform;
		outer7 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer8").transform;
		outer8 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer9").transform;
		outer9 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer10").transform;
		outer10 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer11").transform;
		outer11 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer12").transform;
		outer12 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer13").transform;
		outer13 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer14").transform;
		outer14 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer15").transform;
		outer15 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer16").transform;
		outer16 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/outer17").transform;
		outer17 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/outer18").transform;
		outer18 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);


		pathPoint = GameObject.Find ("all/inner1").transform;
		inner1 = new Waypoint(pathPoint.position.x, 
        	pathPoint.position.y,
        	pathPoint.position.z,
        	pathPoint.name);

		pathPoint = GameObject.Find ("all/inner2").transform;
		inner2 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/inner3").transform;
		inner3 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/inner4").transform;
		inner4 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/inner5").transform;
		inner5 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/inner6").transform;
		inner6 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/inner7").transform;
		inner7 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/inner8").transform;
		inner8 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/inner9").transform;
		inner9 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/inner10").transform;
		inner10 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/inner11").transform;
		inner11 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/inner12").transform;
		inner12 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/inner13").transform;
		inner13 = new Waypoint(pathPoint.position.x, 
			pathPoint.position.y,
			pathPoint.position.z,
			pathPoint.name);



		// Gate alignment points switch back to aircraft.elevation for their height, like the route
		// points under path.
		pathPoint = GameObject.Find ("all/gateAlign1").transform;
		gateAlign1 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign2").transform;
		gateAlign2 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign3").transform;
		gateAlign3 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign4").transform;
		gateAlign4 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign5").transform;
		gateAlign5 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign6").transform;
		gateAlign6 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign7").transform;
		gateAlign7 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign8").transform;
		gateAlign8 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find ("all/gateAlign9").transform;
		gateAlign9 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateAlign10").transform;
		gateAlign10 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateAlign11").transform;
		gateAlign11 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateAlign12").transform;
		gateAlign12 = new Waypoint(pathPoint.position.x, 
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);
		
		// Gate stop points pass both X and Z through AdjustPositionByAngle, with the aircraft type
		// and a per-gate angle; the height stays aircraft.elevation. The angles are 303 for gates
		// 1 to 3, 24 for gates 4 and 5, 105 for gates 6 to 8, 211 for gate 9, 270 for gates 10 and
		// 11, and 319 for gate 12.
		pathPoint = GameObject.Find ("all/gateStop1").transform;
		// Each gate passes the same angle to the X call and the Z call. The results are plain
		// floats computed once here, so a later change to aircraftType does not move these points.
		gateStop1 =	new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 303f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 303f),
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateStop2").transform;
		gateStop2 =	new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 303f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 303f),
			pathPoint.name);


		pathPoint = GameObject.Find ("all/gateStop3").transform;
		gateStop3 =	new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 303f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 303f),
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateStop4").transform;
		gateStop4 =	new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 24f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 24f),
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateStop5").transform;
		gateStop5 =	new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 24f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 24f),
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateStop6").transform;
		gateStop6 =	new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 105f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 105f),
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateStop7").transform;
		gateStop7 =	new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 105f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 105f),
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateStop8").transform;
		gateStop8 =	new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 105f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 105f),
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateStop9").transform;
		gateStop9 =	new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 211f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 211f),
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateStop10").transform;
		gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 270f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 270f),
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateStop11").transform;
		gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 270f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 270f),
			pathPoint.name);
		
		pathPoint = GameObject.Find ("all/gateStop12").transform;
		gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, 
			aircraft.aircraftType, 319f),
			aircraft.elevation,
			AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, 
			aircraft.aircraftType, 319f),
			pathPoint.name);


		// The cross-twice markers live under this route's own root again and use
		// aircraft.elevation for height.
		pathPoint = GameObject.Find (path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find (path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);

		pathPoint = GameObject.Find (path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x,
			aircraft.elevation,
			pathPoint.position.z,
			pathPoint.name);


		// A new list is created on each Awake, so nothing from an earlier list is carried over.
		waypointList = new List<Waypoint> ();
		// The first entries come from addNearestCircuitPointsToList. They must be in place before
		// checkForCone, which removes from the head of the list.
		addNearestCircuitPointsToList ();

		// Because checkForCone runs here, before the fixed sequence is appended, its RemoveAt(0)
		// calls can only drop entries added by addNearestCircuitPointsToList, never final or later
		// points. If fewer entries are present than it removes, List.RemoveAt throws
		// ArgumentOutOfRangeException.
		checkForCone ();

		// Order of the rest of the list: the three final points, threshold, the two deceleration
		// points, exit, the third hold and past-hold pair, then parkingQueue. Anything
		// addGateWaypoints adds lands after these, since it only calls Add.
		Waypoint[] waypointArray = {final, final2, final3, threshold, delayDeceleration, 
			decelerateForExit, exit, 
			holdForOther3, pastHoldForOther3, parkingQueue};
		waypointList.AddRange (waypointArray);
		

		// This reset comes only after every waypoint above has taken the old elevation as a float.
		// Moving it earlier would put all elevation-based points at height zero.
		aircraft.elevation = 0f;
		aircraft.apron = 1;
		// The runway and crossing labels are fixed strings for this route, set after the list is
		// complete.
		aircraft.runwayUsing = "28R";
		aircraft.runwayCrossing = "33";
		aircraft.runwayCrossing2 = "474";
		aircraft.runwayCrossing3 = "fs6";

	}
	
	// Update is called once per frame
	protected override void Update () {
        // Adds no per-frame work of its own; everything per frame is done by the base Update.
        base.Update ();
	}

	/// <summary>
	/// Appends the taxi route for aircraft.gate to the end of waypointList without clearing what is
	/// already there, so calling it twice adds the route twice. The route for each gate from 1 to
	/// 12 starts with outer13, outer14 and outer15, and ends with that gate's gateAlign point and
	/// then its gateStop point. Gates 1 to 5 continue along the outer points from outer4, while
	/// gates 6 to 12 turn off through inner5.
	/// </summary>
	public override void addGateWaypoints() {
		switch (aircraft.gate) {
		// Gate 1 has the longest outer run, outer4 through outer8 before gateAlign1, which makes
		// ten points in all.
		case 1:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(outer4);
			waypointList.Add(outer5);
			waypointList.Add(outer6);
			waypointList.Add(outer7);
			waypointList.Add(outer8);
			waypointList.Add(gateAlign1);
			waypointList.Add(gateStop1);
			break;
		// Gates 2 and 3 leave the outer run one point earlier than gate 1, after outer7.
		case 2:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(outer4);
			waypointList.Add(outer5);
			waypointList.Add(outer6);
			waypointList.Add(outer7);
			waypointList.Add(gateAlign2);
			waypointList.Add(gateStop2);
			break;
		case 3:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(outer4);
			waypointList.Add(outer5);
			waypointList.Add(outer6);
			waypointList.Add(outer7);
			waypointList.Add(gateAlign3);
			waypointList.Add(gateStop3);
			break;
		// Gate 4 leaves the outer run after outer5; gate 5 leaves right after outer4.
		case 4:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(outer4);
			waypointList.Add(outer5);
			waypointList.Add(gateAlign4);
			waypointList.Add(gateStop4);
			break;
		case 5:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(outer4);
			waypointList.Add(gateAlign5);
			waypointList.Add(gateStop5);
			break;
		// Gates 6, 10, 11 and 12 go straight from inner5 to their align point. Gates 7 and 9 add
		// inner6, and gate 8 adds both inner6 and inner7.
		case 6:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(inner5);
			waypointList.Add(gateAlign6);
			waypointList.Add(gateStop6);
			break;
		case 7:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(inner5);
			waypointList.Add(inner6);
			waypointList.Add(gateAlign7);
			waypointList.Add(gateStop7);
			break;
		case 8:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(inner5);
			waypointList.Add(inner6);
			waypointList.Add(inner7);
			waypointList.Add(gateAlign8);
			waypointList.Add(gateStop8);
			break;
		case 9:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(inner5);
			waypointList.Add(inner6);
			waypointList.Add(gateAlign9);
			waypointList.Add(gateStop9);
			break;
		case 10:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(inner5);
			waypointList.Add(gateAlign10);
			waypointList.Add(gateStop10);
			break;
		case 11:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(inner5);
			waypointList.Add(gateAlign11);
			waypointList.Add(gateStop11);
			break;
		case 12:
			waypointList.Add(outer13);
			waypointList.Add(outer14);
			waypointList.Add(outer15);
			waypointList.Add(inner5);
			waypointList.Add(gateAlign12);
			waypointList.Add(gateStop12);
			break;
		// Any gate number outside 1 to 12, including 0 or a negative value, leaves the list
		// unchanged.
		default:
			break;
		}	
	} // end addGateWaypoints()

	/// <summary>
	/// Decides how much of the circuit to skip from the value directPoint gives for final. It
	/// removes up to two entries from the head of waypointList and sets the flight phase. It
	/// expects the list to hold only the circuit points, which is how Awake calls it.
	/// </summary>
	public override void checkForCone () {
		// Downwind is the default. It stays when neither range below matches, and in that case no
		// entry is removed.
		aircraft.flightPhase = FlightPhase.downWind;
		
		// Worked cases: 250 lies inside the open range from 210 to 330 and drops two entries. 190,
		// 340 and 5 fail this test but pass the next one, and each drops one entry. 90 passes
		// neither test and keeps every entry. Exactly 210 or 330 falls through to the second test,
		// because both bounds here are strict. directPoint(final) is called again for each
		// comparison.
		if (directPoint(final) > 210f &&
		    directPoint(final) < 330f) {
			// Both removals use index 0, so the first two entries go. The list needs at least two
			// entries here, or RemoveAt throws.
			waypointList.RemoveAt (0);
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if (directPoint(final) > 170f ||
		         directPoint(final) < 10f) {
			// This branch catches values above 170 that the first test did not take, plus values
			// below 10. Only the first entry is dropped, but the phase still becomes baseLeg.
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		
		// Cleared on every call, whichever branch ran.
		aircraft.changingRunways = false;
	} // end checkForCone()
}
