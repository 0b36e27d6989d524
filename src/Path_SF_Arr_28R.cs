/*
 * Builds the waypoint route for an aircraft arriving on runway 28R. Awake reads scene transforms
 * under the "Arr_28R" and "all" objects into Waypoint fields inherited from AircraftPath, then
 * assembles waypointList in three steps: circuit points from the base class, checkForCone trimming
 * the front of the list, and the fixed final-approach-to-parking sequence. addGateWaypoints later
 * appends a gate-specific taxi route to the same list. The aircraft's elevation is read into many
 * waypoints before Awake resets it to zero, so the order of those steps matters.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Arrival path for runway 28R; it fills the base class's Waypoint fields and waypointList and
/// hands the per-frame work to AircraftPath.
/// </summary>
public class Path_SF_Arr_28R : AircraftPath
{
   /// <summary>
   /// Scratch reference reused for every scene lookup in Awake; only its position and name are read
   /// before it is overwritten, so nothing outside Awake depends on its final value.
   /// </summary>
   private Transform pathPoint;

   /// <summary>
   /// Holds no setup; all initialisation happens in Awake, which needs the scene objects and the
   /// aircraft reference.
   /// </summary>
   public Path_SF_Arr_28R(){}

   /// <summary>
   /// Runs once, in this order: waypoint capture, list building, cone check, approach append, then
   /// aircraft state changes; reordering breaks the elevation capture or the list trimming
   /// described below.
   /// </summary>
   protected override void Awake() {
      // Calls the base class's Go rather than base.Awake; it runs first because the lines below
      // read aircraft.elevation and aircraft.aircraftType, which must be available by then.
      base.Go();

      // Set before anything else so it is already in place when the base-class methods called
      // below (addNearestCircuitPointsToList, directPoint) run.
      runwayAlignment = 296;

      // Prefix for the runway-specific child objects; only the ld through parkingQueue lookups use
      // it, while the circuit and gate points come from the shared "all" object.
      path = "Arr_28R";

      // GameObject.Find returns null when no active object matches, so a missing or inactive child
      // makes .transform throw a NullReferenceException and Awake stops partway, leaving the later
      // fields and waypointList unset.
      pathPoint = GameObject.Find (path + "/ld").transform;
      // The six points ld, lb, finalLb, rd, rb and finalRb keep the scene object's own Y, unlike
      // the ground points further down.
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

      // From final onward the Y coordinate comes from aircraft.elevation rather than the scene
      // object. Floats are passed by value, so each Waypoint keeps the elevation as it was here
      // even after the reset at the end of Awake.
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

      pathPoint = GameObject.Find (path + "/makeAircraftATaxiIn").transform;
      makeAircraftATaxiIn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      // All three hold pairs are captured here, but Awake's list appends only holdForOther3 and
      // pastHoldForOther3; the first two pairs stay available as fields.
      pathPoint = GameObject.Find (path + "/holdForOther1").transform;
      holdForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      pathPoint = GameObject.Find (path + "/pastHoldForOther1").transform;
      pastHoldForOther1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      pathPoint = GameObject.Find (path + "/holdForOther2").transform;
      holdForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      pathPoint = GameObject.Find (path + "/pastHoldForOther2").transform;
      pastHoldForOther2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      pathPoint = GameObject.Find (path + "/holdForOther3").transform;
      holdForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);


      pathPoint = GameObject.Find (path + "/pastHoldForOther3").transform;
      pastHoldForOther3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      pathPoint = GameObject.Find (path + "/turn1").transform;
      turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      pathPoint = GameObject.Find (path + "/turn2").transform;
      turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      pathPoint = GameObject.Find (path + "/turn3").transform;
      turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      pathPoint = GameObject.Find (path + "/parkingQueue").transform;
      parkingQueue = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      // The outer and inner points come from the shared "all" object and keep the scene Y. They
      // are not added in Awake; addGateWaypoints appends a subset of them per gate.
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

      // Gate alignment points are placed at aircraft.elevation, like the other ground-level
      // points.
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

      // Each gate stop's X and Z pass through AdjustPositionByAngle together with the aircraft
      // type and a per-gate constant, so the stop position varies by aircraft type. Gates 1 and 2
      // share 95, gates 5 and 6 share 231, gates 7 and 8 share 273, and gates 11 and 12 share 55;
      // the rest have their own values.
      pathPoint = GameObject.Find ("all/gateStop1").transform;
      gateStop1 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 95), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 95), pathPoint.name);

      pathPoint = GameObject.Find ("all/gateStop2").transform;
      gateStop2 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 95), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 95), pathPoint.name);

      pathPoint = GameObject.Find ("all/gateStop3").transform;
      gateStop3 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 337), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 337), pathPoint.name);

      pathPoint = GameObject.Find ("all/gateStop4").transform;
      gateStop4 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 16), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 16), pathPoint.name);

      pathPoint = GameObject.Find ("all/gateStop5").transform;
      gateStop5 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 231), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 231), pathPoint.name);

      pathPoint = GameObject.Find ("all/gateStop6").transform;
      gateStop6 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 231), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 231), pathPoint.name);

      pathPoint = GameObject.Find ("all/gateStop7").transform;
      gateStop7 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 273), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 273), pathPoint.name);

      pathPoint = GameObject.Find ("all/gateStop8").transform;
      gateStop8 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 273), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 273), pathPoint.name);

      pathPoint = GameObject.Find ("all/gateStop9").transform;
      gateStop9 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 127), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 127), pathPoint.name);

      pathPoint = GameObject.Find ("all/gateStop10").transform;
      gateStop10 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 174), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 174), pathPoint.name);

      pathPoint = GameObject.Find ("all/gateStop11").transform;
      gateStop11 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 55), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 55), pathPoint.name);

      pathPoint = GameObject.Find ("all/gateStop12").transform;
      gateStop12 = new Waypoint (AdjustPositionByAngle.adjustGateStopX (pathPoint.position.x, aircraft.aircraftType, 55), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ (pathPoint.position.z, aircraft.aircraftType, 55), pathPoint.name);

      // A fresh list is built on every Awake, so nothing from a previous route survives.
      waypointList = new List<Waypoint> ();

      // The base class fills the front of the list with circuit points. checkForCone relies on
      // this, because it removes entries from index 0 and needs those entries to be circuit points
      // rather than final.
      addNearestCircuitPointsToList ();

      // Must run after the circuit points are added and before the approach points are appended.
      // If the list held fewer entries than checkForCone removes, RemoveAt(0) would throw
      // ArgumentOutOfRangeException; if it ran after AddRange on an empty circuit list, it would
      // drop final.
      checkForCone ();

      // The fixed tail, in flying and taxi order: three final points, threshold, two deceleration
      // markers, the runway exit, the third hold pair, turn1, then parkingQueue. addGateWaypoints
      // appends after parkingQueue.
      waypointList.AddRange (new Waypoint[] {
         final,
         final2,
         final3,
         threshold,
         delayDeceleration,
         decelerateForExit,
         exit,
         holdForOther3,
         pastHoldForOther3,
         turn1,
         parkingQueue
      });

      // Reset only after every ground waypoint has copied the old elevation; moving this line up
      // would put all those points at Y = 0.
      aircraft.elevation = 0;

      // Apron number and runway identifiers stored on the aircraft for this route: the runway it
      // lands on and three crossings, one per hold pair captured above.
      aircraft.apron = 1;
      aircraft.runwayUsing = "28R";
      aircraft.runwayCrossing = "28L";
      aircraft.runwayCrossing2 = "RG1";
      aircraft.runwayCrossing3 = "RG2";
    }

   /// <summary>
   /// Only forwards each frame to the base class; all per-frame behaviour is in AircraftPath.
   /// </summary>
   protected override void Update () {
      base.Update ();
   }

   /// <summary>
   /// Appends the taxi route for aircraft.gate to the end of waypointList, after parkingQueue. It
   /// does not clear or check the list, so a second call for the same aircraft appends the route
   /// again.
   /// </summary>
   public override void addGateWaypoints () {

      // Gates 1 to 8 taxi along a prefix of the outer chain starting at outer7, and gates 9 to 12
      // along the inner chain starting at inner10. Each case ends with that gate's align point and
      // then its stop point.
      switch (aircraft.gate) {
      // The longest routes: outer7 through outer16 (ten points) plus align and stop, so 12 entries
      // are added for gate 1 or 2.
      case 1:
         waypointList.Add (outer7);
         waypointList.Add (outer8);
         waypointList.Add (outer9);
         waypointList.Add (outer10);
         waypointList.Add (outer11);
         waypointList.Add (outer12);
         waypointList.Add (outer13);
         waypointList.Add (outer14);
         waypointList.Add (outer15);
         waypointList.Add (outer16);
         waypointList.Add (gateAlign1);
         waypointList.Add (gateStop1);
         break;

      case 2:
         waypointList.Add (outer7);
         waypointList.Add (outer8);
         waypointList.Add (outer9);
         waypointList.Add (outer10);
         waypointList.Add (outer11);
         waypointList.Add (outer12);
         waypointList.Add (outer13);
         waypointList.Add (outer14);
         waypointList.Add (outer15);
         waypointList.Add (outer16);
         waypointList.Add (gateAlign2);
         waypointList.Add (gateStop2);
         break;

      // Gates 3 and 4 stop the outer chain at outer13: seven outer points plus align and stop, 9
      // entries.
      case 3:
         waypointList.Add (outer7);
         waypointList.Add (outer8);
         waypointList.Add (outer9);
         waypointList.Add (outer10);
         waypointList.Add (outer11);
         waypointList.Add (outer12);
         waypointList.Add (outer13);
         waypointList.Add (gateAlign3);
         waypointList.Add (gateStop3);
         break;

      case 4:
         waypointList.Add (outer7);
         waypointList.Add (outer8);
         waypointList.Add (outer9);
         waypointList.Add (outer10);
         waypointList.Add (outer11);
         waypointList.Add (outer12);
         waypointList.Add (outer13);
         waypointList.Add (gateAlign4);
         waypointList.Add (gateStop4);
         break;

      // Gates 5 and 6 use outer7 to outer10, 6 entries in all.
      case 5:
         waypointList.Add (outer7);
         waypointList.Add (outer8);
         waypointList.Add (outer9);
         waypointList.Add (outer10);
         waypointList.Add (gateAlign5);
         waypointList.Add (gateStop5);
         break;

      case 6:
         waypointList.Add (outer7);
         waypointList.Add (outer8);
         waypointList.Add (outer9);
         waypointList.Add (outer10);
         waypointList.Add (gateAlign6);
         waypointList.Add (gateStop6);
         break;

      // Gate 7 uses outer7 to outer9, 5 entries.
      case 7:
         waypointList.Add (outer7);
         waypointList.Add (outer8);
         waypointList.Add (outer9);
         waypointList.Add (gateAlign7);
         waypointList.Add (gateStop7);
         break;

      // Gate 8 is closest to the chain start: outer7 only, 3 entries.
      case 8:
         waypointList.Add (outer7);
         waypointList.Add (gateAlign8);
         waypointList.Add (gateStop8);
         break;

      // Gates 9 and 10 use inner10 and inner11 then their gate points, 4 entries. No inner point
      // below inner10 is used here.
      case 9:
         waypointList.Add (inner10);
         waypointList.Add (inner11);
         waypointList.Add (gateAlign9);
         waypointList.Add (gateStop9);
         break;

      case 10:
         waypointList.Add (inner10);
         waypointList.Add (inner11);
         waypointList.Add (gateAlign10);
         waypointList.Add (gateStop10);
         break;

      // Gates 11 and 12 continue along inner12 and inner13, 6 entries.
      case 11:
         waypointList.Add (inner10);
         waypointList.Add (inner11);
         waypointList.Add (inner12);
         waypointList.Add (inner13);
         waypointList.Add (gateAlign11);
         waypointList.Add (gateStop11);
         break;

      case 12:
         waypointList.Add (inner10);
         waypointList.Add (inner11);
         waypointList.Add (inner12);
         waypointList.Add (inner13);
         waypointList.Add (gateAlign12);
         waypointList.Add (gateStop12);
         break;

      // Any other gate value, zero included, adds nothing, so the route ends at parkingQueue.
      default:
         break;
      }
   }

   /// <summary>
   /// Decides how much of the circuit to skip from the value directPoint returns for final,
   /// removing zero, one or two leading entries and setting the matching flight phase.
   /// </summary>
   public override void checkForCone()
   {
      // Default when no branch matches: nothing is removed and the aircraft flies the full
      // circuit.
      aircraft.flightPhase = FlightPhase.downWind;

      // Both bounds are strict, and directPoint is evaluated separately in each comparison.
      // Example: 300 lies in (236, 356), so two entries are removed; exactly 236 or 356 falls
      // through to the next test.
      if (directPoint(final) > 236 && directPoint(final) < 356)
      {
         // Removing index 0 twice drops the first two circuit points, since each removal shifts
         // the list left; this needs at least two entries.
         waypointList.RemoveAt(0);
         waypointList.RemoveAt(0);
         aircraft.flightPhase = FlightPhase.baseLeg;
      }
      else if (directPoint(final) > 196 || directPoint(final) < 36)
      {
         // Reached for values above 196 but not inside (236, 356), or below 36. Example: 200 fails
         // the first test (200 is not above 236) but passes 200 > 196, so one entry is removed;
         // 356 and 10 also land here, while 100 matches neither and removes nothing.
         waypointList.RemoveAt(0);
         aircraft.flightPhase = FlightPhase.baseLeg;
      }

      // Cleared on every path, whichever branch ran.
      aircraft.changingRunways = false;

   }
}
