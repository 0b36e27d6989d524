/*
 * Builds the arrival route for runway 04R. Awake reads scene objects under "Arr_04R" and the
 * shared "all" group and turns each position into a Waypoint stored in fields inherited from
 * AircraftPath. It then starts a new waypointList with the nearest circuit points, trims the front
 * of that list through checkForCone, and appends a fixed approach, landing and taxi-in sequence
 * that ends at parkingQueue. It finishes by writing runway, apron and crossing values onto the
 * aircraft. addGateWaypoints appends taxi points and a gate stop to the same list, using the inner
 * and gate waypoints that Awake creates.
 */
using System.Collections.Generic;
using UnityEngine;



public class Path_CH_Arr_04R : AircraftPath
{
   /// <summary>
   /// Scratch reference reused for every lookup in Awake. Each lookup overwrites it, so once Awake
   /// finishes it holds the cancelCrossTwice transform; nothing else in this class reads it.
   /// </summary>
   private Transform pathPoint;


   /// <summary>
   /// Empty: all setup is done in Awake.
   /// </summary>
   public Path_CH_Arr_04R()
   {
   }

   /// <summary>
   /// The order of steps matters here. Waypoints that read aircraft.elevation are built before
   /// elevation is reset to 0 at the end. The list is created before checkForCone trims it, and the
   /// fixed sequence is appended only after trimming.
   /// </summary>
   protected override void Awake()
   {
      // Go runs before any waypoint is built or any aircraft field is read below.
      base.Go();

      // checkForCone writes its angle bounds as literals equal to 41 plus or minus 60 and 100,
      // wrapped at 360. Changing this value does not move those bounds.
      runwayAlignment = 41;//for line ups

      // Prefix for every route-specific lookup, for example "Arr_04R/ld". Each named child must
      // exist and be active in the scene. Otherwise GameObject.Find returns null and reading
      // .transform throws a NullReferenceException.
      path = "Arr_04R";

      // ld, lb, finalLb, rd, rb and finalRb keep the scene object's own y. The ground points from
      // final onward replace y with aircraft.elevation.
      pathPoint = GameObject.Find(path + "/ld").transform;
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
      // From here on, route points take aircraft.elevation as their height, using its value before
      // Awake sets it to 0. Their x and z come from the scene object.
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


      // The four hold and past-hold pairs are built the same way as the other ground points, from
      // the route's own objects.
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


      // outer1 to outer18 and inner1 to inner13 are looked up under "all", not under path, so
      // these lookups do not depend on the route. They keep the scene object's y.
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


      // inner2 to inner7 are the taxi links that addGateWaypoints places before a gate's align and
      // stop points.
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


      // Gate align points sit at aircraft elevation, like the other ground points.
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


      // The stop x and z are shifted by AdjustPositionByAngle from the aircraft type and a
      // per-gate literal. The y is aircraft elevation. The same literal goes to both the X and the
      // Z call, so change them together. Gates 1 to 3 share 303f, 4 and 5 share 24f, 6 to 8 share
      // 105f, 9 uses 211f, 10 and 11 share 270f, and 12 uses 319f.
      pathPoint = GameObject.Find("all/gateStop1").transform;
      gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);

      pathPoint = GameObject.Find("all/gateStop2").transform;
      gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);

      pathPoint = GameObject.Find("all/gateStop3").transform;
      gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 303f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 303f), pathPoint.name);

      pathPoint = GameObject.Find("all/gateStop4").transform;
      gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);

      pathPoint = GameObject.Find("all/gateStop5").transform;
      gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 24f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 24f), pathPoint.name);

      pathPoint = GameObject.Find("all/gateStop6").transform;
      gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);

      pathPoint = GameObject.Find("all/gateStop7").transform;
      gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);

      pathPoint = GameObject.Find("all/gateStop8").transform;
      gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 105f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 105f), pathPoint.name);

      pathPoint = GameObject.Find("all/gateStop9").transform;
      gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 211f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 211f), pathPoint.name);

      pathPoint = GameObject.Find("all/gateStop10").transform;
      gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);

      pathPoint = GameObject.Find("all/gateStop11").transform;
      gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 270f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 270f), pathPoint.name);

      pathPoint = GameObject.Find("all/gateStop12").transform;
      gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 319f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 319f), pathPoint.name);



      // The three cross-twice points come from the route's own objects at aircraft elevation.
      pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
      offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
      dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

      pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
      cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);



      // A new list replaces any earlier one, so the circuit points added next are its first
      // entries.
      waypointList = new List<Waypoint>();


      // This must run before checkForCone, which removes entries from index 0. At that point the
      // list holds only what addNearestCircuitPointsToList added. If fewer entries are present
      // than checkForCone removes (one or two), RemoveAt throws ArgumentOutOfRangeException.
      addNearestCircuitPointsToList();
      checkForCone();
      // These are appended after the trim, so in Awake checkForCone never removes any of them.
      // Their order is the order the list holds: final legs, threshold, rollout and exit points,
      // turns, then the parking queue.
      Waypoint[] waypointArray = {
         final,
         final2,
         final3,
         threshold,
         delayDeceleration,
         decelerateForExit,
         exit,
         makeAircraftATaxiIn,
         turn1,
         turn2,
         parkingQueue
         };

      waypointList.AddRange(waypointArray);

      // This reset comes after every Waypoint that copied aircraft.elevation. Moving it above them
      // would change their y.
      aircraft.elevation = 0;
      aircraft.apron = 1;
      // runwayUsing matches the runway in path. The apron and crossing values are written for
      // other code to read.
      aircraft.runwayUsing = "04R";
      aircraft.runwayCrossing = "123";
      aircraft.runwayCrossing2 = "893";
      aircraft.runwayCrossing3 = "246";
   }

   /// <summary>
   /// Adds nothing to the base update; all per-frame behaviour comes from AircraftPath.
   /// </summary>
   protected override void Update()
   {
      base.Update();
   }

   /// <summary>
   /// Appends the points for aircraft.gate to the end of waypointList. For example, gate 6 adds
   /// inner2, inner3, inner4, inner5, gateAlign6 and gateStop6, which is six entries. A gate value
   /// not listed, such as 0 or 13, appends nothing. Each call appends again, so calling it twice
   /// duplicates the points.
   /// </summary>
   public override void addGateWaypoints()
   {
      switch (aircraft.gate)
      {
         // Gates 1 to 3 need no inner taxi links and go straight to their align and stop points.
         case 1:
            waypointList.Add(gateAlign1);
            waypointList.Add(gateStop1);
            break;
         case 2:
            waypointList.Add(gateAlign2);
            waypointList.Add(gateStop2);
            break;
         case 3:
            waypointList.Add(gateAlign3);
            waypointList.Add(gateStop3);
            break;
         // From gate 4 to gate 8, each gate adds one more inner link: gate 4 ends at inner3 and
         // gate 8 at inner7. Gate 9 uses the same chain as gate 8.
         case 4:
            waypointList.Add(inner2);
            waypointList.Add(inner3);
            waypointList.Add(gateAlign4);
            waypointList.Add(gateStop4);
            break;
         case 5:
            waypointList.Add(inner2);
            waypointList.Add(inner3);
            waypointList.Add(inner4);
            waypointList.Add(gateAlign5);
            waypointList.Add(gateStop5);
            break;
         case 6:
            waypointList.Add(inner2);
            waypointList.Add(inner3);
            waypointList.Add(inner4);
            waypointList.Add(inner5);
            waypointList.Add(gateAlign6);
            waypointList.Add(gateStop6);
            break;
         case 7:
            waypointList.Add(inner2);
            waypointList.Add(inner3);
            waypointList.Add(inner4);
            waypointList.Add(inner5);
            waypointList.Add(inner6);
            waypointList.Add(gateAlign7);
            waypointList.Add(gateStop7);
            break;
         case 8:
            waypointList.Add(inner2);
            waypointList.Add(inner3);
            waypointList.Add(inner4);
            waypointList.Add(inner5);
            waypointList.Add(inner6);
            waypointList.Add(inner7);
            waypointList.Add(gateAlign8);
            waypointList.Add(gateStop8);
            break;
         case 9:
            waypointList.Add(inner2);
            waypointList.Add(inner3);
            waypointList.Add(inner4);
            waypointList.Add(inner5);
            waypointList.Add(inner6);
            waypointList.Add(inner7);
            waypointList.Add(gateAlign9);
            waypointList.Add(gateStop9);
            break;
         // Gates 10 to 12 use the same inner2 to inner5 chain as gate 6, then go to their own
         // align and stop points.
         case 10:
            waypointList.Add(inner2);
            waypointList.Add(inner3);
            waypointList.Add(inner4);
            waypointList.Add(inner5);
            waypointList.Add(gateAlign10);
            waypointList.Add(gateStop10);
            break;
         case 11:
            waypointList.Add(inner2);
            waypointList.Add(inner3);
            waypointList.Add(inner4);
            waypointList.Add(inner5);
            waypointList.Add(gateAlign11);
            waypointList.Add(gateStop11);
            break;
         case 12:
            waypointList.Add(inner2);
            waypointList.Add(inner3);
            waypointList.Add(inner4);
            waypointList.Add(inner5);
            waypointList.Add(gateAlign12);
            waypointList.Add(gateStop12);
            break;
      }

   }

   /// <summary>
   /// Picks the flight phase and trims the front of waypointList from the value directPoint gives
   /// for final. Inside the outer bounds it removes two entries, inside the inner bounds one entry,
   /// and otherwise none. For example, a value of 50 removes two, 320 removes one, and 200 removes
   /// none and leaves the phase at downWind.
   /// </summary>
   public override void checkForCone()
   {
      // This is the default, and either trimming branch below overwrites it with baseLeg.
      aircraft.flightPhase = FlightPhase.downWind;
      // The bounds 341 and 101 are 41 minus and plus 60, wrapped at 360. The OR handles the wrap,
      // since the window crosses 0. For example, 350 passes because 350 > 341, and 90 passes
      // because 90 < 101.
      if (directPoint(final) > 341f || directPoint(final) < 101f)
      {
         //angled more than 60 degrees off runway heading, remove final legs
         waypointList.RemoveAt(0);
         // After the first RemoveAt the old second entry has shifted to index 0, so this removes
         // the original second entry.
         waypointList.RemoveAt(0);
         aircraft.flightPhase = FlightPhase.baseLeg;
      }
      else
      {
         // This is reached only outside the 60 window. The bounds 301 and 141 are 41 minus and
         // plus 100, so this branch covers the bands from 301 to 341 and from 101 to 141. For
         // example, 320 takes one removal.
         if (directPoint(final) > 301f || directPoint(final) < 141f)
         {
            waypointList.RemoveAt(0);
            aircraft.flightPhase = FlightPhase.baseLeg;
         }
      }
      // Cleared on every path through this method, whether or not anything was removed.
      aircraft.changingRunways = false;
   }
}
