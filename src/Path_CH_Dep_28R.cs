/*
 * Builds the ordered list of waypoints an aircraft follows from its gate to the end of a path
 * named Dep_28R, taking each point's position from a named scene object. Awake looks every point
 * up once: shared points under "all" keep their own height, while points under the path's object
 * are flattened to the aircraft's elevation. It then fills waypointList in a fixed order, with the
 * gate-specific points from addGateWaypoints first and then the hold short, line-up, accelerate,
 * rotate and departure turn points, ending on one of two end points picked at random. Last, it
 * writes runway strings and the cross-twice flag onto the aircraft, and setFlightPhase puts that
 * same aircraft into the taxi-out phase.
 */
using UnityEngine;
using System;
using System.Collections.Generic; 

/// <summary>
/// Inherits the waypoint fields, waypointList, aircraft and the runwayAlignment and path members
/// from AircraftPath; this class only fills them for one route.
/// </summary>
public class Path_CH_Dep_28R : AircraftPath 
{
	/// <summary>
	/// Scratch reference reused for every lookup in Awake; it ends up pointing at the last object
	/// looked up and carries no state between calls.
	/// </summary>
	Transform pathPoint;
	
	public Path_CH_Dep_28R(){}
	
	/// <summary>
	/// Every lookup here needs its object to exist and be active in the scene, because
	/// GameObject.Find returns null otherwise and reading .transform on null throws, which stops
	/// Awake partway with the later waypoints left unset.
	/// </summary>
	protected override void Awake () 
	{
		base.Go();
		
		// Stored on the base class next to path; the value is fixed for this route and not
		// computed here.
		runwayAlignment = 270; 
		// Must be set before the lookups below, since every path-specific point is found under the
		// object named by this string, e.g. "Dep_28R/turn1".
		path = "Dep_28R";
		
		// Points under "all" are shared with other routes, and these Waypoints copy the object's
		// full x, y and z so they keep the height placed in the scene.
		pathPoint = GameObject.Find("all/pushbackStop1").transform;
		pushbackStop1 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/pushbackStop2").transform;
		pushbackStop2 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop3").transform;
		pushbackStop3 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop4").transform;
		pushbackStop4 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop5").transform;
		pushbackStop5 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop6").transform;
		pushbackStop6 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop7").transform;
		pushbackStop7 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop8").transform;
		pushbackStop8 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop9").transform;
		pushbackStop9 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop10").transform;
		pushbackStop10 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop11").transform;
		pushbackStop11 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/pushbackStop12").transform;
		pushbackStop12 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer1").transform;
		outer1 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer2").transform;
		outer2 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer3").transform;
		outer3 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer4").transform;
		outer4 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer5").transform;
		outer5 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer6").transform;
		outer6 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer7").transform;
		outer7 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/outer8").transform;
		outer8 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer9").transform;
		outer9 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer10").transform;
		outer10 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer11").transform;
		outer11 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer12").transform;
		outer12 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer13").transform;
		outer13 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer14").transform;
		outer14 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer15").transform;
		outer15 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer16").transform;
		outer16 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer17").transform;
		outer17 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/outer18").transform;
		outer18 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner1").transform;
		inner1 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner2").transform;
		inner2 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner3").transform;
		inner3 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner4").transform;
		inner4 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner5").transform;
		inner5 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find("all/inner6").transform;
		inner6 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner7").transform;
		inner7 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner8").transform;
		inner8 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner9").transform;
		inner9 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner10").transform;
		inner10 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner11").transform;
		inner11 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner12").transform;
		inner12 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find("all/inner13").transform;
		inner13 = new Waypoint( pathPoint.position.x, pathPoint.position.y, pathPoint.position.z, pathPoint.name);

		// From here on each point takes only x and z from its scene object and uses
		// aircraft.elevation for y, so the route is level at the aircraft's height; aircraft must
		// already be assigned at this point or these lines throw.
		pathPoint = GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/holdShortLine").transform;
		holdShortLine = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/pastHoldShortLine").transform;
		pastHoldShortLine = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/turnToLineUp").transform;
		turnToLineUp = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/lineUp").transform;
		lineUp = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/accelerate").transform;
		accelerate = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Three separate rotate points are built here, and all three are later put into
		// waypointList one after another in the order rotate_s, rotate_m, rotate_l.
		pathPoint = GameObject.Find(path + "/rotate_s").transform;
		rotate_s = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/rotate_m").transform;
		rotate_m = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/rotate_l").transform;
		rotate_l = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		pathPoint = GameObject.Find(path + "/departureTurn").transform;
		departureTurn = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Two candidate end points are built, but only the one picked at random below goes into
		// waypointList, through endOfPath.
		pathPoint = GameObject.Find(path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);	
		
		
		
		
		
		//==========EXTRAS==========//
		//CROSS TWICE
		
		pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
		// These cross-twice points are looked up like the others, so their scene objects must
		// exist too, or Awake throws here before the list is put together.
		offerCrossTwice = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
	
		pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint( pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		
		
		
		//==========ASSEMBLE WAYPOINT LIST==========//
		
		//end of path choice
		if( UnityEngine.Random.value < .5f )
			endOfPath = endOfPath1;
		else
			endOfPath = endOfPath2;

		// A new list is made on each Awake, so the route never carries points from an earlier run;
		// it has to exist before addGateWaypoints, which only calls Add on it.
		waypointList = new List<Waypoint>();
		// The gate points go in first, so the aircraft starts at its pushback stop and reaches the
		// hold short line only after its taxi points.
		addGateWaypoints();
		
		// These follow the gate points in this fixed order. endOfPath was picked just above with
		// even odds: a Random.value of 0.3 picks endOfPath1, while 0.5 or above, such as 0.72,
		// picks endOfPath2. For gate 3 the full list is pushbackStop3, outer18 and these ten,
		// twelve points in all.
		Waypoint[] wm = 
		{
			holdShortLine, pastHoldShortLine,
			turnToLineUp, lineUp, accelerate, rotate_s, rotate_m, rotate_l,
			departureTurn, endOfPath
		};
		
		waypointList.AddRange(wm);
		
		// Plain strings are written onto the aircraft for this route; the three crossing values
		// are fixed here and not derived from any waypoint.
		aircraft.runwayUsing = "28R"; 
		aircraft.runwayCrossing = "lfd"; 
		aircraft.runwayCrossing2 = "fds"; 
		aircraft.runwayCrossing3 = "gfg";

		// Set after the list is built, this flag is on for every aircraft that takes this route,
		// whatever its gate.
		aircraft.offerCrossTwice = true;
	}
	
	/// <summary>
	/// Appends the points for aircraft.gate, from its pushback stop to outer18, which every case
	/// ends on before the shared hold short points. A gate outside 1 to 12 matches no case and adds
	/// nothing, so the list then starts at holdShortLine. Calling this before waypointList is
	/// created throws, and calling it twice adds the points twice.
	/// </summary>
	public override void addGateWaypoints()
	{
	    // Each case adds in travel order; gates 1 and 2 go through inner points, while gates 4 to
	    // 12 join the outer chain at a point that depends on the gate and run up to outer6.
	    switch( aircraft.gate )
		{
			// Gate 1 takes the longest inner run, inner1 then inner2, for four points in all.
			case 1: 
	        	waypointList.Add(pushbackStop1);
	        	waypointList.Add(inner1);
		    	waypointList.Add(inner2);	
		    	waypointList.Add(outer18);
	        	break;
	    	// Gate 2 skips inner1 and enters at inner2, so it adds one point less than gate 1.
	    	case 2: 
	        	waypointList.Add(pushbackStop2);
	        	waypointList.Add(inner2);
				waypointList.Add(outer18);
	        	break;
	    	// Gate 3 goes from its pushback stop straight to outer18, the shortest run at two
	    	// points.
	    	case 3: 
	        	waypointList.Add(pushbackStop3);
	        	waypointList.Add(outer18);
	        	break;
	    	// Gates 4 to 12 all pass outer6 just before outer18; gate 4 enters at outer6 itself,
	    	// so it adds three points.
	    	case 4: 
	        	waypointList.Add(pushbackStop4);
        		waypointList.Add(outer6);
				waypointList.Add(outer18);
	        	break;
	    	case 5: 
	        	waypointList.Add(pushbackStop5);
        		waypointList.Add(outer5);
        		waypointList.Add(outer6);
				waypointList.Add(outer18);
	        	break;
	    	case 6: 
	        	waypointList.Add(pushbackStop6);
        		waypointList.Add(outer3);
        		waypointList.Add(outer4);
        		waypointList.Add(outer5);
        		waypointList.Add(outer6);
				waypointList.Add(outer18);
	        	break;
	    	// Gates 7 and 9 both enter at outer2 and add the same outer2 to outer6 run, so they
	    	// differ only in their pushback stop.
	    	case 7: 
	        	waypointList.Add(pushbackStop7);
        		waypointList.Add(outer2);
        		waypointList.Add(outer3);
        		waypointList.Add(outer4);
        		waypointList.Add(outer5);
        		waypointList.Add(outer6);
				waypointList.Add(outer18);
	        	break;
	    	// Gate 8 runs the whole outer1 to outer6 chain, seven points with its pushback stop
	    	// and outer18 added, which the ten shared points bring to seventeen.
	    	case 8: 
	        	waypointList.Add(pushbackStop8);
        		waypointList.Add(outer1);
        		waypointList.Add(outer2);
        		waypointList.Add(outer3);
        		waypointList.Add(outer4);
        		waypointList.Add(outer5);
        		waypointList.Add(outer6);
				waypointList.Add(outer18);
	        	break;
	    	// Same taxi points as gate 7; gates 6 and 10 likewise share an outer3 entry, and gates
	    	// 11 and 12 an outer4 entry.
	    	case 9: 
	        	waypointList.Add(pushbackStop9);
        		waypointList.Add(outer2);
        		waypointList.Add(outer3);
        		waypointList.Add(outer4);
        		waypointList.Add(outer5);
        		waypointList.Add(outer6);
				waypointList.Add(outer18);
	        	break;
	    	case 10: 
	        	waypointList.Add(pushbackStop10);
        		waypointList.Add(outer3);
        		waypointList.Add(outer4);
        		waypointList.Add(outer5);
        		waypointList.Add(outer6);
				waypointList.Add(outer18);
	        	break;
	    	case 11: 
	        	waypointList.Add(pushbackStop11);
        		waypointList.Add(outer4);
				waypointList.Add(outer5);
				waypointList.Add(outer6);
				waypointList.Add(outer18);
	        	break;
	    	case 12: 
	        	waypointList.Add(pushbackStop12);
        		waypointList.Add(outer4);
				waypointList.Add(outer5);
				waypointList.Add(outer6);	
				waypointList.Add(outer18);
	        	break;
		}	
		
    }

	/// <summary>
	/// Does not read the waypoint list; it only sets the aircraft's phase to taxiOut.
	/// </summary>
	public override void setFlightPhase()
	{
		aircraft.flightPhase = FlightPhase.taxiOut;
	}
}
