/*
 * Builds the taxi-and-takeoff route for a departure from runway 28R. Awake turns named scene
 * objects into Waypoint records, picks one of two end points at random, then fills waypointList in
 * route order. addGateWaypoints first appends the pushback stop and ramp taxi points for
 * aircraft.gate, and the fixed runway sequence follows. Awake also stores the runway codes the
 * aircraft uses and crosses. The list must exist before addGateWaypoints runs, and aircraft must
 * be assigned before Awake reads it.
 */
using UnityEngine;

public class Path_SF_Dep_28R : AircraftPath
{
	/// <summary>
	/// Scratch reference reused by every lookup in Awake. It only carries a transform from one Find
	/// to the Waypoint built on the next line, and afterwards it holds the last object found.
	/// </summary>
	private Transform pathPoint;

    /// <summary>
    /// Unity calls Awake once when the component loads. If any GameObject.Find below returns null,
    /// because the name is missing or the object is inactive, the following .transform throws a
    /// NullReferenceException. Awake then stops partway, and every later field stays unset.
    /// </summary>
    protected override void Awake()
    {
		// Runs the shared base setup first. Everything below dereferences aircraft (elevation,
		// gate and the runway fields), so it must be assigned by the time these lines run.
		base.Go();
		runwayAlignment = 296.0f;
        // path names the scene parent under which the route-specific points from turn1 onward are
        // looked up. The ramp points just below use the fixed "all" parent instead.
        path = "Dep_28R";

		// The slash makes GameObject.Find walk the hierarchy, taking child pushbackStop1 of "all".
		// Ramp points keep the scene object's own x, y and z, and each Waypoint is named after its
		// object, for example "pushbackStop1".
		pathPoint = GameObject.Find("all/pushbackStop1").transform;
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

		// Outer ramp taxi points. Gates 9 to 12 take their taxi runs from outer1 through outer9.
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

		// Inner ramp taxi points. Gates 1 to 5 take their taxi runs from inner1 through inner8,
		// and each of those runs ends at inner8.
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

		// Route-specific points are found under the path object. Unlike the ramp points, they take
		// y from aircraft.elevation rather than from the scene, so the whole runway sequence sits
		// at one height whatever each marker's own y is.
		pathPoint = GameObject.Find(path + "/turn1").transform;
		turn1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn2").transform;
		turn2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn3").transform;
		turn3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn4").transform;
		turn4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/turn5").transform;
		turn5 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/holdForOther1").transform;
		holdForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther1").transform;
		pastHoldForOther1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/holdForOther2").transform;
		holdForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther2").transform;
		pastHoldForOther2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// holdForOther4 is looked up before holdForOther3. The lookup order has no effect on the
		// route; only the order in the wm array below does, and that array also visits 4 before 3.
		pathPoint = GameObject.Find(path + "/holdForOther4").transform;
		holdForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther4").transform;
		pastHoldForOther4 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/holdForOther3").transform;
		holdForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/pastHoldForOther3").transform;
		pastHoldForOther3 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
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
		pathPoint = GameObject.Find(path + "/rotate_m").transform;
		rotate_m = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/rotate_l").transform;
		rotate_l = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/departureTurn").transform;
		departureTurn = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/endOfPath1").transform;
		endOfPath1 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/endOfPath2").transform;
		endOfPath2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		// These cross-twice markers are kept only as fields. The waypointList built below does not
		// include them.
		pathPoint = GameObject.Find(path + "/offerCrossTwice").transform;
		offerCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/dontOfferCrossTwice").transform;
		dontOfferCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/cancelCrossTwice").transform;
		cancelCrossTwice = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/dontOfferCrossTwice2").transform;
		dontOfferCrossTwice2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);
		pathPoint = GameObject.Find(path + "/cancelCrossTwice2").transform;
		cancelCrossTwice2 = new Waypoint(pathPoint.position.x, aircraft.elevation, pathPoint.position.z, pathPoint.name);

		// Random.value lies in [0, 1]. Values below 0.5 pick endOfPath1, and values from 0.5 to 1
		// inclusive pick endOfPath2, which gives about an even split. endOfPath is chosen before
		// wm is built, so the chosen end is the last entry in the list.
		if (Random.value < 0.5f)
		{
			endOfPath = endOfPath1;
		}
		else
		{
			endOfPath = endOfPath2;
		}



		// A new list is made on each Awake. It must exist before addGateWaypoints, which appends
		// to it.
		waypointList = new System.Collections.Generic.List<Waypoint>();
		// Gate points go first, so the route begins at the stand. Example: gate 3 gives
		// pushbackStop3 and inner4 to inner8 (6 entries), then turn1 through endOfPath (23
		// entries), for 29 entries in all.
		addGateWaypoints ();
		// The fixed runway sequence, in route order. Each hold point is followed directly by its
		// past-hold partner, and the three rotate points are listed in the order s, m, l.
		Waypoint[] wm =
		{
		    turn1,
		    turn2,
		    turn3,
		    holdForOther1,
		    pastHoldForOther1,
		    holdForOther2,
		    pastHoldForOther2,
		    turn4,
		    holdForOther4,
		    pastHoldForOther4,
		    holdForOther3,
		    pastHoldForOther3,
		    turn5,
		    holdShortLine,
		    pastHoldShortLine,
		    turnToLineUp,
		    lineUp,
		    accelerate,
		    rotate_s,
		    rotate_m,
		    rotate_l,
		    departureTurn,
		    endOfPath
		};
		// AddRange keeps the array order and places these entries after the gate points already in
		// the list.
		waypointList.AddRange(wm);

		// Runway codes are stored as plain strings: runwayUsing for the departure runway, plus
		// five crossing slots filled in order.
		aircraft.runwayUsing = "28R";
		aircraft.runwayCrossing = "10R";
		aircraft.runwayCrossing2 = "10L";
		aircraft.runwayCrossing3 = "01L";
		aircraft.runwayCrossing4 = "99C";
		aircraft.runwayCrossing5 = "01R";
		aircraft.offerCrossTwice = true;
	}

	/// <summary>
	/// Appends the pushback stop for aircraft.gate, followed by the ramp taxi points that lead away
	/// from it. Gates 1 to 5 run along inner points to inner8, gates 9 to 12 run along outer points
	/// to outer9, and gates 6 to 8 add only their pushback stop. A gate outside 1 to 12 matches no
	/// case and adds nothing, so the list starts at turn1. It must run after waypointList is
	/// created and before the runway points are appended.
	/// </summary>
	public override void addGateWaypoints ()
	{
		switch (aircraft.gate)
		{
		// Gates 1 and 2 share the full inner run, inner1 to inner8, and differ only in their
		// pushback stop.
		case 1:
		{
			waypointList.Add (pushbackStop1);
			waypointList.Add (inner1);
			waypointList.Add (inner2);
			waypointList.Add (inner3);
			waypointList.Add (inner4);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (inner8);

			break;
		}
		case 2:
		{
			waypointList.Add (pushbackStop2);
			waypointList.Add (inner1);
			waypointList.Add (inner2);
			waypointList.Add (inner3);
			waypointList.Add (inner4);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (inner8);

			break;
		}
		// Farther gates join the inner run later: gate 3 joins at inner4, gate 4 at inner5, and
		// gate 5 goes straight to inner8.
		case 3:
		{
			waypointList.Add (pushbackStop3);
			waypointList.Add (inner4);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (inner8);

			break;
		}
		case 4:
		{
			waypointList.Add (pushbackStop4);
			waypointList.Add (inner5);
			waypointList.Add (inner6);
			waypointList.Add (inner7);
			waypointList.Add (inner8);

			break;
		}
		case 5:
		{
			waypointList.Add (pushbackStop5);
			waypointList.Add (inner8);

			break;
		}
		// Gates 6 to 8 add just their pushback stop, so the next entry in the list is turn1.
		case 6:
		{
			waypointList.Add (pushbackStop6);

			break;
		}
		case 7:
		{
			waypointList.Add (pushbackStop7);

			break;
		}
		case 8:
		{
			waypointList.Add (pushbackStop8);

			break;
		}
		// Outer gates join the outer run at different points: gate 9 at outer6, gate 10 at outer5,
		// gate 11 at outer2 and gate 12 at outer1. All four runs end at outer9.
		case 9:
		{
			waypointList.Add (pushbackStop9);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			waypointList.Add (outer9);

			break;
		}
		case 10:
		{
			waypointList.Add (pushbackStop10);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			waypointList.Add (outer9);

			break;
		}
		case 11:
		{
			waypointList.Add (pushbackStop11);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			waypointList.Add (outer9);

			break;
		}
		case 12:
		{
			waypointList.Add (pushbackStop12);
			waypointList.Add (outer1);
			waypointList.Add (outer2);
			waypointList.Add (outer3);
			waypointList.Add (outer4);
			waypointList.Add (outer5);
			waypointList.Add (outer6);
			waypointList.Add (outer7);
			waypointList.Add (outer8);
			waypointList.Add (outer9);

			break;
		}
		}
	}

    /// <summary>
    /// Every aircraft on this route is set to the taxiShort phase, whatever its gate or other
    /// state.
    /// </summary>
    public override void setFlightPhase()
    {
        aircraft.flightPhase = FlightPhase.taxiShort;
    }
}
