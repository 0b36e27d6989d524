/*
 * Gives a go-around from the Arr_22L approach a one-point route. After Go(), it builds
 * goAroundEndOfPath from that path's marker at aircraft elevation and sets both runway fields to
 * "99C".
 */
using UnityEngine;

public class Path_CH_GoAround_22L : AircraftPath
{
    Transform pathPoint;
    public Path_CH_GoAround_22L()
    {
        
    }

    protected override void Awake()
    {
        Go();

        path = "Arr_22L";

        pathPoint = GameObject.Find(path + "/goAroundEndOfPath").transform;
        goAroundEndOfPath = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

        waypointList = new System.Collections.Generic.List<Waypoint>();
        waypointList.Add(goAroundEndOfPath);
        aircraft.runwayUsing = "99C";
        aircraft.runwayCrossing = "99C";
    }
}
