/*
 * Builds a one-point route when Awake runs. It finds "Arr_08R/goAroundEndOfPath", stores that
 * point at aircraft elevation as the only entry in waypointList, and sets both runway fields to
 * one value.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_MI_GoAround_08R : AircraftPath {
    private Transform pathPoint;

    public Path_MI_GoAround_08R() : base(){
        // nothing needed here
    }

    protected override void Awake() { 
        base.Go();
        path = "Arr_08R";

        //endOfPath
        pathPoint = GameObject.Find (path + "/goAroundEndOfPath").transform;
        // y comes from aircraft.elevation, not from the scene object.
        goAroundEndOfPath = new Waypoint(pathPoint.position.x,
            aircraft.elevation, pathPoint.position.z, pathPoint.name);

        waypointList = new List<Waypoint> ();

        waypointList.Add (goAroundEndOfPath);

        aircraft.runwayUsing = "99C";
        aircraft.runwayCrossing = "99C";
    }
}
