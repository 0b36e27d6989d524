/*
 * Builds the runway 09 arrival route at start-up. Awake looks up named scene markers and turns
 * them into Waypoint fields, which are inherited, like waypointList, aircraft and path. It then
 * fills waypointList in a fixed order: nearby circuit points from addNearestCircuitPointsToList,
 * trimmed at the front by checkForCone, then the approach, landing roll and taxi-in points.
 * addGateWaypoints appends a gate-specific taxi leg chosen by aircraft.gate. The order inside
 * Awake matters: waypoint heights copy aircraft.elevation before it is reset to zero, and trimming
 * happens before the approach points are appended.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Handles a Aircraft's path around MacArthur's 09 Arr (0828 - 1027) using Aircraft.moveTowards().
/// Varies per Gate.
/// </summary>
public class Path_MI_Arr_09 : AircraftPath
{
    /// <summary>
    /// Reused for every GameObject.Find lookup in Awake; after Awake it still refers to the last
    /// marker looked up, pushbackStop8.
    /// </summary>
    private Transform pathPoint;

    /// <summary>
    /// Calculates path points and sets up the Aircraft.moveSpeed's.
    /// </summary>
    protected override void Awake()
    {
        // Base setup runs through Go rather than base.Awake, and ahead of every lookup and list
        // operation below.
        base.Go();
        // checkForCone's literal limits sit 60 and 100 either side of this 88: 28 and 148, then
        // 188 and 348, the last wrapping through 360.
        runwayAlignment = 88.0f;
        // Each route-specific lookup searches "Arr_09/<marker>", so renaming that parent object in
        // the scene breaks all of them; shared markers are looked up under "all" instead.
        path = "Arr_09";
        //Find the all the points for the path for the APRON
        pathPoint = GameObject.Find(path + "/ld").transform;
        // The Waypoint gets the marker's x, y and z plus its name; these first six points keep the
        // marker's own height.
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
        // From final through parkingQueue, y is replaced by aircraft.elevation, so these points
        // take the aircraft's height as it stands during Awake rather than the marker's height.
        pathPoint = GameObject.Find(path + "/final").transform;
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

        // Four numbered pairs of hold and past-hold points follow, each looked up and flattened to
        // aircraft.elevation like the approach points.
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

        // Of turn1 to turn4, only turn1 is placed in waypointList by this class, as part of
        // firstWaypoints.
        pathPoint = GameObject.Find(path + "/turn1").transform;
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // parkingQueue is the last entry of firstWaypoints, so any gate leg appended afterwards by
        // addGateWaypoints follows it.
        pathPoint = GameObject.Find(path + "/parkingQueue").transform;
        parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // Markers under the "all" parent keep their own y coordinate, unlike the Arr_09 approach
        // points above.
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
        pathPoint = GameObject.Find("all/outer19").transform;
        outer19 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer20").transform;
        outer20 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer21").transform;
        outer21 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer22").transform;
        outer22 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer23").transform;
        outer23 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer24").transform;
        outer24 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer25").transform;
        outer25 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer26").transform;
        outer26 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer27").transform;
        outer27 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer28").transform;
        outer28 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer29").transform;
        outer29 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/outer30").transform;
        outer30 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		// The inner points follow the same lookup and height rule; inner10 goes into
		// firstWaypoints, while inner13 and inner8 appear only in gate legs.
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


		// Gate alignment points take y from aircraft.elevation, like the approach points and
		// unlike the outer and inner points.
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


        //	Adjusts Coordinates for Airbuses and Heavys AirCrafts

        pathPoint = GameObject.Find("all/gateStop1").transform;
        // Each gate stop passes its x and z through AdjustPositionByAngle with the aircraft type
        // and a fixed angle for that gate, 31 for gate 1. The same marker can therefore give a
        // different stop per aircraft type, while y again comes from aircraft.elevation.
        gateStop1 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x
                , aircraft.aircraftType, 31.0f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z
                , aircraft.aircraftType, 31.0f), pathPoint.name);

        // Each gate's angle appears twice, once for the x call and once for the z call, so
        // changing it means editing both; gate 2 uses 359.
        pathPoint = GameObject.Find("all/gateStop2").transform;
        gateStop2 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x
                , aircraft.aircraftType, 359.0f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z
                , aircraft.aircraftType, 359.0f), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop3").transform;
        gateStop3 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x
                , aircraft.aircraftType, 73.0f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z
                , aircraft.aircraftType, 73.0f), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop4").transform;
        gateStop4 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x
                , aircraft.aircraftType, 118.0f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z
                , aircraft.aircraftType, 118.0f), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop5").transform;
        gateStop5 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x
                , aircraft.aircraftType, 70.0f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z
                , aircraft.aircraftType, 70.0f), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop6").transform;
        gateStop6 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x
                , aircraft.aircraftType, 111.0f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z
                , aircraft.aircraftType, 111.0f), pathPoint.name);

        // Gate 7 uses 177 and gate 8 uses 158; each gate stop is built independently of the
        // others.
        pathPoint = GameObject.Find("all/gateStop7").transform;
        gateStop7 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x
                , aircraft.aircraftType, 177.0f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z
                , aircraft.aircraftType, 177.0f), pathPoint.name);

        pathPoint = GameObject.Find("all/gateStop8").transform;
        gateStop8 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x
                , aircraft.aircraftType, 158.0f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z
                , aircraft.aircraftType, 158.0f), pathPoint.name);
        // pushbackStop8 is adjusted with 158, the same angle as gateStop8; in addGateWaypoints it
        // is placed only in gate 7's leg.
        pathPoint = GameObject.Find("all/pushbackStop8").transform;
        pushbackStop8 = new Waypoint(
            AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x
                , aircraft.aircraftType, 158.0f), aircraft.elevation,
            AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z
                , aircraft.aircraftType, 158.0f), pathPoint.name);

        // Every Awake starts from a new list, so entries from an earlier route are dropped before
        // the calls below refill it.
        waypointList = new List<Waypoint>();

		// Must run before checkForCone, because that method's RemoveAt(0) calls act on the front
		// of the list, which at this point holds only what this call added.
		addNearestCircuitPointsToList();
		// firstWaypoints is appended only after this call, so trimming never removes final or the
		// approach points that follow it.
		checkForCone();
		// Listed in flying order: the three final points, threshold, the two deceleration markers,
		// exit, taxi-in, then turn1, inner10 and parkingQueue.
		Waypoint[] firstWaypoints = { 	final, final2, final3, 
										threshold, delayDeceleration, decelerateForExit, exit, 
										makeAircraftATaxiIn, 
										turn1, inner10, 
										parkingQueue};
		// AddRange keeps array order, so these points follow whatever circuit points are left
		// after trimming.
		waypointList.AddRange(firstWaypoints);

		// Reset only after every waypoint above has copied the previous elevation into its y;
		// moving this line above the lookups would put the approach and gate points at height
		// zero.
		aircraft.elevation = 0.0f;
		// Records this route's apron number, runway and three crossing identifiers on the
		// aircraft; the identifier strings are used as they stand.
		aircraft.apron = 1;
		aircraft.runwayUsing = "09";
		aircraft.runwayCrossing = "qas";
		aircraft.runwayCrossing2 = "wdd";
		aircraft.runwayCrossing3 = "efg";
	}

    /// <summary>
    /// Base class.
    /// </summary>
    protected override void Update()
    {
        // All per-frame work is done in the base class; this override adds nothing.
        base.Update();
    }

    /// <summary>
    /// Add's the Waypoints for the Gate chosen.
    /// </summary>
    public override void addGateWaypoints()
    {
        // Appends to waypointList without clearing it, so a second call adds the leg again. For
        // example, gate 3 adds outer6, outer26, gateAlign3 and gateStop3 after whatever the list
        // already holds.
        switch (aircraft.gate)
        {
            // Gates 1 to 5 all enter through outer6 then outer26; only gates 1 and 2 add inner13
            // before their alignment point.
            case 1:
                waypointList.Add(outer6);
                waypointList.Add(outer26);
                waypointList.Add(inner13);
                waypointList.Add(gateAlign1);
                waypointList.Add(gateStop1);
                break;
            case 2:
                waypointList.Add(outer6);
                waypointList.Add(outer26);
                waypointList.Add(inner13);
                waypointList.Add(gateAlign2);
                waypointList.Add(gateStop2);
                break;
            case 3:
                waypointList.Add(outer6);
                waypointList.Add(outer26);
                waypointList.Add(gateAlign3);
                waypointList.Add(gateStop3);
                break;
            case 4:
                waypointList.Add(outer6);
                waypointList.Add(outer26);
                waypointList.Add(gateAlign4);
                waypointList.Add(gateStop4);
                break;
            case 5:
                waypointList.Add(outer6);
                waypointList.Add(outer26);
                waypointList.Add(gateAlign5);
                waypointList.Add(gateStop5);
                break;
            // Gates 6 to 8 go through outer12 then outer20 instead; gate 6 continues via inner8,
            // and gates 7 and 8 via outer30.
            case 6:
                waypointList.Add(outer12);
                waypointList.Add(outer20);
                waypointList.Add(inner8);
                waypointList.Add(gateAlign6);
                waypointList.Add(gateStop6);
                break;
            case 7:
                waypointList.Add(outer12);
                waypointList.Add(outer20);
                waypointList.Add(outer30);
                // Gate 7's leg passes pushbackStop8 before its own alignment and stop points; gate
                // 8's leg does not include it.
                waypointList.Add(pushbackStop8);
                waypointList.Add(gateAlign7);
                waypointList.Add(gateStop7);
                break;
            case 8:
                waypointList.Add(outer12);
                waypointList.Add(outer20);
                waypointList.Add(outer30);
                waypointList.Add(gateAlign8);
                waypointList.Add(gateStop8);
                break;
            // Any gate number outside 1 to 8 lands here and adds nothing, so the list keeps ending
            // where it ended before the call.
            default:
                break;
        }
    }

	/// <summary>
	/// Based on AircraftRadar's location, finds nearest Circuit Waypoints the Aircraft needs to follow to get to the Apron.
	/// </summary>
	public override void checkForCone()
	{
		// Starts from downWind and switches to baseLeg only if one of the two windows below
		// matches; directPoint(final) is evaluated again for each comparison.
		aircraft.flightPhase = FlightPhase.downWind;

		// The windows are tested in order. The first needs a value above 28 and below 148. The
		// second uses OR so it wraps through 0: above 348 or below 188. Because it is tested
		// second, it only catches values outside the first window. For example, 100 takes the
		// first branch; 170, 10 or exactly 28 take the second; 200 or exactly 348 match neither,
		// so nothing is removed and the phase stays downWind.
		if (directPoint (final) > 028.0f && directPoint (final) < 148.0f) {
			// Removes the two front entries; this relies on the list holding at least two when
			// called, because RemoveAt(0) on an empty list throws ArgumentOutOfRangeException.
			waypointList.RemoveAt (0);
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		} else if (directPoint (final) > 348.0f || directPoint (final) < 188.0f) {
			// Only the front entry is dropped in this window, so one more circuit point stays than
			// in the first window; the list needs at least one entry here.
			waypointList.RemoveAt (0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		// Cleared on every call, whichever branch ran.
		aircraft.changingRunways = false;
	}

}
