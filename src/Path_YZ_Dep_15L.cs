/*
 * Turns the positions of named scene objects into Waypoint values and assembles them into the
 * inherited waypointList that makes up one aircraft's route for the path named Dep_15L. Awake
 * first calls base.Go. It then reads every point through the shared pathPoint field and picks one
 * of two end points at random. It fills the list in two parts: addGateWaypoints appends a segment
 * chosen by aircraft.gate, then a fixed sequence runs from turn1 to the chosen end point. Awake
 * also writes runway strings and a crossing flag onto aircraft, and setFlightPhase sets the
 * aircraft's phase to taxiShort.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Subclass of AircraftPath that fills the inherited waypoint fields, waypointList and aircraft
/// settings for the Dep_15L path by overriding Awake, addGateWaypoints and setFlightPhase.
/// </summary>
public class Path_YZ_Dep_15L : AircraftPath
{
    /// <summary>
    /// Scratch reference reused by every lookup in Awake. Each assignment replaces the previous
    /// transform, and only its position and name are copied out, so after Awake it just holds the
    /// last object looked up, endOfPath2.
    /// </summary>
    private Transform pathPoint;

    public Path_YZ_Dep_15L()
    {
    }

    // initialize all of the waypoints before the display starts
    protected override void Awake()
    {
        // Runs before any point is read, so whatever base.Go prepares is in place before the lines
        // below read aircraft.elevation and aircraft.gate and write the inherited fields.
        base.Go();

        // Fixed value stored on the inherited runwayAlignment field; nothing in this class reads
        // it again.
        runwayAlignment = 136f;

        // waypoints for pushback
        path = "Dep_15L";

        // Gate points sit under the shared "all" parent, so these lookups ignore path.
        // GameObject.Find returns null when no active object matches, and the .transform access
        // then throws. A renamed or disabled scene object therefore stops Awake at that line,
        // leaving every later waypoint, the list and the aircraft settings unset.
        pathPoint = GameObject.Find("all/pushbackStop1").transform;
        // The Waypoint receives plain float copies of x, y and z plus the object's name. Moving
        // the scene object after Awake therefore does not move the waypoint. pushbackStopN becomes
        // the first list entry for gate N in addGateWaypoints.
        pushbackStop1 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop2").transform;
        pushbackStop2 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop3").transform;
        pushbackStop3 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop4").transform;
        pushbackStop4 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop5").transform;
        pushbackStop5 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop6").transform;
        pushbackStop6 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop7").transform;
        pushbackStop7 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop8").transform;
        pushbackStop8 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop9").transform;
        pushbackStop9 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop10").transform;
        pushbackStop10 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop11").transform;
        pushbackStop11 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/pushbackStop12").transform;
        pushbackStop12 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        // waypoints for taxi routes
        pathPoint = GameObject.Find("all/outer1").transform;
        // Taxi points keep the marker object's own y value, unlike the path-specific points
        // further down, whose height is replaced by aircraft.elevation.
        outer1 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer2").transform;
        outer2 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer3").transform;
        outer3 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer4").transform;
        outer4 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer5").transform;
        outer5 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer6").transform;
        outer6 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer7").transform;
        outer7 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer8").transform;
        outer8 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer9").transform;
        outer9 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer10").transform;
        outer10 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer11").transform;
        outer11 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer12").transform;
        outer12 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer13").transform;
        outer13 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer14").transform;
        outer14 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer15").transform;
        outer15 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer16").transform;
        outer16 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer17").transform;
        outer17 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer18").transform;
        outer18 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer19").transform;
        outer19 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer20").transform;
        outer20 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer21").transform;
        outer21 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer22").transform;
        outer22 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer23").transform;
        outer23 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer24").transform;
        outer24 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer25").transform;
        outer25 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer26").transform;
        outer26 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer27").transform;
        outer27 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer28").transform;
        outer28 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/outer29").transform;
        outer29 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        // Inner points follow the same pattern under "all"; addGateWaypoints draws on inner1,
        // inner3 and inner12, depending on the gate.
        pathPoint = GameObject.Find("all/inner1").transform;
        inner1 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner2").transform;
        inner2 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner3").transform;
        inner3 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner4").transform;
        inner4 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner5").transform;
        inner5 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner6").transform;
        inner6 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner7").transform;
        inner7 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner8").transform;
        inner8 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner9").transform;
        inner9 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner10").transform;
        inner10 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner11").transform;
        inner11 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner12").transform;
        inner12 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find("all/inner13").transform;
        inner13 = new Waypoint(pathPoint.position.x, pathPoint.position.y,
            pathPoint.position.z, pathPoint.name);

        // From here on, lookups use the path string as the parent name, so these markers must sit
        // under an object named by path. Changing path redirects every lookup below, while the
        // gate and taxi lookups above stay fixed.
        pathPoint = GameObject.Find(path + "/turn1").transform;
        // The marker's y is dropped and aircraft.elevation is used instead, so every path-specific
        // point lies at one common height whatever the height of its scene object.
        turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn2").transform;
        turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn3").transform;
        turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turn4").transform;
        turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/holdForOther2").transform;
        holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform;
        pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        // Of the hold pairs, holdForOther3 and pastHoldForOther3 are the ones placed in the fixed
        // sequence below, where they sit between turn1 and turn2.
        pathPoint = GameObject.Find(path + "/holdForOther3").transform;
        holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
        pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/holdForOther4").transform;
        holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;
        pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        // In the fixed sequence this pair follows turn2 and comes just before turnToLineUp and
        // lineUp.
        pathPoint = GameObject.Find(path + "/holdShortLine").transform;
        holdShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
        pastHoldShortLine = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
        turnToLineUp = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/lineUp").transform;
        lineUp = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/accelerate").transform;
        accelerate = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        // All three rotate points go into the list after accelerate, in the order s, m, l, so
        // every list Awake builds contains all three.
        pathPoint = GameObject.Find(path + "/rotate_s").transform;
        rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/rotate_m").transform;
        rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/rotate_l").transform;
        rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/departureTurn").transform;
        departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        // Both end points are built, but only the one copied into endOfPath below ends up in the
        // list.
        pathPoint = GameObject.Find(path + "/endOfPath1").transform;
        endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        pathPoint = GameObject.Find(path + "/endOfPath2").transform;
        endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation,
            pathPoint.position.z, pathPoint.name);

        // Random.value lies between 0 and 1, so each end point is taken about half the time. For
        // example, a draw of 0.3 selects endOfPath1 and a draw of 0.7 selects endOfPath2. The
        // choice is made once per Awake and stays fixed for this instance.
        if (Random.value < 0.5f)
        {
            endOfPath = endOfPath1;
        }
        else
        {
            endOfPath = endOfPath2;
        }

        // A fresh list replaces any earlier one. It must exist before addGateWaypoints runs,
        // because that method only calls Add on it.
        waypointList = new List<Waypoint>();
        // Called before the AddRange below so that the gate segment comes first in list order and
        // the fixed sequence follows it.
        addGateWaypoints();

        // Fourteen entries shared by every gate. Traced for gate 5: addGateWaypoints adds
        // pushbackStop5, outer13 and outer15, then these 14 follow, giving 17 entries with
        // endOfPath last. endOfPath must be chosen before this line, since the array takes the
        // value it holds at this point.
        Waypoint[] waypoints = { turn1, holdForOther3, pastHoldForOther3, turn2,
            holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate,
            rotate_s, rotate_m, rotate_l, departureTurn, endOfPath};
        // AddRange appends the array in its own order after the gate segment.
        waypointList.AddRange(waypoints);
        
		// other runways in use/crossing
		aircraft.runwayUsing = "15L";
		// The three crossing fields all get the same "23" string, and runwayUsing is set just
		// above. This class only writes these values; it never reads them.
		aircraft.runwayCrossing = "23";
		aircraft.runwayCrossing2 = "23";
		aircraft.runwayCrossing3 = "23";
		// Set to true alongside the crossing strings, as the last step of Awake.
		aircraft.offerCrossTwice = true;

    }
    
    /// <summary>
    /// Appends the gate's opening segment to waypointList. It needs the list created and the
    /// pushbackStop, inner and outer fields already built, which Awake does before calling it. Each
    /// case starts with that gate's own pushbackStop and ends with outer15, so for gates 1 to 12
    /// the fixed sequence follows straight after outer15. A gate outside 1 to 12 matches no case
    /// and adds nothing, so the list then starts directly at turn1.
    /// </summary>
    public override void addGateWaypoints()
    {
        switch (aircraft.gate)
        {
            // Gates 1 and 2 share the same four taxi points after their pushback stop; only the
            // first entry differs. Gate 3 instead joins outer9 by way of inner3 and outer7.
            case 1:
                waypointList.Add(pushbackStop1);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                waypointList.Add(outer9);
                waypointList.Add(outer15);
                break;
            case 2:
                waypointList.Add(pushbackStop2);
                waypointList.Add(inner1);
                waypointList.Add(outer1);
                waypointList.Add(outer9);
                waypointList.Add(outer15);
                break;
            case 3:
                waypointList.Add(pushbackStop3);
                waypointList.Add(inner3);
                waypointList.Add(outer7);
                waypointList.Add(outer9);
                waypointList.Add(outer15);
                break;
            case 4:
                // Gates 4 to 8 each reach outer15 through a single intermediate point. For
                // example, gate 4 runs pushbackStop4, outer29, outer15, and gates 6 and 7 both
                // pass outer14.
                waypointList.Add(pushbackStop4);
                waypointList.Add(outer29);
                waypointList.Add(outer15);
                break;
            case 5:
                waypointList.Add(pushbackStop5);
                waypointList.Add(outer13);
                waypointList.Add(outer15);
                break;
            case 6:
                waypointList.Add(pushbackStop6);
                waypointList.Add(outer14);
                waypointList.Add(outer15);
                break;
            case 7:
                waypointList.Add(pushbackStop7);
                waypointList.Add(outer14);
                waypointList.Add(outer15);
                break;
            case 8:
                waypointList.Add(pushbackStop8);
                waypointList.Add(outer25);
                waypointList.Add(outer15);
                break;
            // Gates 9 and 10 go from their pushback stop straight to outer15, giving two-entry
            // segments, the shortest in this switch.
            case 9:
                waypointList.Add(pushbackStop9);
                waypointList.Add(outer15);
                break;
            case 10:
                waypointList.Add(pushbackStop10);
                waypointList.Add(outer15);
                break;
            // Gate 11 passes inner12 before reaching outer15.
            case 11:
                waypointList.Add(pushbackStop11);
                waypointList.Add(inner12);
                waypointList.Add(outer15);
                break;
            case 12:
                waypointList.Add(pushbackStop12);
                waypointList.Add(inner12);
                waypointList.Add(inner12);
                waypointList.Add(outer15);    
                break;
        }
    }

    /// <summary>
    /// Only sets the aircraft's phase to taxiShort. Awake does not call it, so the phase changes
    /// only when this override is invoked from elsewhere.
    /// </summary>
    public override void setFlightPhase()
    {
        aircraft.flightPhase = FlightPhase.taxiShort;
    }
}
