/*
 * Builds, when the component wakes, the route an aircraft arriving on runway 09 follows. It reads
 * the positions of named child objects under the scene object Arr_09, plus gate points under all,
 * and turns each into a Waypoint. waypointList starts with whatever addNearestCircuitPointsToList
 * puts in, checkForCone trims its front, and then the approach, landing roll, taxi and
 * parking-queue points are appended in order. addGateWaypoints later adds the two points for the
 * assigned gate at the end. The aircraft's runway, apron and crossing fields are set last, after
 * every waypoint has read aircraft.elevation.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// The path for arrival on runway 09.
/// </summary>
public class Path_LC_Arr_09 : AircraftPath {
	/// <summary>
	/// Scratch reference reused for each lookup in Awake; it only ever holds the most recently
	/// found transform.
	/// </summary>
	Transform pathPoint;
	protected override void Awake() {
		// Called before any field below is assigned and before aircraft is first read.
		base.Go();
		// The literal 090 is the decimal integer 90, because C# has no octal literals, so the
		// leading zero changes nothing.
		runwayAlignment = 090;
		path = "Arr_09";
		// GameObject.Find with a slash path finds the child ld under the object named Arr_09. If
		// no such object exists it returns null and .transform throws, so every name looked up
		// here must exist in the scene.
		pathPoint = GameObject.Find(path + "/ld").transform;
		// The six circuit points keep the scene object's own height (position.y), unlike the
		// points from final onward, which take aircraft.elevation.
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
		// From here on the height is aircraft.elevation as it stands now, before it is set to 0 at
		// the end of Awake. If it was 300 on entry, final through requestBacktrack all get y =
		// 300, while the aircraft field ends at 0.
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
		pathPoint = GameObject.Find(path + "/turn5").transform;
		turn5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/parkingQueue").transform;
		parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// Gate points come from the shared all object rather than Arr_09, so both runway paths
		// here read the same gate objects.
		pathPoint = GameObject.Find("all/gateAlign1").transform;
		gateAlign1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign2").transform;
		gateAlign2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateAlign3").transform;
		gateAlign3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop1").transform;
		// Only the stop points are shifted: x and z go through adjustGateStopX/Z with the aircraft
		// type and 180, while the align points keep the raw scene position.
		gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 180), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 180), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop2").transform;
		gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 180), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 180), pathPoint.name);
		pathPoint = GameObject.Find("all/gateStop3").transform;
		gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 180), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 180), pathPoint.name);
		// These crossing and backtrack points are stored in fields, but this method does not put
		// them into waypointList.
		pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/requestBacktrack").transform;
		requestBacktrack = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// A fresh list on each Awake. The three steps below must stay in this order, because
		// checkForCone removes from the front and must see only the circuit points, not final and
		// the points after it.
		waypointList = new List<Waypoint>();
		addNearestCircuitPointsToList();
		checkForCone();
		// Appended after the trimmed circuit points, so they are flown in array order. Of the hold
		// pairs only holdForOther3/pastHoldForOther3 are on this route, and makeAircraftATaxiIn is
		// not.
		waypointList.AddRange(new Waypoint[] { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, turn1, turn2, holdForOther3,
			pastHoldForOther3, turn3, turn4, turn5, parkingQueue });
		// Reset only after every waypoint above has copied the old value into its y.
		aircraft.elevation = 0f;
		aircraft.apron = 1;
		// All three crossing fields name runway 09 itself on this path.
		aircraft.runwayUsing = "09";
		aircraft.runwayCrossing = "09";
		aircraft.runwayCrossing2 = "09";
		aircraft.runwayCrossing3 = "09";
	}
	protected override void Update() {
		// Adds nothing to the base per-frame behaviour.
		base.Update();
	}
	/// <summary>
	/// Appends the align point and then the stop point for gates 1 to 3 at the end of the list,
	/// after parkingQueue. Any other gate number leaves the list unchanged, and calling it twice
	/// adds the pair twice.
	/// </summary>
	public override void addGateWaypoints() {
		switch(aircraft.gate) {
		case 01: waypointList.Add(gateAlign1);
			waypointList.Add(gateStop1);
			break;
		case 02: waypointList.Add(gateAlign2);
			waypointList.Add(gateStop2);
			break;
		case 03: waypointList.Add(gateAlign3);
			waypointList.Add(gateStop3);
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Chooses how much of the circuit to skip from the value directPoint returns for final. It
	/// must run while waypointList holds only circuit points, and it needs at least two entries for
	/// the first branch (one for the second), or RemoveAt throws ArgumentOutOfRangeException.
	/// </summary>
	public override void checkForCone() {
		aircraft.flightPhase = FlightPhase.downWind;
		// Strictly between 30 and 150 the first two circuit points are dropped; for example, 100
		// drops two and sets baseLeg.
		if(directPoint(final) > 030 && directPoint(final) < 150) {
			waypointList.RemoveAt(0);
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		else if(directPoint(final) > 350 || directPoint(final) < 190) {
			waypointList.RemoveAt(0);
			aircraft.flightPhase = FlightPhase.baseLeg;
		}
		// Cleared on every path through this method, whichever branch ran.
		aircraft.changingRunways = false;
	}
}
