/*
 * Builds the landing-to-gate route for runway 01R as a Unity component. Awake turns named scene
 * objects under "Arr_01R" and the shared "all" root into Waypoint objects, then fills waypointList
 * with nearby circuit points and the fixed sequence from final to parkingQueue. checkForCone trims
 * the first one or two circuit entries based on what directPoint(final) returns and sets the
 * flight phase, so it has to run after the circuit points are added and before the ground sequence
 * is appended. When called, addGateWaypoints appends a taxi chain chosen by aircraft.gate. Awake
 * finishes by recording the runway, the three crossing runways and the apron on the aircraft.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Route subclass of AircraftPath whose fields are filled from scene objects in Awake rather than
/// in the constructor.
/// </summary>
public class Path_SF_Arr_01R : AircraftPath {
	/// <summary>
	/// Scratch reference reused for every lookup in Awake; afterwards it still points at the last
	/// transform found, cancelCrossTwice.
	/// </summary>
	private Transform pathPoint;

	public Path_SF_Arr_01R() : base() {}

    /// <summary>
    /// Resolves every waypoint, builds waypointList and sets the aircraft's runway state. The order
    /// of steps matters because aircraft.elevation is read while the points are built and then
    /// overwritten near the end.
    /// </summary>
    protected override void Awake()
    {
        // Runs before any lookup because the lines below read aircraft fields such as elevation
        // and aircraftType.
        base.Go();

        // Stored as given; this method does not read it again.
        runwayAlignment = 26;
        // Prefix for the route-specific lookups, so "Arr_01R/ld" names the child "ld" of the
        // "Arr_01R" object.
        path = "Arr_01R";

        // GameObject.Find returns null when no active object matches the path, and reading
        // .transform on that null throws. Every object named in this method must therefore exist
        // and be active in the scene when Awake runs.
        pathPoint = GameObject.Find(path + "/ld").transform;
        // The ld, lb, finalLb, rd, rb and finalRb points keep the scene object's own y, so their
        // height comes from the scene layout.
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
        // The outer and inner points come from the shared "all" root rather than from this route's
        // prefix, and they keep the scene object's own y like the first six points.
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
        // Gate alignment points also take aircraft.elevation for y, which is read before it is
        // reset to 0.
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
        // Gate stop x and z are passed through AdjustPositionByAngle with the aircraft type and a
        // per-gate number, while y comes from aircraft.elevation. Paired gates share the same
        // number: 1 and 2 use 95, 5 and 6 use 231, 7 and 8 use 273, and 11 and 12 use 55.
        gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 95), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 95), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop2").transform;
        gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 95), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 95), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop3").transform;
        gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 337), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 337), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop4").transform;
        gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 16), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 16), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop5").transform;
        gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 231), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 231), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop6").transform;
        gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 231), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 231), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop7").transform;
        gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 273), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 273), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop8").transform;
        gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 273), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 273), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop9").transform;
        gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 127), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 127), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop10").transform;
        gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 174), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 174), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop11").transform;
        gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 55), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 55), pathPoint.name);
        pathPoint = GameObject.Find("all/gateStop12").transform;
        gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 55), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 55), pathPoint.name);
        // These three points come from the route prefix again. Like makeAircraftATaxiIn, ld
        // through finalRb and the outer and inner points, they are stored only in their fields
        // here and are not added to waypointList in this method.
        pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
        offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


        // A fresh list, so anything left from an earlier fill is dropped before the circuit points
        // go in.
        waypointList = new List<Waypoint>();

        // Circuit points must be at the front of the list because checkForCone removes entries at
        // index 0.
        addNearestCircuitPointsToList();

        // Must run now, while only circuit points are in the list. Run after the AddRange below,
        // its RemoveAt(0) calls would still hit the front of the list. If fewer entries are
        // present than it removes, RemoveAt throws ArgumentOutOfRangeException.
        checkForCone();
        
        // The ground sequence is appended in the order written here: the three final points,
        // threshold, the two deceleration points, exit, the first hold pair, turn1 to turn3, the
        // second and third hold pairs, turn4 and parkingQueue. That makes 18 entries.
        Waypoint[] xc = new List<Waypoint>() {
			final,
			final2,
			final3,
			threshold,
			delayDeceleration,
			decelerateForExit,
			exit,
			holdForOther1,
			pastHoldForOther1,
			turn1,
			turn2,
			turn3,
			holdForOther2,
			pastHoldForOther2,
			holdForOther3,
			pastHoldForOther3,
			turn4,
			parkingQueue
        }.ToArray();

        // Reset only after every elevation-based waypoint has been built. Moving this line earlier
        // would put all of those points at height 0.
        aircraft.elevation = 0;
		aircraft.apron = 1;

        // Appends after checkForCone, so trimming never touches these 18 entries.
        waypointList.AddRange(xc);

        // Runway designators are written as plain strings, one in use and three crossings.
        aircraft.runwayUsing = "01R";
        aircraft.runwayCrossing = "01L";
        aircraft.runwayCrossing2 = "10L";
        aircraft.runwayCrossing3 = "10R";
    }

    /// <summary>
    /// Adds nothing beyond the base per-frame behaviour.
    /// </summary>
    protected override void Update()
    {
        base.Update();
    }

	/// <summary>
	/// Appends the taxi chain for aircraft.gate to the end of waypointList. Each chain ends with
	/// that gate's align point and then its stop point. Nothing here clears earlier entries, so
	/// calling it twice appends the chain twice. For example, gate 4 adds seven entries: outer9 to
	/// outer13, gateAlign4 and gateStop4.
	/// </summary>
	public override void addGateWaypoints() {
        switch (aircraft.gate)
        {
            // Gates 1 and 2 take the longest outer run, outer9 through outer16, which is 10
            // entries including the align and stop points.
            case 1:
                waypointList.Add(outer9);
                waypointList.Add(outer10);
                waypointList.Add(outer11);
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(outer14);
                waypointList.Add(outer15);
                waypointList.Add(outer16);
                waypointList.Add(gateAlign1);
                waypointList.Add(gateStop1);
                break;
            case 2:
                waypointList.Add(outer9);
                waypointList.Add(outer10);
                waypointList.Add(outer11);
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(outer14);
                waypointList.Add(outer15);
                waypointList.Add(outer16);
                waypointList.Add(gateAlign2);
                waypointList.Add(gateStop2);
                break;
            // Gates 3 and 4 stop the outer run at outer13.
            case 3:
                waypointList.Add(outer9);
                waypointList.Add(outer10);
                waypointList.Add(outer11);
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(gateAlign3);
                waypointList.Add(gateStop3);
                break;
            case 4:
                waypointList.Add(outer9);
                waypointList.Add(outer10);
                waypointList.Add(outer11);
                waypointList.Add(outer12);
                waypointList.Add(outer13);
                waypointList.Add(gateAlign4);
                waypointList.Add(gateStop4);
                break;
            // Gates 5 and 6 use only outer9 and outer10 before their align point.
            case 5:
                waypointList.Add(outer9);
                waypointList.Add(outer10);
                waypointList.Add(gateAlign5);
                waypointList.Add(gateStop5);
                break;
            case 6:
                waypointList.Add(outer9);
                waypointList.Add(outer10);
                waypointList.Add(gateAlign6);
                waypointList.Add(gateStop6);
                break;
            // Gates 7 and 8 need no outer or inner points and go straight to their align and stop
            // points.
            case 7:
                waypointList.Add(gateAlign7);
                waypointList.Add(gateStop7);
                break;
            case 8:
                waypointList.Add(gateAlign8);
                waypointList.Add(gateStop8);
                break;
            // Gates 9 and 10 follow the inner points from inner9 to inner11.
            case 9:
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(inner11);
                waypointList.Add(gateAlign9);
                waypointList.Add(gateStop9);
                break;
            case 10:
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(inner11);
                waypointList.Add(gateAlign10);
                waypointList.Add(gateStop10);
                break;
            // Gates 11 and 12 extend the inner run through inner13, which is 7 entries in total.
            case 11:
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(inner11);
                waypointList.Add(inner12);
                waypointList.Add(inner13);
                waypointList.Add(gateAlign11);
                waypointList.Add(gateStop11);
                break;
            case 12:
                waypointList.Add(inner9);
                waypointList.Add(inner10);
                waypointList.Add(inner11);
                waypointList.Add(inner12);
                waypointList.Add(inner13);
                waypointList.Add(gateAlign12);
                waypointList.Add(gateStop12);
                break;
            // Any gate number outside 1 to 12 appends nothing, so the list still ends at
            // parkingQueue.
            default:
                break;
        }
    }

	/// <summary>
	/// Chooses how many leading circuit entries to drop using directPoint(final), which is
	/// evaluated up to four times. It sets flightPhase to baseLeg when any entry is dropped, and
	/// leaves it at downWind otherwise.
	/// </summary>
	public override void checkForCone() {
		// Default phase, used when the value falls in the band where nothing is removed: from 126
		// to 286 inclusive, for example 200.
		aircraft.flightPhase = FlightPhase.downWind;
		// This outer band wraps around: anything above 326 or below 86 drops two entries. For
		// example, 340 or 50 removes two, which needs at least two circuit points in the list.
		if ((directPoint(final) > 326f) || (directPoint(final) < 86f)) {
			waypointList.RemoveAt(0);
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if ((directPoint(final) > 286f) || (directPoint(final) < 126f)) {
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		// Cleared on every call, whichever band was taken.
		aircraft.changingRunways = false;
	}
}
