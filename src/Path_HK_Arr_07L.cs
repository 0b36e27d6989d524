/*
 * Builds the arrival route for runway 07L: it reads marker objects from the scene, turns their
 * positions into Waypoint values, and queues the ones an arriving aircraft follows. Awake fills
 * the inherited waypoint fields from two scene groups: one named by path and one named "all". It
 * then starts waypointList with the nearest circuit points and trims them with checkForCone. Next
 * it appends the fixed approach, landing and taxi sequence and resets several aircraft fields.
 * addGateWaypoints later extends the same list with the taxi points for aircraft.gate, so it
 * relies on Awake having built those fields and created waypointList.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class Path_HK_Arr_07L : AircraftPath {
	/// <summary>
	/// Scratch reference reused for every scene lookup in Awake; only its position and name are
	/// read, and each result is overwritten by the next lookup.
	/// </summary>
	private Transform pathPoint;
	
	public Path_HK_Arr_07L() {}

	/// <summary>
	/// Every GameObject.Find below must locate an active object, or .transform on the null result
	/// throws and the remaining fields stay unset. Waypoints receive plain coordinates and a name,
	/// so moving a marker after Awake does not move its waypoint.
	/// </summary>
	protected override void Awake() {
		// base.Go() runs before anything below reads aircraft or assigns the inherited fields.
		base.Go ();
		// path is the scene group name, so every path-relative lookup below resolves to a child of
		// "Arr_07L", such as "Arr_07L/ld".
		runwayAlignment = 70f;
		path = "Arr_07L";
	// The circuit points (ld, lb, finalLb, rd, rb, finalRb) keep the marker's own y value. From
	// final onward the path points use aircraft.elevation for y instead.
	pathPoint = GameObject.Find(path + "/ld").transform;									//left downwind
	ld = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/lb").transform;									//left base
	lb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/finalLb").transform;								//final left base
	finalLb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/rd").transform;									//right downwind
	rd = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/rb").transform;									//right base
	rb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/finalRb").transform;								//final right base
	finalRb = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/final").transform;									//final
	// final, final2 and final3 are built with aircraft.elevation as y, read now and before the
	// reset at the end of Awake. These three are also appended to waypointList after checkForCone.
	final = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/final2").transform;								//final 2
	final2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/final3").transform;								//final 3
	final3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

	
	// threshold, delayDeceleration, decelerateForExit, exit and makeAircraftATaxiIn follow final3
	// in the same order they are appended to waypointList below.
	pathPoint = GameObject.Find(path + "/threshold").transform;								//threshold
	threshold = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/delayDeceleration").transform;						//delay deceleration
	delayDeceleration = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/decelerateForExit").transform;						//decelerate for exit
	decelerateForExit = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/exit").transform;									//exit
	exit = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/makeAircraftATaxiIn").transform;					//make aircraft a taxi in
	makeAircraftATaxiIn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	// The holdForOther and pastHoldForOther pairs are assigned here but are not added to
	// waypointList anywhere in this class.
	pathPoint = GameObject.Find(path + "/holdForOther1").transform;							//this point until there is a gap
	holdForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;						//then proceed to this point
	pastHoldForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/holdForOther2").transform;							//2nd holding point before runway
	holdForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform;						//the point after holdForOther2
	pastHoldForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/holdForOther3").transform;							//3rd holding point
	holdForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;						//point after holdForOther3
	pastHoldForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/holdForOther4").transform;							//4th holding point
	holdForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;						//point after holdForOther4
	pastHoldForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
	// The turn points follow the same ground rule: marker x and z, with aircraft.elevation as y.
	pathPoint = GameObject.Find(path + "/turn1").transform;
	turn1=new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	pathPoint = GameObject.Find(path + "/turn2").transform;
	turn2=new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	pathPoint = GameObject.Find(path + "/turn3").transform;
	turn3=new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	pathPoint = GameObject.Find(path + "/turn4").transform;
	turn4=new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

	// parkingQueue is the last point Awake appends to waypointList. The gate points added by
	// addGateWaypoints come after it.
	pathPoint = GameObject.Find(path + "/parkingQueue").transform;							//queue to gate
	parkingQueue = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

	//--------------------------------------------------------- 
	pathPoint = GameObject.Find("all/outer1").transform;
	// The outer points come from the shared "all" group rather than from path, and they keep the
	// marker's own y. Of these, addGateWaypoints uses outer21, outer22 and outer23.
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
	//---------------------------------------------------------
	pathPoint = GameObject.Find("all/inner1").transform;
	// The inner points also come from "all" and keep the marker's y. addGateWaypoints uses inner5
	// and inner11.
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
	//---------------------------------------------------------
	pathPoint = GameObject.Find("all/gateAlign1").transform;
	// The gate alignment points use aircraft.elevation as y, like the other ground points.
	// addGateWaypoints adds each gateAlignN immediately before the matching gateStopN.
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
	//---------------------------------------------------------
	pathPoint = GameObject.Find("all/gateStop1").transform;
	// Each gate stop passes the marker x and z through AdjustPositionByAngle, with the aircraft
	// type and a per-gate angle. The X call and the Z call for a gate must use the same angle.
	// Gates 1 and 2 both use 110f.
	gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 110f), 
		                         aircraft.elevation, 
		                         AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 110f), 
		                         pathPoint.name); //right
		
	pathPoint = GameObject.Find("all/gateStop2").transform;
	gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 110f), 
		                         aircraft.elevation, 
		                         AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 110f), 
		                         pathPoint.name);	//right
		
	pathPoint = GameObject.Find("all/gateStop3").transform;
	// Gates 3 and 4 share 161f.
	gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 161f), 
		                         aircraft.elevation, 
		                         AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 161f), 
		                         pathPoint.name); //right
		
	pathPoint = GameObject.Find("all/gateStop4").transform;
	gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 161f), 
		                         aircraft.elevation, 
		                         AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 161f),
		                         pathPoint.name); //right
		
	pathPoint = GameObject.Find("all/gateStop5").transform;
	// Gate 5 is the only gate that uses 216f.
	gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 216f), 
		                         aircraft.elevation, 
		                         AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 216f), 
		                         pathPoint.name); //right
	
	pathPoint = GameObject.Find("all/gateStop6").transform;
	// Gate 6 uses 97f, which is unlike the 24f used by gates 11 and 12 even though the trailing
	// comments put them on the same side.
	gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x , aircraft.aircraftType, 97f), 
		                         aircraft.elevation, 
		                         AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 97f), 
		                         pathPoint.name);	//left
	
	pathPoint = GameObject.Find("all/gateStop7").transform;
	gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 27f), 
		                         aircraft.elevation, 
		                         AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 27f), 
		                         pathPoint.name); //right
		
	pathPoint = GameObject.Find("all/gateStop8").transform;
	// Gate 8 uses 277f.
	gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 277f), 
		                         aircraft.elevation, 
		                         AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 277f), 
		                         pathPoint.name);	//left
		
	pathPoint = GameObject.Find("all/gateStop9").transform;
	// Gates 9 and 10 share 339f.
	gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 339f), 
		                         aircraft.elevation, 
		                         AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 339f), 
		                         pathPoint.name); //left

	pathPoint = GameObject.Find("all/gateStop10").transform;
	gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 339f),
		                          aircraft.elevation,
		                          AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 339f), 
		                          pathPoint.name); //left

	pathPoint = GameObject.Find("all/gateStop11").transform;
	// Gates 11 and 12 share 24f.
	gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 24f), 
		                          aircraft.elevation, 
		                          AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 24f),
		                          pathPoint.name); //left

	pathPoint = GameObject.Find("all/gateStop12").transform;
	gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 24f), 
		                          aircraft.elevation, 
		                          AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 24f), 
		                          pathPoint.name); //left
	//---------------------------------------------------------
	pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;					//offer cross twice		
	// The three cross-twice points are read from the path group. They are assigned here but are
	// not added to waypointList in this class.
	offerCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
	pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
	dontOfferCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
	pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;					//cancel cross twice
	cancelCrossTwice = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	//---------------------------------------------------------
		
	
	waypointList = new List<Waypoint>();


	// waypointList is recreated just above, so the circuit points added here are its first
	// entries. That is what checkForCone's RemoveAt(0) calls rely on.
	addNearestCircuitPointsToList ();

	// checkForCone must run before the AddRange below. It removes entries from index 0, so running
	// it here trims only circuit points and never final or later points.
	checkForCone ();






	// Appended after the trimmed circuit points, in this order: final, final2, final3, threshold,
	// delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn, parkingQueue.
	Waypoint[] array = {final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn, parkingQueue};
	waypointList.AddRange (array);
		
	// The reset comes after every waypoint has been built, so the ground waypoints keep the
	// elevation that was in effect on entry. Moving this line above the lookups would give those
	// waypoints y = 0.
	aircraft.elevation = 0f;
	aircraft.apron = 1;
	// Records 07L as the runway in use and clears all three crossing names to string.Empty.
	aircraft.runwayUsing = "07L";
	aircraft.runwayCrossing = string.Empty;
	aircraft.runwayCrossing2 = string.Empty;
	aircraft.runwayCrossing3 = string.Empty;
}

/// <summary>
/// Adds nothing to the base per-frame behaviour.
/// </summary>
protected override void Update() {
	base.Update ();
}
 
/// <summary>
/// Appends the taxi points for aircraft.gate to the end of waypointList, after parkingQueue when it
/// runs after Awake. It needs the gate and inner/outer fields that Awake built. Calling it more
/// than once appends the points again.
/// </summary>
public override void addGateWaypoints() {

	// No default case: a gate outside 1 to 12 adds nothing, so the list ends at whatever it
	// already holds.
	switch (aircraft.gate) {
				//right side
		case 1	:									//gate 1 321
			// Gates 1 to 5 each add only their alignment point and their stop point.
			waypointList.Add (gateAlign1);
			waypointList.Add (gateStop1);
			break;
		case 2 	:									//gate 2 258
			waypointList.Add (gateAlign2);
			waypointList.Add (gateStop2);
			break;
		case 3	:									//gate 3 197
			waypointList.Add (gateAlign3);
			waypointList.Add (gateStop3);
			break;
		case 4	:
		    waypointList.Add (gateAlign4);				//gate 4 144
			waypointList.Add (gateStop4);
			break;
		case 5	:									//gate 5 100
			waypointList.Add (gateAlign5);
			waypointList.Add (gateStop5);
			break;
		//left side
		case 6	:									//gate 6 46 (annex A)
			// Gates 6 to 12 all start with inner5 then outer22 before branching.
			waypointList.Add (inner5);
			waypointList.Add (outer22);
			waypointList.Add (outer23);
			waypointList.Add (gateAlign6);
			waypointList.Add (gateStop6);
			break;
		case 7  : 									//gate 7 68 (annex A)
			waypointList.Add (inner5);
			waypointList.Add (outer22);
			// From gate 7 onward the route goes to outer21; gate 6 goes to outer23 instead.
			waypointList.Add (outer21);
			waypointList.Add (gateAlign7);
			waypointList.Add (gateStop7);
			break;
		case 8	:									//gate 8 133 (annex A)
			waypointList.Add (inner5);
			waypointList.Add (outer22);
			waypointList.Add (outer21);
			// Gates 8 to 12 add inner11 after outer21. Their routes then differ only in the
			// gateAlign and gateStop pair.
			waypointList.Add (inner11);
			waypointList.Add (gateAlign8);
			waypointList.Add (gateStop8);
			break;
		case 9	:									//gate 9 168 (annex A)
			waypointList.Add (inner5);
			waypointList.Add (outer22);
			waypointList.Add (outer21);
			waypointList.Add (inner11);
			waypointList.Add (gateAlign9);
			waypointList.Add (gateStop9);
			break;
		case 10 :									//gate 10 203	(annex A)
			waypointList.Add (inner5);
			waypointList.Add (outer22);
			waypointList.Add (outer21);
			waypointList.Add (inner11);
			waypointList.Add (gateAlign10);
			waypointList.Add (gateStop10);
			break;
		case 11 :									//gate 11 237 (annex A)
			waypointList.Add (inner5);
			waypointList.Add (outer22);
			waypointList.Add (outer21);
			waypointList.Add (inner11);
			waypointList.Add (gateAlign11);
			waypointList.Add (gateStop11);
			break;
		case 12 :									//gate 12 274	(annex A)
			waypointList.Add (inner5);
			waypointList.Add (outer22);
			waypointList.Add (outer21);
			waypointList.Add (inner11);
			waypointList.Add (gateAlign12);
			waypointList.Add (gateStop12);
			break;
		}

}

/// <summary>
/// Chooses the starting flight phase from directPoint(final) and drops leading circuit points to
/// match. It is called after addNearestCircuitPointsToList has filled waypointList, and it always
/// ends by clearing changingRunways.
/// </summary>
public override void checkForCone () {

	// The aircraft stays in downWind, with no entries removed, only when neither branch below
	// matches.
	aircraft.flightPhase = FlightPhase.downWind;		//default

	// Matches only for values strictly between 10 and 130. Example: a value of 60 removes two
	// leading entries and sets baseLeg. directPoint(final) is evaluated separately in each
	// comparison here and below.
	if (directPoint (final) > 10f && directPoint (final) < 130f) {
		// The second RemoveAt(0) removes what was originally the second entry, because the list
		// shifts down after the first removal. This branch needs at least two entries, or
		// List.RemoveAt throws ArgumentOutOfRangeException.
		waypointList.RemoveAt (0);
		waypointList.RemoveAt (0);
		aircraft.flightPhase = FlightPhase.baseLeg;
	} else if (directPoint (final) > 330f || directPoint (final) < 170f) {
		waypointList.RemoveAt (0);
		aircraft.flightPhase = FlightPhase.baseLeg;
	}
	// Cleared whichever branch ran, including when none matched.
	aircraft.changingRunways = false;
}

}
