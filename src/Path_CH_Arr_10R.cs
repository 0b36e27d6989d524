/*
 * Builds an arrival route for the Arr_10R path by reading named scene objects, turning each into a
 * Waypoint, and putting together a landing and taxi-in sequence in waypointList. Points under the
 * Arr_10R object belong to this route, while apron points come from the shared "all" object.
 * checkForCone trims the front of the list and picks the starting flight phase from
 * directPoint(final), and addGateWaypoints later appends the apron route for aircraft.gate. The
 * aircraft field and every named scene object must exist when Awake runs.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path_CH_Arr_10R : AircraftPath
{
	/// <summary>
	/// Scratch reference reused by every lookup in Awake; each assignment overwrites it, so after
	/// Awake it still points at the last object found.
	/// </summary>
	private Transform pathPoint;	//Used for instantiating locations
	
	/// <summary>
	/// Empty; all setup happens in Awake, where scene lookups are possible.
	/// </summary>
	public Path_CH_Arr_10R()
	{
	}
	
	/// <summary>
	/// Creates every Waypoint for this route, then builds waypointList and sets the aircraft's
	/// runway fields; the order of these steps matters, as noted below.
	/// </summary>
	protected override void Awake()
	{
		// Runs before any lookup below, and aircraft is read from the first waypoint on, so
		// aircraft must be usable once this call returns.
		base.Go();
		
		runwayAlignment = 90.0F;
		// path is the prefix for the runway-specific lookups below, so "/ld" resolves to the child
		// object at Arr_10R/ld.
		path = "Arr_10R";
		
		// GameObject.Find returns null when no active object matches the path, and reading
		// .transform on null throws, so every named child must exist and be active in the scene.
		pathPoint = GameObject.Find(path + "/ld").transform;
		// Runway approach points keep the scene object's own height (position.y), unlike the final
		// and taxi points further down.
		ld = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/lb").transform;
		lb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/finalLb").transform;
		finalLb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/rd").transform;
		rd = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/rb").transform;
		rb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/finalRb").transform;
		finalRb = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		
		
		pathPoint = GameObject.Find(path + "/final").transform;
		// From here on, the height is taken from aircraft.elevation rather than the scene, so
		// these points capture whatever that value is now; for example, with elevation 300 here,
		// final.y is 300 even though the field is set to 0 at the end of Awake.
		final = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/final2").transform;
		final2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/final3").transform;
		final3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/threshold").transform;
		threshold = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/delayDeceleration").transform;
		delayDeceleration = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/decelerateForExit").transform;
		decelerateForExit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/exit").transform;
		exit = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/makeAircraftATaxiIn").transform;
		makeAircraftATaxiIn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		
		//Heading in towards the Terminal and Gates
		pathPoint = GameObject.Find(path + "/holdForOther1").transform;
		// Hold points come in pairs: a stop point and the point just past it.
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Not used for 10R
		pathPoint = GameObject.Find(path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Not used for 10R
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
		
		pathPoint = GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		
		pathPoint = GameObject.Find(path + "/parkingQueue").transform;
		parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		
		
		//Apron
		pathPoint = GameObject.Find("all/outer1").transform;
		// Apron points are read from the shared "all" object, not from path, and keep their scene
		// height.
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


		// The inner apron chain; gates 6 to 12 in addGateWaypoints enter it at inner4.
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


		pathPoint = GameObject.Find("all/gateAlign1").transform;
		// Gate alignment points take the height from aircraft.elevation, like the taxi points.
		gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateAlign2").transform;
		gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateAlign3").transform;
		gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateAlign4").transform;
		gateAlign4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateAlign5").transform;
		gateAlign5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/gateAlign6").transform;
		gateAlign6 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/gateAlign7").transform;
		gateAlign7 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateAlign8").transform;
		gateAlign8 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/gateAlign9").transform;
		gateAlign9 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/gateAlign10").transform;
		gateAlign10 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/gateAlign11").transform;
		gateAlign11 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/gateAlign12").transform;
		gateAlign12 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


		pathPoint = GameObject.Find("all/gateStop1").transform;
		// Stop points are not used as placed: x and z each go through AdjustPositionByAngle with
		// the aircraft type and a per-gate third argument, and the result depends on the aircraft
		// type. Gates 1 to 3 pass 303, 4 and 5 pass 24, 6 to 8 pass 105, 9 passes 211, 10 and 11
		// pass 270, and 12 passes 319; the same value goes to both the X and the Z call.
		gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop2").transform;
		gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop3").transform;
		gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop4").transform;
		gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop5").transform;
		gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop6").transform;
		gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop7").transform;
		gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop8").transform;
		gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop9").transform;
		gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 211), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 211), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop10").transform;
		gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop11").transform;
		gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270), pathPoint.name);
		
		pathPoint = GameObject.Find("all/gateStop12").transform;
		gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 319), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 319), pathPoint.name);
		
		
		
		
		//Runway Crossing
		pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
		// Crossing points are created here but are not part of wpsToAdd below.
		offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		
		//Build waypoint list
		waypointList = new List<Waypoint>();
		// Starts the list with the nearest circuit points, so the list's first entries are those
		// points when checkForCone runs.
		addNearestCircuitPointsToList();
		// checkForCone removes entries with RemoveAt(0), so it must run before the final-approach
		// points are appended; if it ran later, it could remove final itself.
		checkForCone();  // After initializing waypoints but before building list
		// The fixed landing and taxi-in order: approach, touchdown, deceleration, exit, holds,
		// then the parking queue. Gate-specific apron points are appended later by
		// addGateWaypoints.
		Waypoint[] wpsToAdd = {final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, turn1, holdForOther1, pastHoldForOther1, holdForOther3, pastHoldForOther3, parkingQueue};
		waypointList.AddRange(wpsToAdd);
		// Reset only after every elevation-based waypoint has been built; moving this line earlier
		// would give those waypoints a height of 0.
		aircraft.elevation = 0.0f;
		// Records the apron and the runways this route lands on and crosses on the aircraft, for
		// code that reads these fields.
		aircraft.apron = 1;
		aircraft.runwayUsing = "10R";
		aircraft.runwayCrossing = "10C";
		aircraft.runwayCrossing2 = "10L";
		aircraft.runwayCrossing3 = "921";
	}

	
	/// <summary>
	/// Adds nothing of its own; the override only passes through to the base class each frame.
	/// </summary>
	protected override void Update()
	{
		base.Update();
	}
	
	
	/// <summary>
	/// Appends the apron route for aircraft.gate after whatever the list already holds. Each case
	/// starts at outer16: gates 1 to 5 then follow the outer chain, and gates 6 to 12 follow the
	/// inner chain from inner4. Each case ends with the gate's align point and then its stop point.
	/// </summary>
	public override void addGateWaypoints()
	{
		switch(aircraft.gate)
		{
		// Gates 1 and 2 share the outer6, outer7 and outer8 run and differ only in their align and
		// stop points.
		case 1:
			waypointList.Add(outer16);
			waypointList.Add(outer6);
			waypointList.Add(outer7);
			waypointList.Add(outer8);
			waypointList.Add(gateAlign1);
			waypointList.Add(gateStop1);
			break;
		case 2:
			waypointList.Add(outer16);
			waypointList.Add(outer6);
			waypointList.Add(outer7);
			waypointList.Add(outer8);
			waypointList.Add(gateAlign2);
			waypointList.Add(gateStop2);
			break;
		case 3:
			waypointList.Add(outer16);
			waypointList.Add(outer6);
			waypointList.Add(outer7);
			waypointList.Add(gateAlign3);
			waypointList.Add(gateStop3);
			break;
		// Gates 4 and 5 go straight from outer16 to their align point.
		case 4:
			waypointList.Add(outer16);
			waypointList.Add(gateAlign4);
			waypointList.Add(gateStop4);
			break;
		case 5:
			waypointList.Add(outer16);
			waypointList.Add(gateAlign5);
			waypointList.Add(gateStop5);
			break;
		// Gates 6 to 9 go one inner point further along the chain per gate: gate 6 stops at
		// inner5, gate 9 goes on to inner7.
		case 6:
			waypointList.Add(outer16);
			waypointList.Add(inner4);
			waypointList.Add(inner5);
			waypointList.Add(gateAlign6);
			waypointList.Add(gateStop6);
			break;
		case 7:
			waypointList.Add(outer16);
			waypointList.Add(inner4);
			waypointList.Add(inner5);
			waypointList.Add(inner6);
			waypointList.Add(gateAlign7);
			waypointList.Add(gateStop7);
			break;
		case 8:
			waypointList.Add(outer16);
			waypointList.Add(inner4);
			waypointList.Add(inner5);
			waypointList.Add(inner6);
			waypointList.Add(inner7);
			waypointList.Add(gateAlign8);
			waypointList.Add(gateStop8);
			break;
		case 9:
			waypointList.Add(outer16);
			waypointList.Add(inner4);
			waypointList.Add(inner5);
			waypointList.Add(inner6);
			waypointList.Add(inner7);
			waypointList.Add(gateAlign9);
			waypointList.Add(gateStop9);
			break;
		// Gates 10 to 12 leave the inner chain at inner5, like gate 6, but use their own align and
		// stop points.
		case 10:
			waypointList.Add(outer16);
			waypointList.Add(inner4);
			waypointList.Add(inner5);
			waypointList.Add(gateAlign10);
			waypointList.Add(gateStop10);
			break;
		case 11:
			waypointList.Add(outer16);
			waypointList.Add(inner4);
			waypointList.Add(inner5);
			waypointList.Add(gateAlign11);
			waypointList.Add(gateStop11);
			break;
		case 12:
			waypointList.Add(outer16);
			waypointList.Add(inner4);
			waypointList.Add(inner5);
			waypointList.Add(gateAlign12);
			waypointList.Add(gateStop12);
			break;
		// Any gate outside 1 to 12, such as 0, appends nothing, so the list keeps ending where it
		// was.
		default:
			break;
		}
	}
	
	
	/// <summary>
	/// Sets the starting flight phase and drops leading circuit points depending on
	/// directPoint(final). A value strictly between 30 and 150 removes two front entries and gives
	/// baseLeg. A value outside that range that is above 350 or below 190 removes one entry and
	/// gives baseLeg. Anything from 190 to 350 removes nothing and leaves downWind. For example,
	/// 100 removes two, 20 or 170 removes one, and 250 removes none.
	/// </summary>
	public override void checkForCone()
	{
		// Default phase, kept only when neither branch below matches.
		aircraft.flightPhase = FlightPhase.downWind;
		if((directPoint(final) > 30.0f) && (directPoint(final) < 150.0f))
		{
			// Removing index 0 twice drops the first two entries, because the second entry shifts
			// down to index 0. List.RemoveAt throws if the list has fewer entries than are
			// removed.
			waypointList.RemoveAt(0);
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if	((directPoint(final) > 350.0f) || (directPoint(final) < 190.0f))
		{
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		
		// Cleared on every call, whichever branch ran.
		aircraft.changingRunways = false;
	}
}
