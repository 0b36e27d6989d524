/*
 * Builds the arrival route for runway 31R. On Awake it reads named scene objects under "Arr_31R"
 * and the shared "all" object into inherited Waypoint fields. It then fills waypointList with the
 * nearest circuit points, lets checkForCone trim the front of that list and set the flight phase,
 * and appends the approach, rollout and taxi-in points. Ground-level points take their height from
 * aircraft.elevation, which is reset to zero only after every waypoint has been built.
 * addGateWaypoints later appends a gate-specific tail chosen by aircraft.gate, and Update only
 * forwards to the base class.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_JF_Arr_31R : AircraftPath
{
	/// <summary>
	/// Scratch reference reused for every lookup in Awake. Only its position and name are read, so
	/// after Awake it simply holds the last object found.
	/// </summary>
	Transform pathPoint;

    public Path_JF_Arr_31R()
    {
    }

    protected override void Awake()
    {
		// Base setup runs before any lookup and before aircraft is read below, so it must stay
		// first.
		base.Go();

		runwayAlignment = 300f;

	    // Every route-specific lookup below is built as path + "/child". Pointing the route at a
	    // different scene object needs only this string changed, as long as the child names match.
	    path = "Arr_31R";

	    // GameObject.Find returns null when no active object has that path, and reading .transform
	    // would then throw. Every named child must therefore exist and be active when Awake runs.
	    // The Waypoint receives the position's x, y and z as separate floats plus the object's
	    // name.
	    pathPoint = GameObject.Find(path + "/ld").transform;
	    ld = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

	    // ld, lb, finalLb, rd, rb and finalRb keep the scene object's own y, unlike the points
	    // from final onward.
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
	    // From final onward the scene y is replaced by aircraft.elevation. For example, an object
	    // at (100, 50, 200) with elevation 3 yields a waypoint at (100, 3, 200).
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

	    // outer destinations

	    pathPoint = GameObject.Find("all/outer1").transform;
	    // Outer and inner points come from the shared "all" object rather than path, and they keep
	    // the scene height.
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

	    // inner destinations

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

	    // gate align waypoints

	    pathPoint = GameObject.Find("all/gateAlign1").transform;
	    // Gate align points sit at aircraft.elevation like the ground points above.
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

	    // gate stop waypoints

	    pathPoint = GameObject.Find("all/gateStop1").transform;
	    // Each gate stop is shifted by AdjustPositionByAngle according to aircraft.aircraftType
	    // and a per-gate angle. The same angle goes to both the X and Z calls so the two
	    // coordinates stay consistent. Gates 3–6 share one angle, 7–9 share another, and 10 has
	    // its own.
	    gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 301f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 301f), pathPoint.name);

	    pathPoint = GameObject.Find("all/gateStop2").transform;
	    gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 247f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 247f), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop3").transform;
	    gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209f), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop4").transform;
	    gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209f), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop5").transform;
	    gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209f), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop6").transform;
	    gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 209f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 209f), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop7").transform;
	    gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357f), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop8").transform;
	    gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357f), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop9").transform;
	    gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 357f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 357f), pathPoint.name);

		pathPoint = GameObject.Find("all/gateStop10").transform;
	    gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 290f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 290f), pathPoint.name);

	    // A fresh list is created on each Awake. It must exist before
	    // addNearestCircuitPointsToList and checkForCone, which both work on it.
	    waypointList = new List<Waypoint>();

        // Circuit points go in first, so when checkForCone removes from index 0 it removes only
        // these. The approach points are appended after the trim and are never dropped by it.
        addNearestCircuitPointsToList();

	    checkForCone();

   		// The array order is the order the points are appended and so the order they are flown.
   		// Reordering or omitting an entry changes the route.
   		Waypoint[] myArray = { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn, turn1, turn2, parkingQueue };

		waypointList.AddRange(myArray);

		// This must stay after the last waypoint that reads aircraft.elevation. Moving it earlier
		// would put every ground waypoint at height 0.
		aircraft.elevation = 0f;


		// Route-specific settings stored on the aircraft for other code to read. The crossing
		// strings are used exactly as written.
		aircraft.apron = 1;
		aircraft.runwayUsing = "31R";
		aircraft.runwayCrossing = "kjy";
		aircraft.runwayCrossing2 = "jht";
		aircraft.runwayCrossing3 = "hrr";
    }

    /// <summary>
    /// The override only forwards, so the base class's per-frame logic runs unchanged for this
    /// route.
    /// </summary>
    protected override void Update ()
	{
		base.Update();
	}

	/// <summary>
	/// Appends to the end of waypointList, after whatever Awake and any later code left there.
	/// Gates 1 and 2 go through inner1 before their align and stop points, while gates 3 to 10 go
	/// straight to their own align and stop points.
	/// </summary>
	public override void addGateWaypoints ()
	{
		switch(aircraft.gate)
		{
			case 1:
				waypointList.Add(inner1);
				waypointList.Add(gateAlign1);
				waypointList.Add(gateStop1);
				break;
			case 2:
				waypointList.Add(inner1);
				waypointList.Add(gateAlign2);
				waypointList.Add(gateStop2);
				break;
			case 3:

				waypointList.Add(gateAlign3);
				waypointList.Add(gateStop3);

				break;
			case 4:

				waypointList.Add(gateAlign4);
				waypointList.Add(gateStop4);

				break;

			case 5:
				
				waypointList.Add(gateAlign5);
				waypointList.Add(gateStop5);

				break;

			case 6:
				
				waypointList.Add(gateAlign6);
				waypointList.Add(gateStop6);

				break;

			case 7:
				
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

				waypointList.Add(gateAlign10);
				waypointList.Add(gateStop10);

				break;

			// Any other gate value, including zero or negative numbers, leaves the list unchanged.
			default:
			break;
		}
	}

	/// <summary>
	/// Starts every call in downWind, then picks a band from directPoint(final) to decide how many
	/// leading circuit points to drop. If directPoint returns 300, two points are removed and the
	/// phase becomes baseLeg. If it returns 220 or 10, one point is removed and the phase becomes
	/// baseLeg. If it returns 100, nothing is removed and the phase stays downWind. List.RemoveAt
	/// throws ArgumentOutOfRangeException if the list is shorter than the number of removals.
	/// </summary>
	public override void checkForCone ()
	{
		aircraft.flightPhase = FlightPhase.downWind;

		// Both bounds are strict, so exactly 240 or exactly 360 fails this test and falls to the
		// next branch.
		if (directPoint(final) > 240f && directPoint(final) < 360f)
		{
			// Each call removes whatever is currently at index 0, so these two lines drop the
			// first two entries in order.
			waypointList.RemoveAt(0);
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if (directPoint(final) > 200f || directPoint(final) < 40f)
		{
			// Reached for values above 200 that missed the first band, namely (200, 240] and 360
			// or more, and for values below 40. Only the first circuit point is dropped.
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}

		// Cleared on every call whichever branch ran, including when nothing was removed.
		aircraft.changingRunways = false;
	}
}// class end
