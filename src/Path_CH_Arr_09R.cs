/*
 * Builds the waypoint route for an aircraft arriving on runway "09R". Awake reads the world
 * positions of named scene objects under "Arr_09R" and the shared "all" group into Waypoint fields
 * inherited from AircraftPath. It then fills waypointList with the nearest circuit points, trims
 * its head in checkForCone, and appends the fixed sequence from final approach to parkingQueue.
 * When called, addGateWaypoints appends a gate-specific tail to the same list, so it relies on the
 * list Awake creates. All coordination runs through the inherited aircraft and waypointList
 * fields.
 */
using UnityEngine;

/// <summary>
/// Arrival path for 09R. Only positions, list order and runway settings are set here; the movement
/// logic is in AircraftPath.
/// </summary>
public class Path_CH_Arr_09R : AircraftPath
{
	/// <summary>
	/// Scratch reference reused for every lookup in Awake. Each assignment replaces the previous
	/// one, so after Awake it holds only the transform of the last object found.
	/// </summary>
	private Transform pathPoint;

	/// <summary>
	/// Each step reads the point's transform and copies x, y and z into a new Waypoint, labelled
	/// with the scene object's name. The order matters: aircraft.elevation is read by many of these
	/// steps and is reset only near the end.
	/// </summary>
	protected override void Awake()
	{
		// Runs the base Go before anything here reads the inherited aircraft field or assigns the
		// waypoint fields.
		base.Go();
		// Heading and scene-group name for this runway. Every per-runway lookup below is built
		// from path, so path must match the group's name in the scene hierarchy.
		runwayAlignment = 90f;
		path = "Arr_09R";
		// GameObject.Find returns null when no active object matches the path, so a missing or
		// inactive child makes .transform throw and stops Awake at that point. Every child named
		// here must exist and be active under "Arr_09R".
		pathPoint = GameObject.Find(path + "/ld").transform;
		// The six points from ld to finalRb keep the scene object's own y, unlike the points from
		// final onward, which take their height from aircraft.elevation.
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
		// For final and the later ground points, the x and z come from the scene and the y is
		// aircraft.elevation as it is now. The float is passed by value, so resetting
		// aircraft.elevation at the end of Awake does not change these waypoints.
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

		// The outer and inner points come from the shared "all" group rather than from path, and
		// they keep their scene height.
		pathPoint = GameObject.Find("all/outer1").transform;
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
		// The gate alignment points also use aircraft.elevation for their height, like the runway
		// ground points.
		pathPoint = GameObject.Find("all/gateAlign1").transform;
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
		// The gate stop x and z are each passed through AdjustPositionByAngle with the aircraft
		// type and a per-gate value. Gates 1–3 use 303, 4–5 use 24, 6–8 use 105, 9 uses 211, 10–11
		// use 270 and 12 uses 319. The height is aircraft.elevation, so a stop's final position
		// depends on which aircraft runs this Awake.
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
		// These three points are read back from the per-runway group after the gate set and take
		// the same ground height as the other ground points.
		pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// A fresh list replaces any earlier one, so the route is always rebuilt from empty here.
		waypointList = new System.Collections.Generic.List<Waypoint>();
		// The base method supplies the leading entries. checkForCone removes from index 0 next, so
		// it depends on these entries being present.
		addNearestCircuitPointsToList();
		// Must run before the AddRange below. At this point index 0 can only be a circuit entry;
		// if run afterwards with a short circuit list, RemoveAt(0) could drop final or later
		// points.
		checkForCone();
		// Fixed tail from final approach to parkingQueue, in travel order. Any gate tail from
		// addGateWaypoints is added after parkingQueue.
		waypointList.AddRange(new []{final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn, turn1, turn2, parkingQueue});
		// Reset only after every ground waypoint has captured the previous elevation. Moving this
		// line earlier would give those waypoints a y of 0.
		aircraft.elevation = 0f;
		// Runway settings for this path. All three crossing fields get the same "99C" value.
		aircraft.apron = 1;
		aircraft.runwayUsing = "09R";
		aircraft.runwayCrossing = "99C";
		aircraft.runwayCrossing2 = "99C";
		aircraft.runwayCrossing3 = "99C";
	}

	/// <summary>
	/// Only forwards each frame to the base Update.
	/// </summary>
	protected override void Update()
	{
		base.Update();
	}
	
	/// <summary>
	/// Appends the taxi route to the aircraft's gate as outer points in ascending order, then that
	/// gate's align and stop points. There is no check for existing entries, so a second call
	/// appends the same points again. A gate outside 1–12 adds nothing.
	/// </summary>
	public override void addGateWaypoints()
	{
		// Example: for gate 4 the list gains outer1, outer2, outer3, outer4, gateAlign4 and
		// gateStop4, six entries in all. Gate 1 takes the longest route, through outer8, giving
		// ten entries.
		switch (aircraft.gate)
		{
			case 1:
				waypointList.Add(outer1);
				waypointList.Add(outer2);
				waypointList.Add(outer3);
				waypointList.Add(outer4);
				waypointList.Add(outer5);
				waypointList.Add(outer6);
				waypointList.Add(outer7);
				waypointList.Add(outer8);
				waypointList.Add(gateAlign1);
				waypointList.Add(gateStop1);
				break;
			case 2:
				waypointList.Add(outer1);
				waypointList.Add(outer2);
				waypointList.Add(outer3);
				waypointList.Add(outer4);
				waypointList.Add(outer5);
				waypointList.Add(outer6);
				waypointList.Add(outer7);
				waypointList.Add(gateAlign2);
				waypointList.Add(gateStop2);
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
				waypointList.Add(outer1);
				waypointList.Add(outer2);
				waypointList.Add(outer3);
				waypointList.Add(outer4);
				waypointList.Add(gateAlign4);
				waypointList.Add(gateStop4);
				break;
			case 5:
				waypointList.Add(outer1);
				waypointList.Add(outer2);
				waypointList.Add(outer3);
				waypointList.Add(gateAlign5);
				waypointList.Add(gateStop5);
				break;
			case 6:
				waypointList.Add(outer1);
				// Gate 6 needs only outer1 before its align point.
				waypointList.Add(gateAlign6);
				waypointList.Add(gateStop6);
				break;
			case 7:
				// Gates 7, 8 and 9 go straight to their align point with no outer points.
				waypointList.Add(gateAlign7);
				waypointList.Add(gateStop7);
				break;
			case 8:
				waypointList.Add(gateAlign8);
				waypointList.Add(gateStop8);
				break;
			case 9:
				waypointList.Add(gateAlign9);
				waypointList.Add(gateStop9);
				break;
			case 10:
				// Gates 10 and 11 share the same two-point outer prefix and differ only in their
				// align and stop points.
				waypointList.Add(outer1);
				waypointList.Add(outer2);
				waypointList.Add(gateAlign10);
				waypointList.Add(gateStop10);
				break;
			case 11:
				waypointList.Add(outer1);
				waypointList.Add(outer2);
				waypointList.Add(gateAlign11);
				waypointList.Add(gateStop11);
				break;
			case 12:
				waypointList.Add(outer1);
				waypointList.Add(outer2);
				waypointList.Add(outer3);
				waypointList.Add(gateAlign12);
				waypointList.Add(gateStop12);
				break;
			// Unmatched gate numbers leave the list unchanged, so the route ends at parkingQueue.
			default:
				break;
		}
	}
	
	/// <summary>
	/// Trims the head of waypointList based on directPoint(final) and sets the flight phase.
	/// directPoint is evaluated again in each comparison with the same argument.
	/// </summary>
	public override void checkForCone()
	{
		// Default phase. It stays only when neither branch below matches.
		aircraft.flightPhase = FlightPhase.downWind;
		// Strict bounds: a value of 100 removes two entries. A value of exactly 30 or exactly 150
		// fails this test and falls through to the next one.
		if (directPoint(final) > 30f && directPoint(final) < 150f)
		{
			// The second RemoveAt(0) removes what was at index 1 before the first call. With fewer
			// than two entries the list throws ArgumentOutOfRangeException.
			waypointList.RemoveAt(0);
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if (directPoint(final) > 350f || directPoint(final) < 190f)
		{
			// This branch matches values of 30 or less, values from 150 up to just under 190, and
			// values above 350. For example, 20 or 170 removes one entry, while 200 or 300 removes
			// nothing and leaves the phase at downWind. An empty list would throw here.
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		// Cleared on every path through this method, whichever branch ran.
		aircraft.changingRunways = false;
	}
}
