/*
 * Builds the ordered route an aircraft follows from its gate to runway "23" and out along the
 * departure, by reading marker objects from the scene when Awake runs. Awake calls base.Go first,
 * then turns each marker Transform into a Waypoint. Shared gate-area markers come from under
 * "all/", and route markers come from under the object named by path. Route markers get
 * aircraft.elevation as their height. It then picks one of two end points at random, lets
 * addGateWaypoints append the leg for the aircraft's gate, and appends the fixed runway sequence,
 * so the list order is the visiting order. It also writes runway details onto the aircraft, and
 * setFlightPhase marks it as taxiing out.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Fields such as waypointList, aircraft, path and every named Waypoint used below are not declared
/// in this class, so they are inherited from AircraftPath and shared with it.
/// </summary>
public class Path_YZ_Dep_23: AircraftPath {
  
  /// <summary>
  /// Scratch reference reused for every scene lookup in Awake; after Awake it still points at the
  /// last marker found, endOfPath2.
  /// </summary>
  Transform pathPoint;
  
  /// <summary>
  /// Does no setup itself; all waypoints and aircraft settings are filled in by Awake.
  /// </summary>
  public Path_YZ_Dep_23 () {}
  
  /// <summary>
  /// Reads aircraft.elevation and aircraft.gate but never assigns aircraft, so whatever base.Go or
  /// earlier setup does must leave aircraft set before these reads, or the first route lookup
  /// throws.
  /// </summary>
  protected override void Awake () {
    base.Go ();
    // Stored on the inherited field as given; nothing in this class reads it back.
    runwayAlignment = 226f;
    // Must be set before the route lookups, because each one builds its scene path from it, for
    // example path + "/turn1" gives "Dep_23/turn1".
    path = "Dep_23";
    
    //all PushbackStop waypoints (numbered for all gates)
    pathPoint = GameObject.Find ("all/pushbackStop1").transform;
    // GameObject.Find returns null when no active object matches, and reading .transform on null
    // throws, which stops the rest of Awake. Gate-area markers keep their own scene height, unlike
    // the route markers below.
    pushbackStop1 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/pushbackStop2").transform;
    pushbackStop2 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/pushbackStop3").transform;
    pushbackStop3 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/pushbackStop4").transform;
    pushbackStop4 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/pushbackStop5").transform;
    pushbackStop5 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/pushbackStop6").transform;
    pushbackStop6 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/pushbackStop7").transform;
    pushbackStop7 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/pushbackStop8").transform;
    pushbackStop8 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/pushbackStop9").transform;
    pushbackStop9 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/pushbackStop10").transform;
    pushbackStop10 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/pushbackStop11").transform;
    pushbackStop11 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/pushbackStop12").transform;
    pushbackStop12 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    
    //all outer waypoints (numbered)
    pathPoint = GameObject.Find ("all/outer1").transform;
    // Outer taxiway markers are copied the same way, keeping their scene x, y and z. Only the ones
    // named in addGateWaypoints end up in the route.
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
    pathPoint = GameObject.Find ("all/outer17").transform;
    outer17 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer18").transform;
    outer18 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer19").transform;
    outer19 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer20").transform;
    outer20 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer21").transform;
    outer21 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer22").transform;
    outer22 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer23").transform;
    outer23 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer24").transform;
    outer24 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer25").transform;
    outer25 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer26").transform;
    outer26 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer27").transform;
    outer27 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer28").transform;
    outer28 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find ("all/outer29").transform;
    outer29 = new Waypoint (pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
    
    //all inner waypoints (numbered)
    pathPoint = GameObject.Find ("all/inner1").transform;
    // Inner markers follow the same pattern. addGateWaypoints picks from them for gates 1, 2, 3
    // and 12.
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

    //all main path waypoints
    pathPoint = GameObject.Find (path + "/turn1").transform;
    // Route markers take only x and z from the scene and replace y with aircraft.elevation, so
    // every route point sits at one height; a marker at (10, 3, 40) with elevation 0 becomes (10,
    // 0, 40).
    turn1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find (path + "/turn2").transform;
    turn2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find (path + "/turn3").transform;
    turn3 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find (path + "/turn4").transform;
    turn4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

    // Each holding point is paired with a point just beyond it, read the same way as the turns.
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
    pathPoint = GameObject.Find (path + "/holdForOther4").transform;
    holdForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find (path + "/pastHoldForOther4").transform;
    pastHoldForOther4 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
   
    // These two become the first fixed entries appended after the gate leg, so every aircraft
    // reaches them straight from outer16, or first if its gate matched no case.
    pathPoint = GameObject.Find (path + "/holdShortLine").transform;
    holdShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find (path + "/pastHoldShortLine").transform;
    pastHoldShortLine = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
   
    // Appended in this order, between the hold-short pair and the acceleration point.
    pathPoint = GameObject.Find (path + "/turnToLineUp").transform;
    turnToLineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find (path + "/lineUp").transform;
    lineUp = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    
    pathPoint = GameObject.Find (path + "/accelerate").transform;
    accelerate = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    
    // All three rotate points are appended in the order s, m, l, so the list passes through each
    // of them whatever the aircraft.
    pathPoint = GameObject.Find (path + "/rotate_s").transform;
    rotate_s = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find (path + "/rotate_m").transform;
    rotate_m = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find (path + "/rotate_l").transform;
    rotate_l = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    
    // Placed in the list after rotate_l and before the chosen end point.
    pathPoint = GameObject.Find (path + "/departureTurn").transform;
    departureTurn = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    
    //alternative short end waypoints
    pathPoint = GameObject.Find (path + "/endOfPath1").transform;
    // Both ends are built, but only the one picked below is added to the route.
    endOfPath1 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    pathPoint = GameObject.Find (path + "/endOfPath2").transform;
    endOfPath2 = new Waypoint (pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
    
    // Random.value lies between 0 and 1, so values under 0.5 pick endOfPath1 and anything from 0.5
    // upward picks endOfPath2. The choice is made once per Awake and is fixed for the aircraft's
    // whole run.
    if (Random.value < 0.5f) //50% chance of picking endOfPath1
    	endOfPath = endOfPath1;
    else
    	endOfPath = endOfPath2;
    
    //add the waypoints to the waypointList (note which waypoints are added and in what order)
    waypointList = new List<Waypoint> ();
    // Needs waypointList to exist already, and must run before the AddRange below so the gate leg
    // comes first in the list.
    addGateWaypoints ();
    
    // Array order is travel order. endOfPath is the randomly chosen end, so the fixed tail always
    // has ten entries.
    Waypoint[] nonGateWaypoints = new Waypoint[] {holdShortLine, pastHoldShortLine, turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l, departureTurn, endOfPath};
    waypointList.AddRange (nonGateWaypoints);
    
    // The literal is stored as given; other code compares it to decide which runway this aircraft
    // uses.
    aircraft.runwayUsing = "23"; //for use by AI to check it is their runway
    
    //cross runways on the other side of the airport
    aircraft.runwayCrossing = "9ol";
    aircraft.runwayCrossing2 = "ki8";
    aircraft.runwayCrossing3 = "7uj";
    
    // Set together with the three crossings; its effect is decided by code that reads it
    // elsewhere.
    aircraft.offerCrossTwice = true; //go across other side to one runway, there is no need to cross back
  }
  
  /// <summary>
  /// Appends the gate-specific leg by switching on aircraft.gate for values 1 to 12. Each case
  /// starts with that gate's pushback stop and ends at outer16, which joins the fixed tail. Any
  /// other gate value matches no case and adds nothing, so the list would start at holdShortLine.
  /// For gate 3 the list becomes pushbackStop3, inner2, outer4, outer9, outer16 and then the ten
  /// fixed points, 15 entries in all.
  /// </summary>
  public override void addGateWaypoints () {
  	//adds the waypoints leading up to hold for later
  	switch (aircraft.gate) {
  		// Gates 1 and 2 differ only in their pushback stop and share inner1, outer1, outer9 and
  		// outer16 after it.
  		case 1:
  			waypointList.Add (pushbackStop1);
  			waypointList.Add (inner1);
  			waypointList.Add (outer1);
  			waypointList.Add (outer9);
  			waypointList.Add (outer16);
  			
  			break;
  			
  		case 2:
  			waypointList.Add (pushbackStop2);
  			waypointList.Add (inner1);
  			waypointList.Add (outer1);
  			waypointList.Add (outer9);
  			waypointList.Add (outer16);
  			break;
  		
  		// Gate 3 joins outer9 by way of inner2 and outer4 instead of inner1 and outer1.
  		case 3:
  			waypointList.Add (pushbackStop3);
  			waypointList.Add (inner2);
  			waypointList.Add (outer4);
  			waypointList.Add (outer9);
  			waypointList.Add (outer16);
  			break;
  		 
  		// Gates 4 to 9 each reach outer16 through one intermediate outer point, giving a
  		// three-entry leg.
  		case 4:
  			waypointList.Add (pushbackStop4);
  			waypointList.Add (outer29);
  			waypointList.Add (outer16);
  			break;
  		
  		case 5:
  			waypointList.Add (pushbackStop5);
  			waypointList.Add (outer13);
  			waypointList.Add (outer16);
  			break;	
  		
  		// Gates 6 and 7 share the same connecting point, outer14.
  		case 6:
  			waypointList.Add (pushbackStop6);
  			waypointList.Add (outer14);
  			waypointList.Add (outer16);
  			break;

  		case 7:
  			waypointList.Add (pushbackStop7);
  			waypointList.Add (outer14);
  			waypointList.Add (outer16);
  			break;

  		case 8:
  			waypointList.Add (pushbackStop8);
  			waypointList.Add (outer25);
  			waypointList.Add (outer16);
  			break;		  			  			
  		
  		case 9:
  			waypointList.Add (pushbackStop9);
  			waypointList.Add (outer15);
  			waypointList.Add (outer16);
  			break;

  		// Gates 10 and 11 go straight from the pushback stop to outer16, the shortest leg at two
  		// entries.
  		case 10:
  			waypointList.Add (pushbackStop10);
  			waypointList.Add (outer16);
  			break;
  		
  		case 11:
  			waypointList.Add (pushbackStop11);
  			waypointList.Add (outer16);
  			break;
  			
  		// Gate 12 is the only gate that uses an inner point, inner12, before joining outer16.
  		case 12:
  			waypointList.Add (pushbackStop12);
  			waypointList.Add (inner12);
  			waypointList.Add (outer16);
  			break;
  	}
  }
  
  //designates flight phase of aircraft
  
  public override void setFlightPhase () {
  	// Sets the phase unconditionally, whatever the aircraft's position or gate, since every
  	// aircraft on this route starts by taxiing out.
  	aircraft.flightPhase = FlightPhase.taxiOut;
  }

}
