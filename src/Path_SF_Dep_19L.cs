/*
 * Builds the ordered list of waypoints an aircraft follows on the Dep_19L path, starting at its
 * gate and ending at one of two end points. Awake first calls Go, then finds named scene markers
 * and turns each into a Waypoint, picks the end point at random, and fills waypointList. The gate
 * part comes from addGateWaypoints and the shared route is appended after it. Awake then writes
 * runway labels onto aircraft, and setFlightPhase sets the aircraft's phase. Awake reads
 * aircraft.elevation and aircraft.gate, so aircraft must already be reachable when Awake runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_SF_Dep_19L: AircraftPath
{
    /// <summary>
    /// A scratch reference reused for every marker lookup in Awake. After Awake it only holds the
    /// last marker found, cancelCrossTwice, and nothing in this class reads it later.
    /// </summary>
    Transform pathPoint;
    /// <summary>
    /// Does no setup. All fields are filled in Awake, so a path object read before Awake has run
    /// still has empty waypoints and no list.
    /// </summary>
    public Path_SF_Dep_19L()
    {
        
    }
    // Use this for initialization
    protected override void Awake()
    {
        // Go runs before any marker lookup and before aircraft is read further down.
        Go();
        runwayAlignment = 206f;
        // Every route-specific lookup below builds its search path as path + "/name". This must
        // therefore be set before them, and the scene needs an object with this exact name holding
        // the route markers.
        path = "Dep_19L";

        //waypoints that are always used
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // Shared markers under "all" keep the scene's x, y and z as they are. GameObject.Find
        // returns null when no object matches, and reading .transform on that null throws. A
        // renamed or missing marker stops Awake at that line, and nothing after it gets set.
        pushbackStop1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/pushbackStop2").transform;
        pushbackStop2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/pushbackStop3").transform;
        pushbackStop3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/pushbackStop4").transform;
        pushbackStop4 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/pushbackStop5").transform;
        pushbackStop5 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/pushbackStop6").transform;
        pushbackStop6 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/pushbackStop7").transform;
        pushbackStop7 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/pushbackStop8").transform;
        pushbackStop8 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/pushbackStop9").transform;
        pushbackStop9 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/pushbackStop10").transform;
        pushbackStop10 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/pushbackStop11").transform;
        pushbackStop11 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find("all/pushbackStop12").transform;
        pushbackStop12 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

        // The outer markers are read the same way as the pushback stops and keep their scene
        // height. addGateWaypoints draws on outer1 to outer9 only.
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

        // The inner markers are read the same way. addGateWaypoints draws on inner1 to inner8
        // only.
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



        // From here on, markers come from under the path object, not "all", and the y value is
        // aircraft.elevation, not the marker's own height. Every route point therefore sits at one
        // common height, and moving a marker up or down in the scene has no effect on it.
        pathPoint = GameObject.Find(path + "/turn1").transform;
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        
        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // Each hold point is paired with a "past" point right after it. wa keeps each pair next to
        // each other, in hold-then-past order.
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
        // holdShortLine and pastHoldShortLine follow the same hold-then-past pairing as the
        // holdForOther points. In wa they come right before turnToLineUp and lineUp.
        pathPoint = GameObject.Find(path + "/holdShortLine").transform;
        holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
        pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
        turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/lineUp").transform;
        lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/accelerate").transform;
        accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        
        // All three rotate points are built, and all three go into the list in the order s, m, l.
        // None is chosen over the others here.
        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        // endOfPath1 and endOfPath2 are both built, but only the one picked below ends up in
        // waypointList.
        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        // These two markers are built like the others but are not placed in waypointList here.
        // They stay reachable only through their fields.
        pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
        dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
        pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
        cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        //randomly choose where the aircraft will end path
        if(Random.value < 0.5f)
        {
            // Random.value returns a float from 0 to 1, so each end point is chosen about half the
            // time. For example, 0.37 picks endOfPath1, while 0.5 or higher picks endOfPath2. The
            // pick must happen before wa is built, because wa stores whatever endOfPath holds at
            // that moment.
            endOfPath = endOfPath1;
        }
        else
        {
            endOfPath = endOfPath2;
        }

        // A new list is made on each Awake, so waypoints never carry over from an earlier run. It
        // must exist before addGateWaypoints, which only appends to it and would fail on a null
        // list.
        waypointList = new List<Waypoint>();
        // The gate leg goes in first, so the route runs from the gate's pushback stop onto the
        // shared taxi route that begins at turn1.
        addGateWaypoints();
        
        //add waypoints that all aircraft use along this path
        Waypoint[] wa = { turn1, turn2,
                                holdForOther1, pastHoldForOther1,
                                holdForOther2, pastHoldForOther2,
                                turn3, turn4,
                                holdForOther3, pastHoldForOther3,
                                holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate,
                                rotate_s, rotate_m, rotate_l, departureTurn, endOfPath
                            };
        // AddRange appends the 20 entries in array order, and that order is the order of the
        // route. Gate 3 adds 6 gate entries (pushbackStop3 and inner4 to inner8), so its full list
        // has 26 entries and ends with the chosen endOfPath.
        waypointList.AddRange(wa);


        // These labels are written only after waypointList is complete, and nothing in Awake reads
        // them back. runwayCrossing3 and runwayCrossing4 both hold "19R".
        aircraft.runwayUsing = "19L";
        aircraft.runwayCrossing = "10R";
        aircraft.runwayCrossing2 = "10L";
        aircraft.runwayCrossing3 = "19R";
        aircraft.runwayCrossing4 = "19R";
        // Set to true here on every Awake. This is set next to the crossing labels, and nothing in
        // this class reads it.
        aircraft.offerCrossTwice = true;

    }
    /// <summary>
    /// Adds waypoints that are specific to the gate the aircraft is at. These are added before the main set of path waypoints
    /// </summary>
    public override void addGateWaypoints()
    {
            // Only gates 1 to 12 add anything. Any other gate value matches no case, so the list
            // starts straight at turn1 with no pushback stop. Each case adds its gate's own
            // pushback stop first, then a run of outer or inner markers in rising order.
            switch (aircraft.gate)
            {
                // Gates 1 and 2 take the full inner run, inner1 to inner8, after their pushback
                // stop. Each adds 9 entries.
                case 1:
                    waypointList.Add(pushbackStop1);
                    waypointList.Add(inner1);
                    waypointList.Add(inner2);
                    waypointList.Add(inner3);
                    waypointList.Add(inner4);
                    waypointList.Add(inner5);
                    waypointList.Add(inner6);
                    waypointList.Add(inner7);
                    waypointList.Add(inner8);
                    break;
                case 2:
                    waypointList.Add(pushbackStop2);
                    
                    waypointList.Add(inner1);
                    waypointList.Add(inner2);
                    waypointList.Add(inner3);
                    waypointList.Add(inner4);
                    waypointList.Add(inner5);
                    waypointList.Add(inner6);
                    waypointList.Add(inner7);
                    waypointList.Add(inner8);
                    break;
                // Gate 3 joins the inner run at inner4 and gate 4 at inner5, while gate 5 goes
                // straight to inner8. Every inner-side gate ends on inner8 before turn1, so the
                // list has no break between inner8 and the shared route.
                case 3:
                    waypointList.Add(pushbackStop3);
           
                    waypointList.Add(inner4);
                    waypointList.Add(inner5);
                    waypointList.Add(inner6);
                    waypointList.Add(inner7);
                    waypointList.Add(inner8);
                    break;
                case 4:
                    waypointList.Add(pushbackStop4);
                 
                    waypointList.Add(inner5);
                    waypointList.Add(inner6);
                    waypointList.Add(inner7);
                    waypointList.Add(inner8);
                    break;
                case 5:
                    waypointList.Add(pushbackStop5);
           
                    waypointList.Add(inner8);
                    break;
                // Gate 6 is the only case that uses outer9, and it adds just that one marker after
                // its pushback stop.
                case 6:
                    waypointList.Add(pushbackStop6);
             
                    waypointList.Add(outer9);
                    break;
                // Gate 7 adds only its pushback stop. The next entry in the list is turn1.
                case 7:
                    waypointList.Add(pushbackStop7);
                    
                    break;
                case 8:

                    // Gate 8 likewise adds only its pushback stop before turn1.
                    waypointList.Add(pushbackStop8);
                    break;
                case 9:
                    // The outer-side gates join the same rising outer run at different points and
                    // all end on outer8. Gate 9 starts at outer6, gate 10 at outer5, gate 11 at
                    // outer2 and gate 12 at outer1. Gate 9 adds 4 entries in total.
                    waypointList.Add(pushbackStop9);
               
                    waypointList.Add(outer6);
                    waypointList.Add(outer7);
                    waypointList.Add(outer8);
                    break;
                case 10:
                    waypointList.Add(pushbackStop10);
                 
                    // Gate 10 adds 5 entries: its pushback stop and outer5 to outer8.
                    waypointList.Add(outer5);
                    waypointList.Add(outer6);
                    waypointList.Add(outer7);
                    waypointList.Add(outer8);
                    break;
                case 11:
                    waypointList.Add(pushbackStop11);
              
                    
                    // Gate 11 adds 8 entries: its pushback stop and outer2 to outer8.
                    waypointList.Add(outer2);
                    waypointList.Add(outer3);
                    waypointList.Add(outer4);
                    waypointList.Add(outer5);
                    waypointList.Add(outer6);
                    waypointList.Add(outer7);
                    waypointList.Add(outer8);
                    break;
                case 12:
                    waypointList.Add(pushbackStop12);
                
                    // Gate 12 takes the longest outer run, 9 entries from pushbackStop12 through
                    // outer1 to outer8.
                    waypointList.Add(outer1);
                    waypointList.Add(outer2);
                    waypointList.Add(outer3);
                    waypointList.Add(outer4);
                    waypointList.Add(outer5);
                    waypointList.Add(outer6);
                    waypointList.Add(outer7);
                    waypointList.Add(outer8);
                    break;


            }

    }

    /// <summary>
    /// No condition is checked. Each call sets the aircraft's phase to taxiShort, whatever the
    /// aircraft's current phase or place on the route.
    /// </summary>
    public override void setFlightPhase()
    {

            aircraft.flightPhase = FlightPhase.taxiShort;

    }

}
