/*
 * Builds the taxi-out and takeoff route for a departure from the scene markers grouped under
 * "Dep_24" and stores it in waypointList. Awake reads each marker's world position into a Waypoint
 * field and picks one of two end points at random. It then assembles the list as the gate's
 * pushback stop and turn, followed by a shared chain from turn4 to the chosen end point.
 * setFlightPhase marks the aircraft as taxiing out.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_LU_Dep_24 : AircraftPath {
	private Transform pathPoint;
	
	protected override void Awake() {
		// Called first, ahead of every read of aircraft in this method.
		base.Go ();
		runwayAlignment = 266;		//in degrees
		
		path = "Dep_24";
		
		// GameObject.Find returns null when no active object has this path, so a missing or
		// inactive marker makes the .transform access throw and stops Awake.
		pathPoint = GameObject.Find(path + "/pushbackStop1").transform;
		pushbackStop1 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/pushbackStop2").transform;
		pushbackStop2 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/pushbackStop3").transform;
		pushbackStop3 = new Waypoint(pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/turn1").transform;
		// The pushback stops keep the marker's own height. From turn1 on, the height is replaced
		// with aircraft.elevation, so the taxi and runway points share one level.
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/turn4").transform;	
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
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

		pathPoint = GameObject.Find(path + "/rotate_s").transform;			
		rotate_s = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/departureTurn").transform;
		departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
				
		pathPoint = GameObject.Find(path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		// Random.value lies in [0, 1], so each end point is chosen about half the time. For
		// example, 0.3 gives endOfPath1 and 0.5 gives endOfPath2.
		if (Random.value < 0.5f) {
			endOfPath = endOfPath1;
		} else {
			endOfPath = endOfPath2;
		}
		
		waypointList = new List<Waypoint>();
		
		// Must run after the list is created and before AddRange, so the gate's two points come
		// first. A gate other than 1, 2 or 3 adds nothing, and the route then starts at turn4.
		addGateWaypoints();
		
		Waypoint[] tempArray = { turn4, holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, departureTurn, endOfPath };
		waypointList.AddRange(tempArray);
		
		aircraft.runwayUsing = "24";
		aircraft.runwayCrossing = "35";
	}

	/// <summary>
	/// Adds two points per gate, the pushback stop and then that gate's turn, ahead of the shared
	/// turn4.
	/// </summary>
	public override void addGateWaypoints() {
		switch (aircraft.gate) {
		case 1:
			{
				waypointList.Add(pushbackStop1);
				waypointList.Add(turn1);
				break;
			}
		case 2:
			{
				waypointList.Add(pushbackStop2);
				waypointList.Add(turn2);
				break;
			}
		case 3:
			{
				waypointList.Add(pushbackStop3);
				waypointList.Add(turn3);
				break;
			}
		}
	}

	public override void setFlightPhase() {
		aircraft.flightPhase = FlightPhase.taxiOut;
	}
}
