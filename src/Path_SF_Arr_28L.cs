/*
 * Builds a landing and taxi route for the "Arr_28L" path in a Unity scene. On Awake it reads the
 * positions of named scene objects into Waypoint fields inherited from AircraftPath, then builds
 * waypointList in three steps: circuit points, trimmed by checkForCone, then a fixed final,
 * rollout and taxi sequence. Flight points keep their scene height, while ground points take the
 * aircraft's elevation. addGateWaypoints appends a taxi route chosen by aircraft.gate.
 * waypointList and aircraft are shared with the base class, so the order of calls in Awake
 * matters.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_SF_Arr_28L : AircraftPath {

  /// <summary>
  /// Scratch reference reused for every scene lookup in Awake. After Awake it holds only the last
  /// transform found ("all/gateStop12"), so no other code should read it as a meaningful point.
  /// </summary>
  private Transform pathPoint;

  public Path_SF_Arr_28L() {
  }

  /// <summary>
  /// Awake calls base.Go() rather than base.Awake(). The lookups below read aircraft.elevation and
  /// aircraft.aircraftType, so aircraft must already be usable when this method starts. Each
  /// GameObject.Find returns null when no active object matches the path, and reading .transform on
  /// that throws, so every named object must exist and be active in the scene.
  /// </summary>
  protected override void Awake() {
    base.Go();

    runwayAlignment = 296f;
    // Prefix for all route-specific lookups. For example, path + "/ld" gives "Arr_28L/ld", a child
    // of the "Arr_28L" object.
    path = "Arr_28L";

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

    pathPoint = GameObject.Find(path + "/parkingQueue").transform;
    parkingQueue = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

    // The outer and inner points are found under the shared "all" object, not under path, and they
    // keep their scene y.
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

    // Gate alignment points come from the shared "all" object but use aircraft.elevation for y,
    // like the route's ground points.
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
    // Gate stop x and z are each passed through AdjustPositionByAngle together with
    // aircraft.aircraftType and a fixed angle for that gate. The same angle is used for both axes.
    // Several gate pairs share an angle: 1 and 2 use 95, 5 and 6 use 231, 7 and 8 use 273, and 11
    // and 12 use 55. y is still aircraft.elevation.
    gateStop1 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 95f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 95f), pathPoint.name);
    pathPoint = GameObject.Find("all/gateStop2").transform;
    gateStop2 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 95f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 95f), pathPoint.name);
    pathPoint = GameObject.Find("all/gateStop3").transform;
    gateStop3 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 337f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 337f), pathPoint.name);
    pathPoint = GameObject.Find("all/gateStop4").transform;
    gateStop4 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 16f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 16f), pathPoint.name);
    pathPoint = GameObject.Find("all/gateStop5").transform;
    gateStop5 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 231f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 231f), pathPoint.name);
    pathPoint = GameObject.Find("all/gateStop6").transform;
    gateStop6 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 231f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 231f), pathPoint.name);
    pathPoint = GameObject.Find("all/gateStop7").transform;
    gateStop7 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 273f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 273f), pathPoint.name);
    pathPoint = GameObject.Find("all/gateStop8").transform;
    gateStop8 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 273f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 273f), pathPoint.name);
    pathPoint = GameObject.Find("all/gateStop9").transform;
    gateStop9 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 127f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 127f), pathPoint.name);
    pathPoint = GameObject.Find("all/gateStop10").transform;
    gateStop10 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 174f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 174f), pathPoint.name);
    pathPoint = GameObject.Find("all/gateStop11").transform;
    gateStop11 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 55f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 55f), pathPoint.name);
    pathPoint = GameObject.Find("all/gateStop12").transform;
    gateStop12 = new Waypoint(AdjustPositionByAngle.adjustGateStopX(pathPoint.position.x, aircraft.aircraftType, 55f), aircraft.elevation, AdjustPositionByAngle.adjustGateStopZ(pathPoint.position.z, aircraft.aircraftType, 55f), pathPoint.name);


    // A new list is created on every Awake, so no entries from earlier runs carry over. Everything
    // below adds to or removes from this instance.
    waypointList = new List<Waypoint>();

    addNearestCircuitPointsToList();

    checkForCone();
    // Fixed order after the circuit points: three final points, threshold, the two deceleration
    // points, exit, makeAircraftATaxiIn, turn1 and parkingQueue. Gate points are added later by
    // addGateWaypoints and therefore follow parkingQueue.
    waypointList.AddRange(new[] { final, final2, final3, threshold, delayDeceleration, decelerateForExit, exit, makeAircraftATaxiIn, turn1, parkingQueue });

    // Zeroed only after all ground waypoints are built. Moving this line earlier would change the
    // y of every ground point built with aircraft.elevation.
    aircraft.elevation = 0;
    aircraft.apron = 1;

    // Records 28L as the runway in use. The three crossing fields are all given the same value.
    aircraft.runwayUsing = "28L";
    aircraft.runwayCrossing = "99C";
    aircraft.runwayCrossing2 = "99C";
    aircraft.runwayCrossing3 = "99C";

  }

  /// <summary>
  /// Only forwards to the base Update; this class adds no per-frame behaviour.
  /// </summary>
  protected override void Update() {
    base.Update();
  }

  /// <summary>
  /// Appends the taxi route to the gate number in aircraft.gate. Gates 1 to 8 follow the outer
  /// points starting at outer7, and lower gate numbers run further along: gates 1 and 2 go to
  /// outer16, 3 and 4 to outer13, 5 and 6 to outer10, 7 to outer9, and 8 uses outer7 only. Gates 9
  /// to 12 start at inner10. Every handled gate ends with its own gateAlign point and then its
  /// gateStop point.
  /// </summary>
  public override void addGateWaypoints() {
    switch (aircraft.gate) {
      // Each Add appends to the end of the list, so the taxi points come after whatever the list
      // already holds. This method does not clear the list, so calling it twice appends the route
      // twice.
      case 1:
        waypointList.Add(outer7);
        waypointList.Add(outer8);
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
        waypointList.Add(outer7);
        waypointList.Add(outer8);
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
      case 3:
        waypointList.Add(outer7);
        waypointList.Add(outer8);
        waypointList.Add(outer9);
        waypointList.Add(outer10);
        waypointList.Add(outer11);
        waypointList.Add(outer12);
        waypointList.Add(outer13);
        waypointList.Add(gateAlign3);
        waypointList.Add(gateStop3);
        break;
      case 4:
        waypointList.Add(outer7);
        waypointList.Add(outer8);
        waypointList.Add(outer9);
        waypointList.Add(outer10);
        waypointList.Add(outer11);
        waypointList.Add(outer12);
        waypointList.Add(outer13);
        waypointList.Add(gateAlign4);
        waypointList.Add(gateStop4);
        break;
      case 5:
        waypointList.Add(outer7);
        waypointList.Add(outer8);
        waypointList.Add(outer9);
        waypointList.Add(outer10);
        waypointList.Add(gateAlign5);
        waypointList.Add(gateStop5);
        break;
      case 6:
        waypointList.Add(outer7);
        waypointList.Add(outer8);
        waypointList.Add(outer9);
        waypointList.Add(outer10);
        waypointList.Add(gateAlign6);
        waypointList.Add(gateStop6);
        break;
      case 7:
        waypointList.Add(outer7);
        waypointList.Add(outer8);
        waypointList.Add(outer9);
        waypointList.Add(gateAlign7);
        waypointList.Add(gateStop7);
        break;
      case 8:
        waypointList.Add(outer7);
        waypointList.Add(gateAlign8);
        waypointList.Add(gateStop8);
        break;
      case 9:
        // Gates 9 and 10 branch off after inner11. Gates 11 and 12 continue through inner12 and
        // inner13 first.
        waypointList.Add(inner10);
        waypointList.Add(inner11);
        waypointList.Add(gateAlign9);
        waypointList.Add(gateStop9);
        break;
      case 10:
        waypointList.Add(inner10);
        waypointList.Add(inner11);
        waypointList.Add(gateAlign10);
        waypointList.Add(gateStop10);
        break;
      case 11:
        waypointList.Add(inner10);
        waypointList.Add(inner11);
        waypointList.Add(inner12);
        waypointList.Add(inner13);
        waypointList.Add(gateAlign11);
        waypointList.Add(gateStop11);
        break;
      case 12:
        waypointList.Add(inner10);
        waypointList.Add(inner11);
        waypointList.Add(inner12);
        waypointList.Add(inner13);
        waypointList.Add(gateAlign12);
        waypointList.Add(gateStop12);
        break;
      // Any gate value outside 1 to 12, including 0 or a negative number, adds nothing and leaves
      // the list unchanged.
      default:
        break;
    }
  }

  /// <summary>
  /// Starts the aircraft in the downWind phase, then may skip one or two leading circuit points
  /// depending on directPoint(final). Values strictly between 236 and 356 remove two points.
  /// Otherwise, values above 196 or below 36 remove one point. Both of those cases set the phase to
  /// baseLeg, and any other value leaves downWind with nothing removed.
  /// </summary>
  public override void checkForCone() {
    aircraft.flightPhase = FlightPhase.downWind;

    // This range lies inside the "> 196" range of the else-if, so this check has to come first.
    // For example, 300 passes here and removes two points, while 210 fails here but passes the
    // else-if and removes one. At exactly 356 this test fails because the bound is strict, so the
    // else-if removes one point.
    if (directPoint(final) > 236f && directPoint(final) < 356f) {
      // Each RemoveAt(0) shifts the remaining entries forward, so two calls remove the first two
      // circuit points. This case needs at least two entries in the list, and the else-if needs at
      // least one, because RemoveAt(0) on an empty list throws ArgumentOutOfRangeException.
      waypointList.RemoveAt(0);
      waypointList.RemoveAt(0);
      aircraft.flightPhase = FlightPhase.baseLeg;
    } else if (directPoint(final) > 196f || directPoint(final) < 36f) {
      waypointList.RemoveAt(0);
      aircraft.flightPhase = FlightPhase.baseLeg;
    }

    // Cleared on every call, whichever branch ran.
    aircraft.changingRunways = false;
  }

}
