/*
 * Steers one aircraft along a waypoint list and fires one-shot events as it nears named points on
 * its route. Each frame Update first runs waypointEventsHitTest, which changes phase, speed,
 * instruction or score when an unexpired event point is within detectionDistance. It then runs
 * directActivePoint, which assigns heading and altitude toward waypointList[0], and then
 * activePointHitTest, which picks the next radius and drops the head of the list once it is
 * reached. All reach tests use flat x/z distance, and each handled point is marked expired so it
 * acts at most once. Go must link aircraft, main and radarBlip before Update does work.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AircraftPath : MonoBehaviour {

	/// <summary>
	/// Scratch values shared by getDistance, directPoint and directActivePoint. Each call
	/// overwrites them, so they only hold the last measurement taken, and no method reads them back
	/// between frames.
	/// </summary>
	float xDist, zDist, distance;
	float headingHoldInsideCone;
	/// <summary>
	/// Degrees per radian, 180/π rounded to 57.3, applied to the Atan2 result to turn radians into
	/// a bearing in degrees. For example, π/2 × 57.3 gives 90.0 for a point lying straight along
	/// +x.
	/// </summary>
	public float MATH180DIVPI = 57.3f;
	/// <summary>
	/// Reach radius in world units, measured in x and z only. activePointHitTest rewrites it every
	/// frame from the phase, the aircraft type and the head of the route. waypointEventsHitTest
	/// runs first in Update, so it reads the value left by the previous frame. The 40 set here only
	/// matters until that first rewrite.
	/// </summary>
	public float detectionDistance = 40f;
	public float coneOfAmbiguity = 2f;
	/// <summary>
	/// Copied to aircraft.runwayAlignment once in Go; changing it afterwards does not reach the
	/// aircraft through this class.
	/// </summary>
	public float runwayAlignment = 360f;
	/// <summary>
	/// Checked at the top of Update. While it is true, the aircraft is not steered, fires no
	/// waypoint event and removes nothing from its route.
	/// </summary>
	public bool inactive;

	/// <summary>
	/// Both are filled in by Go and are dereferenced on nearly every path of the hit tests, so they
	/// must be set before Update does any work.
	/// </summary>
	public Aircraft aircraft;
	public Main main;

	/// <summary>
	/// The route being flown, head first. Index 0 is the only point steered toward and the only one
	/// removed when reached, so the list is consumed strictly in order. When it is empty, no
	/// heading or altitude is assigned.
	/// </summary>
	public List <Waypoint> waypointList;
	public string path;
	/// <summary>
	/// The child object named "radar" under the aircraft. It is hidden when the aircraft flares at
	/// the threshold and shown again when the aircraft rotates on takeoff.
	/// </summary>
	public GameObject radarBlip;

	/// <summary>
	/// Every named waypoint below starts unexpired, at 10000 on all three axes. Those that have a
	/// block in waypointEventsHitTest act once and are then marked expired. A point left at these
	/// coordinates only fires if the aircraft comes within detectionDistance of x 10000, z 10000.
	/// </summary>
	public Waypoint ld = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint lb = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint rd = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint rb = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint finalLb = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint finalRb = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint final = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint final2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint final3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint threshold = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint delayDeceleration = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint decelerateForExit = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint exit = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint makeAircraftATaxiIn = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint makeAircraftATaxiShort = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint makeAircraftATaxiShort2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint makeAircraftATaxiShort_early = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint parkingQueue = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateBank1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateBank2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateBank3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	/// <summary>
	/// Each gateAlign point reached during taxiIn expires whatever the assigned gate, but only the
	/// one whose number equals aircraft.gate slows the aircraft.
	/// </summary>
	public Waypoint gateAlign1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign4 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign5 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign6 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign7 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign8 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign9 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign10 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign11 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign12 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	/// <summary>
	/// Gate stops end taxi-in: reaching one during taxiIn sets a zero speed target and calls
	/// arrivedAtGate. While an arrival heads for one, activePointHitTest also shrinks the reach
	/// radius to 5.
	/// </summary>
	public Waypoint gateStop1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateStop2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateStop3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateStop4 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateStop5 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateStop6 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateStop7 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateStop8 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateStop9 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateStop10 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateStop11 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateStop12 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	/// <summary>
	/// For departures, reaching any one of these twelve expires all twelve, so only the first stop
	/// met finishes the pushback. Once any of them has expired, the reach radius used for DH8, DH8C
	/// and SW4 in activePointHitTest also changes.
	/// </summary>
	public Waypoint pushbackStop1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pushbackStop2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pushbackStop3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pushbackStop4 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pushbackStop5 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pushbackStop6 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pushbackStop7 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pushbackStop8 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pushbackStop9 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pushbackStop10 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pushbackStop11 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pushbackStop12 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint apronTurn1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint apronTurn2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint apronTurn3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint apronTurn4 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign1B = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign2B = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign3B = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign4B = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign5B = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign6B = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign7B = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign8B = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint gateAlign9B = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner4 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner5 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner6 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner7 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner8 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner9 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner10 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner11 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner12 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner13 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint inner14 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer4 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer5 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer6 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer7 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer8 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer9 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer10 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer11 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer12 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer13 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer14 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer15 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer16 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer17 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer18 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer19 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer20 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer21 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer22 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer23 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer24 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer25 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer26 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer27 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer28 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer29 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer30 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer31 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer32 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer33 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint outer34 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint holdShortLine = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pastHoldShortLine = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint turnToLineUp = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint lineUp = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint accelerate = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	/// <summary>
	/// Three rotation points. rotate_s acts only for the types listed in its block, and when it
	/// acts it expires the other two. For all other types, rotation waits for rotate_m or rotate_l.
	/// </summary>
	public Waypoint rotate_s = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint rotate_m = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint rotate_l = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint turn1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint turn2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint turn3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint turn4 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint turn5 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint turn6 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint turn7 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	/// <summary>
	/// Paired points around runway crossings. A holdForOther point stops an aircraft told to hold
	/// short, and its pastHoldForOther partner sets the instruction back to holdShort once the
	/// aircraft is past it. The numbered pairs also advance aircraft.runwayCrossing.
	/// </summary>
	public Waypoint holdForOther = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pastHoldForOther = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint holdForOther1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pastHoldForOther1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint holdForOther2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pastHoldForOther2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint holdForOther3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pastHoldForOther3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint holdForOther4 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pastHoldForOther4 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint departureTurn = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint endOfPath = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint endOfPath1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint endOfPath2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint goAroundEndOfPath2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint goAroundEndOfPath = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint crosswind = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint downwind = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint drop = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint arrive = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint decelerateForExit_early = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint exit_early = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint holdForOther_early = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint pastHoldForOther_early = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint turn1_early = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint turn2_early = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint changeArrowDirection1 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint changeArrowDirection2 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint changeArrowDirection3 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint changeArrowDirection4 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint changeArrowDirection5 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint changeArrowDirection6 = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	public Waypoint changeArrowDirectionDown = new Waypoint (10000f, 10000f, 10000f, string.Empty);
	/// <summary>
	/// These points only set or clear aircraft.offerCrossTwice, or call cancelCrossBoth, when the
	/// aircraft passes them on the ground.
	/// </summary>
	public Waypoint offerCrossTwice = new Waypoint(10000f, 10000f, 10000f, string.Empty);
	public Waypoint dontOfferCrossTwice = new Waypoint(10000f, 10000f, 10000f, string.Empty);
	public Waypoint dontOfferCrossTwice2 = new Waypoint(10000f, 10000f, 10000f, string.Empty);
	public Waypoint cancelCrossTwice = new Waypoint(10000f, 10000f, 10000f, string.Empty);
	public Waypoint cancelCrossTwice2 = new Waypoint(10000f, 10000f, 10000f, string.Empty);
	/// <summary>
	/// Reached in any phase, this point sets aircraft.requestBacktrack, which makes
	/// pushbackComplete and its coroutine assign taxiSpeed + 8.
	/// </summary>
	public Waypoint requestBacktrack = new Waypoint(10000f, 10000f, 10000f, string.Empty);


	/// <summary>
	/// Does nothing in this class; being virtual, it can be overridden by a subclass.
	/// </summary>
	protected virtual void Awake () {
		
	}


	/// <summary>
	/// Links the path to its scene objects. The first active GameObject named "main" must carry a
	/// Main component, and this object must have an Aircraft component with a child named "radar".
	/// If any of these is missing, a NullReferenceException stops the method partway.
	/// </summary>
	protected virtual void Go () {
		main = GameObject.Find ("main").GetComponent <Main>();
		aircraft = GetComponent <Aircraft>();
		aircraft.runwayAlignment = runwayAlignment;
		radarBlip = aircraft.transform.Find ("radar").gameObject;
	}


	/// <summary>
	/// The order matters. Event waypoints are tested against the radius set last frame, the heading
	/// is then aimed at the current head of the route, and only afterwards is that head removed if
	/// reached. Steering therefore switches to the next point on the following frame.
	/// </summary>
	protected virtual void Update () {
		if (inactive) {
			return;
		}
		waypointEventsHitTest ();
		directActivePoint ();
		activePointHitTest ();
	}

	/// <summary>
	/// Aims the aircraft at waypointList[0] by writing aircraft.headingAssigned and
	/// altitudeAssigned; only targets are written here, and the transform is not touched. This is
	/// skipped while parked or with an empty list, except for the runway excursion override below.
	/// </summary>
	public void directActivePoint () {
		if (waypointList.Count > 0 && !aircraft.parked) {
			// The bearing is measured clockwise from +z toward +x, because x is the first Atan2
			// argument. Example: a point 10 units along −x and 10 along −z gives Atan2(−10, −10) =
			// −2.356 rad, and × 57.3 = −135.0, which fixDegrees turns into 225.
			xDist = waypointList [0].x - gameObject.transform.position.x;
			zDist = waypointList [0].z - gameObject.transform.position.z;
			float Bearing = Mathf.Atan2 (xDist, zDist) * MATH180DIVPI;
			// The waypoint's y is the target altitude, applied every frame while that point is the
			// head of the route.
			aircraft.altitudeAssigned = waypointList [0].y;
			// While pushed back, the assigned heading is the reverse of the bearing; for example,
			// a point straight along +z (bearing 0) gives 180.
			if (aircraft.pushback) {
				aircraft.headingAssigned = fixDegrees (Bearing + 180f);
			} else {
				aircraft.headingAssigned = fixDegrees (Bearing);
			}
		}

		// Replaces any waypoint heading with the stored excursion heading, even when parked or
		// with an empty route, and logs a line every frame while the phase lasts.
		if (aircraft.flightPhase == FlightPhase.runwayExcursion) {
			print ("flight phase is runway excursion");
			aircraft.headingAssigned = aircraft.runwayExcursionHeading;
		}

		// Final wrap into 0–360, one step in each direction. fixDegrees returns 360.5 for a
		// bearing of 0.5, which becomes 0.5 here, while an exact 360 is kept as 360.
		if (aircraft.headingAssigned > 360) {
			aircraft.headingAssigned -= 360;
		}
		if (aircraft.headingAssigned < 0) {
			aircraft.headingAssigned += 360;
		}
	}

	/// <summary>
	/// Chooses this frame's reach radius, then removes waypointList[0] once the aircraft is within
	/// it. The assignments run in sequence and the last matching one wins: first the phase-based
	/// value, then the gate-stop value, then the two-points-left value, then the parking-queue
	/// value.
	/// </summary>
	public void activePointHitTest () {
		// These airborne and runway phases use 170 units, so each point counts as reached, and the
		// next one is taken up, from 170 units away. Every other phase starts from 40.
		if (aircraft.flightPhase == FlightPhase.downWind ||
		    	aircraft.flightPhase == FlightPhase.baseLeg ||
			aircraft.flightPhase == FlightPhase.final ||
			aircraft.flightPhase == FlightPhase.climbout ||
			aircraft.flightPhase == FlightPhase.goAround || 
			aircraft.flightPhase == FlightPhase.runwayChange ||
			aircraft.flightPhase == FlightPhase.flare ||
			aircraft.flightPhase == FlightPhase.takeoff) {
			detectionDistance = 170f;
		} else {
			detectionDistance = 40f;
			// For DH8, DH8C and SW4 departures not in pushback, the ground radius depends on the
			// pushback stops. With none expired it is 75 in taxiOut or taxiShort and stays 40 in
			// other phases; once makePushbackStopsExpire has run, it is 42.
			if (aircraft.aircraftType == AircraftType.DH8 || 
				aircraft.aircraftType == AircraftType.DH8C || 
				aircraft.aircraftType == AircraftType.SW4) {
				if (!aircraft.pushback) {
					if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.departure) {
						if (
							!pushbackStop1.expired 
							&& !pushbackStop2.expired
							&& !pushbackStop3.expired
							&& !pushbackStop4.expired
							&& !pushbackStop5.expired
							&& !pushbackStop6.expired
							&& !pushbackStop7.expired
							&& !pushbackStop8.expired
							&& !pushbackStop9.expired
							&& !pushbackStop10.expired
							&& !pushbackStop11.expired
							&& !pushbackStop12.expired
							) {
							if (aircraft.flightPhase == FlightPhase.taxiOut || aircraft.flightPhase == FlightPhase.taxiShort) {
								detectionDistance = 75f;
							}
						} else {
							detectionDistance = 42f;
						}
					}
				}
			}
		}

		// An arrival whose next point has one of the twelve gateStop names uses 5, so it must get
		// much closer before that point is dropped. Matching is done on the name string, so a stop
		// with any other name keeps the earlier radius.
		if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.arrival) {
			if (waypointList.Count > 0 && 
				(
					waypointList [0].name == "gateStop1" ||
					waypointList [0].name == "gateStop2" ||
					waypointList [0].name == "gateStop3" ||
					waypointList [0].name == "gateStop4" ||
					waypointList [0].name == "gateStop5" ||
					waypointList [0].name == "gateStop6" ||
					waypointList [0].name == "gateStop7" ||
					waypointList [0].name == "gateStop8" ||
					waypointList [0].name == "gateStop9" ||
					waypointList [0].name == "gateStop10" ||
					waypointList [0].name == "gateStop11" ||
					waypointList [0].name == "gateStop12"
				)
			) {
				detectionDistance = 5f;
			}
		}

		// With exactly two points left, an arrival uses 42, overriding the gate-stop value. For
		// example, a route of [gateStop3, X] ends up at 42, not 5.
		if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.arrival && waypointList.Count == 2) {
			detectionDistance = 42f;
		}

		// Checked last, so a route head named parkingQueue always gets 28, whatever the direction
		// or point count.
		if (waypointList.Count > 0 && waypointList [0].name == "parkingQueue") {
			detectionDistance = 28f;
		}

		// Distance is measured in x and z only, so a difference in altitude never stops a point
		// from being reached. The finishedGateTurns flag makes pushback completion run once: the
		// first point reached while it is false sets the flag, sends the gate vehicle away, frees
		// the gate and starts pushbackComplete.
		if (waypointList.Count > 0 && getDistance (waypointList [0]) < detectionDistance) {
			waypointList.RemoveAt (0);
			if (aircraft.finishedGateTurns == false) {
				aircraft.finishedGateTurns = true;
				removeVehicle ();
				aircraft.makeGateAvailable();
				pushbackComplete (true);
			}
		}
	}


	/// <summary>
	/// Fires the one-shot events tied to named waypoints. Each block checks its point's expired
	/// flag, its distance against detectionDistance and any phase or ground condition, and in most
	/// blocks sets expired before acting. A point whose entry conditions fail stays unexpired and
	/// is retried next frame. Several blocks return early, which skips every later block for that
	/// frame only.
	/// </summary>
	public void waypointEventsHitTest () {
		// A doomed aircraft triggers no events at all, though the steering and route-removal steps
		// in Update still run.
		if (aircraft.flightPhase == FlightPhase.doomed) {
			return;
		}
		// Arrival branch: circuit and approach points apply only while airborne; threshold,
		// landing and taxi-in points follow.
		if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.arrival) {
			if (aircraft.airborne == true) {
				// ld and rd switch the phase to baseLeg without any phase guard. lb, rb and the
				// final points ignore climbout and goAround, so an aircraft in those phases keeps
				// its phase when it passes them.
				if (ld.expired == false) {
					if (getDistance (ld) < detectionDistance) {
						ld.expired = true;
						aircraft.flightPhase = FlightPhase.baseLeg;
						main.refreshPanel (gameObject);
					}
				}
				if (rd.expired == false) {
					if (getDistance (rd) < detectionDistance) {
						rd.expired = true;
						aircraft.flightPhase = FlightPhase.baseLeg;
						main.refreshPanel (gameObject);
					}
				}
				if (lb.expired == false) {
					if (getDistance (lb) < detectionDistance && aircraft.flightPhase != FlightPhase.climbout && aircraft.flightPhase != FlightPhase.goAround) {
						lb.expired = true;
						aircraft.flightPhase = FlightPhase.baseLeg;
						main.refreshPanel (gameObject);
					}
				}
				if (rb.expired == false) {
					if (getDistance (rb) < detectionDistance && aircraft.flightPhase != FlightPhase.climbout && aircraft.flightPhase != FlightPhase.goAround) {
						rb.expired = true;
						aircraft.flightPhase = FlightPhase.baseLeg;
						main.refreshPanel (gameObject);
					}
				}
				if (finalLb.expired == false) {
					if (getDistance (finalLb) < detectionDistance && aircraft.flightPhase != FlightPhase.climbout && aircraft.flightPhase != FlightPhase.goAround) {
						finalLb.expired = true;
						aircraft.flightPhase = FlightPhase.final;
						main.refreshPanel (gameObject);
					}
				}
				if (finalRb.expired == false) {
					if (getDistance (finalRb) < detectionDistance && aircraft.flightPhase != FlightPhase.climbout && aircraft.flightPhase != FlightPhase.goAround) {
						finalRb.expired = true;
						aircraft.flightPhase = FlightPhase.final;
						main.refreshPanel (gameObject);
					}
				}
				// Besides climbout and goAround, the three final points also ignore runwayChange.
				// Reaching final stops the path line display and, unlike the points above, does
				// not refresh the panel.
				if (final.expired == false) {
					if (getDistance (final) < detectionDistance
						&& aircraft.flightPhase != FlightPhase.climbout
						&& aircraft.flightPhase != FlightPhase.goAround
						&& aircraft.flightPhase != FlightPhase.runwayChange
					) {
						final.expired = true;
						aircraft.flightPhase = FlightPhase.final;
						aircraft.stopPathLineDisplay ();
					}
				}
				// final2 and final3 snap the yaw straight onto the next point and copy it into
				// heading and headingAssigned, so there is no gradual turn. directPoint also sets
				// altitudeAssigned to that next point's y.
				if (final2.expired == false) {
					if (getDistance (final2) < detectionDistance && aircraft.flightPhase != FlightPhase.climbout && aircraft.flightPhase != FlightPhase.goAround && aircraft.flightPhase != FlightPhase.runwayChange) {
						final2.expired = true;
						aircraft.flightPhase = FlightPhase.final;
						aircraft.transform.localEulerAngles = new Vector3 (
							aircraft.transform.localEulerAngles.x,
							directPoint (final3),
							aircraft.transform.localEulerAngles.z
						);
						aircraft.heading = aircraft.headingAssigned = aircraft.transform.localEulerAngles.y;
					}
				}
				if (final3.expired == false) {
					if (getDistance (final3) < detectionDistance && aircraft.flightPhase != FlightPhase.climbout && aircraft.flightPhase != FlightPhase.goAround && aircraft.flightPhase != FlightPhase.runwayChange) {
						final3.expired = true;
						aircraft.flightPhase = FlightPhase.final;
						aircraft.transform.localEulerAngles = new Vector3 (
							aircraft.transform.localEulerAngles.x,
							directPoint (threshold),
							aircraft.transform.localEulerAngles.z
						);
						aircraft.heading = aircraft.headingAssigned = aircraft.transform.localEulerAngles.y;
					}
				}
			}

			// Tested for arrivals whether or not they are airborne, but only in the final phase.
			// The point expires on first reach whatever the height. At or below 45 the aircraft
			// flares; between 45 and 200 a go-around is assigned; above 200 nothing changes and
			// the threshold is not checked again.
			if (threshold.expired == false) {
				if (getDistance (threshold) < detectionDistance && aircraft.flightPhase == FlightPhase.final) {
					threshold.expired = true;
					// On flare, the radar blip is hidden, the crossing speed is stored, and the
					// current distance to the exit point is saved in
					// distanceToExitAtDelayDecelerationPoint.
					if (aircraft.transform.position.y <= 45f) {
						aircraft.flightPhase = FlightPhase.flare;
						main.refreshPanel (gameObject);
						radarBlip.SetActive (false);
						aircraft.thresholdCrossingSpeed = aircraft.speed;
						aircraft.distanceToExitAtDelayDecelerationPoint = getDistance (exit);
					} else if (aircraft.transform.position.y <= 200f) {
						aircraft.assignedGoAround ();
					}
				}
			}

			// Counts the landing once the aircraft is here in final, flare or landing roll. If it
			// is reached in another phase, the point stays unexpired and is rechecked each frame.
			if (delayDeceleration.expired == false) {
				if (getDistance (delayDeceleration) < detectionDistance) {
					if (aircraft.flightPhase == FlightPhase.final || aircraft.flightPhase == FlightPhase.flare || aircraft.flightPhase == FlightPhase.landingRoll) {
						delayDeceleration.expired = true;
						aircraft.airportScript.adjustLandings (1);
						if (aircraft.currentEmergency == EmergencyType.runway_excursion) {
							// Invoke finds the method by its name string, so the private
							// runwayExcursion method at the end of this class must keep exactly
							// this name for the call 5 seconds later to reach it.
							Invoke ("runwayExcursion", 5f);
						}
					}
				}
			}

			// Ends the landing roll. The phase is checked again after emergencyOver, so if that
			// call changes the phase, the switch to taxiShort and the speed reset are skipped
			// while the point still stays expired.
			if (exit.expired == false && aircraft.flightPhase == FlightPhase.landingRoll) {
				if (getDistance (exit) < detectionDistance) {
					if (aircraft.flightPhase == FlightPhase.landingRoll) {
						exit.expired = true;
						aircraft.emergencyOver ();
						if (aircraft.flightPhase == FlightPhase.landingRoll) {
							aircraft.flightPhase = FlightPhase.taxiShort;
							main.refreshPanel (gameObject);
							aircraft.speed = aircraft.speedAssigned = aircraft.taxiSpeed;
							aircraft.speedAdjustment = SpeedAdjustment.normal;
							// These two types get assigned, taxi and turn speeds of 8. Their
							// current speed was already set from the old taxiSpeed two lines
							// above.
							if (aircraft.aircraftType == AircraftType.DHC6 || aircraft.aircraftType == AircraftType.DO28) {
								aircraft.speedAssigned = 8f;
								aircraft.taxiSpeed = 8f;
								aircraft.turnSpeed = 8f;
							}
						}
					}
				}
			}

			// On the ground, this point starts taxi-in with a holdShort instruction.
			if (makeAircraftATaxiIn.expired == false) {
				if (aircraft.airborne == false) {
					if (getDistance (makeAircraftATaxiIn) < detectionDistance) {
						makeAircraftATaxiIn.expired = true;
						aircraft.flightPhase = FlightPhase.taxiIn;
						aircraft.instruction = Instruction.holdShort;
						main.refreshPanel (gameObject);
					}
				}
			}

			// The first time a taxiing-in arrival reaches the queue point, it asks the aircraft
			// for a free gate. The radius comes from the previous frame, which is 28 only if
			// parkingQueue was already the head of the route then.
			if (parkingQueue.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (parkingQueue) < detectionDistance) {
						parkingQueue.expired = true;
						aircraft.assignAvailableGate ();
					}
				}
			}

			// Only the aircraft assigned gate 1 slows to 10, or to 8 for the five listed types;
			// any other taxiing-in aircraft just expires the point.
			if (gateAlign1.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign1) < detectionDistance) {
						gateAlign1.expired = true;
						if (aircraft.gate == 1 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
					}
				}
			}
			if (gateAlign2.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign2) < detectionDistance) {
						gateAlign2.expired = true;
						if (aircraft.gate == 2 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
						// For gateAlign2 only, the deceleration rate is tripled for every
						// taxiing-in arrival that reaches it, whatever its gate. This happens
						// once, since the point then expires.
						aircraft.decelerationRate *= 3;
					}
				}
			}
			if (gateAlign3.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign3) < detectionDistance) {
						gateAlign3.expired = true;
						if (aircraft.gate == 3 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
					}
				}
			}
			if (gateAlign4.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign4) < detectionDistance) {
						gateAlign4.expired = true;
						if (aircraft.gate == 4 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
					}
				}
			}
			if (gateAlign5.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign5) < detectionDistance) {
						gateAlign5.expired = true;
						if (aircraft.gate == 5 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
					}
				}
			}
			if (gateAlign6.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign6) < detectionDistance) {
						gateAlign6.expired = true;
						if (aircraft.gate == 6 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
					}
				}
			}
			if (gateAlign7.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign7) < detectionDistance) {
						gateAlign7.expired = true;
						if (aircraft.gate == 7 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
					}
				}
			}
			if (gateAlign8.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign8) < detectionDistance) {
						gateAlign8.expired = true;
						if (aircraft.gate == 8 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
					}
				}
			}
			if (gateAlign9.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign9) < detectionDistance) {
						gateAlign9.expired = true;
						if (aircraft.gate == 9 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
					}
				}
			}
			if (gateAlign10.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign10) < detectionDistance) {
						gateAlign10.expired = true;
						if (aircraft.gate == 10 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
					}
				}
			}
			if (gateAlign11.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign11) < detectionDistance) {
						gateAlign11.expired = true;
						if (aircraft.gate == 11 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
					}
				}
			}
			if (gateAlign12.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateAlign12) < detectionDistance) {
						gateAlign12.expired = true;
						if (aircraft.gate == 12 && aircraft.flightPhase == FlightPhase.taxiIn) {
							aircraft.speedAssigned = 10f;
							if (aircraft.aircraftType == AircraftType.C172F || aircraft.aircraftType == AircraftType.CL215F || aircraft.aircraftType == AircraftType.DHC2F || aircraft.aircraftType == AircraftType.DHC3F || aircraft.aircraftType == AircraftType.DHC6F) {
								aircraft.speedAssigned = 8f;
							}
						}
					}
				}
			}
			// Reaching any gate stop during taxiIn sets a zero speed target and calls
			// arrivedAtGate. The gate number is not compared here, so whichever stop is reached
			// first acts.
			if (gateStop1.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop1) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop1.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			if (gateStop2.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop2) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop2.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			if (gateStop3.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop3) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop3.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			if (gateStop4.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop4) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop4.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			if (gateStop5.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop5) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop5.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			if (gateStop6.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop6) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop6.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			if (gateStop7.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop7) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop7.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			if (gateStop8.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop8) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop8.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			if (gateStop9.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop9) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop9.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			if (gateStop10.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop10) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop10.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			if (gateStop11.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop11) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop11.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			if (gateStop12.expired == false) {
				if (aircraft.flightPhase == FlightPhase.taxiIn) {
					if (getDistance (gateStop12) < detectionDistance && aircraft.flightPhase == FlightPhase.taxiIn) {
						gateStop12.expired = true;
						aircraft.speedAssigned = 0f;
						aircraft.arrivedAtGate ();
					}
				}
			}
			// Expires when reached in any phase, but only an aircraft still in goAround loses 1000
			// points and is removed.
			if (goAroundEndOfPath.expired == false) {
				if (getDistance (goAroundEndOfPath) < detectionDistance) {
					goAroundEndOfPath.expired = true;
					if (aircraft.flightPhase == FlightPhase.goAround) {
						aircraft.airportScript.adjustScore (-1000);
						aircraft.removeExpiredAircraft ();
					}
				}
			}
		} else {
			// Departure branch: pushback stops, runway entry, takeoff roll, rotation, and removal
			// at the end of the path.
			if (pushbackStop1.expired == false) {
				if (getDistance (pushbackStop1) < detectionDistance) {
					// Expiring all twelve stops here keeps the other stops from running this block
					// again, later in the same call or on later frames.
					makePushbackStopsExpire ();
					// Skipped if activePointHitTest already finished the pushback by reaching a
					// route point. The flag limits removeVehicle, makeGateAvailable and
					// pushbackComplete to a single run.
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable();
						pushbackComplete (true);
					}					
					// For these types the current speed is set to 10, whether or not the pushback
					// was finished during this call.
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			if (pushbackStop2.expired == false) {
				if (getDistance (pushbackStop2) < detectionDistance) {
					makePushbackStopsExpire ();
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable ();
						pushbackComplete (true);
					}
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			if (pushbackStop3.expired == false) {
				if (getDistance (pushbackStop3) < detectionDistance) {
					makePushbackStopsExpire ();
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable ();
						pushbackComplete (true);
					}
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			if (pushbackStop4.expired == false) {
				if (getDistance (pushbackStop4) < detectionDistance) {
					makePushbackStopsExpire ();
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable ();
						pushbackComplete (true);
					}
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			if (pushbackStop5.expired == false) {
				if (getDistance (pushbackStop5) < detectionDistance) {
					makePushbackStopsExpire ();
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable ();
						pushbackComplete (true);
					}
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			if (pushbackStop6.expired == false) {
				if (getDistance (pushbackStop6) < detectionDistance) {
					makePushbackStopsExpire ();
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable ();
						pushbackComplete (true);
					}
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			if (pushbackStop7.expired == false) {
				if (getDistance (pushbackStop7) < detectionDistance) {
					makePushbackStopsExpire ();
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable ();
						pushbackComplete (true);
					}
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			if (pushbackStop8.expired == false) {
				if (getDistance (pushbackStop8) < detectionDistance) {
					makePushbackStopsExpire ();
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable ();
						pushbackComplete (true);
					}
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			if (pushbackStop9.expired == false) {
				if (getDistance (pushbackStop9) < detectionDistance) {
					makePushbackStopsExpire ();
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable ();
						pushbackComplete (true);
					}
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			if (pushbackStop10.expired == false) {
				if (getDistance (pushbackStop10) < detectionDistance) {
					makePushbackStopsExpire ();
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable ();
						pushbackComplete (true);
					}
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			if (pushbackStop11.expired == false) {
				if (getDistance (pushbackStop11) < detectionDistance) {
					makePushbackStopsExpire ();
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable ();
						pushbackComplete (true);
					}
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			if (pushbackStop12.expired == false) {
				if (getDistance (pushbackStop12) < detectionDistance) {
					makePushbackStopsExpire ();
					if (aircraft.finishedGateTurns == false) {
						aircraft.finishedGateTurns = true;
						removeVehicle ();
						aircraft.makeGateAvailable ();
						pushbackComplete (true);
					}
					if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6
						|| aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10)
					{
						aircraft.speed = 10f;
					}
				}
			}
			// Stops the aircraft only if its instruction is still holdShort when it reaches the
			// line. With any other instruction the line expires and the aircraft rolls on.
			if (holdShortLine.expired == false) {
				if (aircraft.airborne == false) {
					if (getDistance (holdShortLine) < detectionDistance) {
						holdShortLine.expired = true;
						if (aircraft.instruction == Instruction.holdShort) {
							aircraft.speed = aircraft.speedAssigned = 0f;
						}
					}
				}
			}

			// Marks the aircraft as past the hold line; accelerate below only acts in this phase.
			if (pastHoldShortLine.expired == false) {
				if (aircraft.airborne == false) {
					if (getDistance (pastHoldShortLine) < detectionDistance) {
						if (Mathf.Abs (gameObject.transform.position.z - pastHoldShortLine.z) < detectionDistance) {
							pastHoldShortLine.expired = true;
							aircraft.flightPhase = FlightPhase.pastHoldLine;
							main.refreshPanel (gameObject);
						}
					}
				}
			}

			// Same pattern as the hold-short line: a lineUp instruction stops the aircraft here,
			// any other instruction lets it continue, and the point expires either way.
			if (lineUp.expired == false) {
				if (aircraft.airborne == false) {
					if (getDistance (lineUp) < detectionDistance) {
						lineUp.expired = true;
						if (aircraft.instruction == Instruction.lineUp) {
							aircraft.speed = aircraft.speedAssigned = 0f;
						}
					}
				}
			}

			// Starts the takeoff roll. Because pastHoldLine is required, an aircraft that reaches
			// this point in another phase leaves it unexpired, and it fires once the phase
			// matches.
			if (accelerate.expired == false) {
				if (aircraft.airborne == false) {
					if (aircraft.flightPhase == FlightPhase.pastHoldLine) {
						if (getDistance (accelerate) < detectionDistance) {
							accelerate.expired = true;
							aircraft.speedAssigned = aircraft.departureSpeed;
							aircraft.flightPhase = FlightPhase.takeoff;
							main.refreshPanel (gameObject);
							// Tire smoke is shown for every type except the five listed.
							if (aircraft.aircraftType != AircraftType.C172F
								&&
								aircraft.aircraftType != AircraftType.CL215F
								&&
								aircraft.aircraftType != AircraftType.DHC2F
								&&
								aircraft.aircraftType != AircraftType.DHC3F
								&&
								aircraft.aircraftType != AircraftType.DHC6F
								){
								aircraft.airportScript.showTireSmoke (transform.position.x, transform.position.z);
							}
							// Score and takeoff count are credited here, at the start of the roll,
							// not when the aircraft becomes airborne.
							aircraft.airportScript.adjustScore (aircraft.aircraftScore);
							aircraft.airportScript.adjustTakeoffs (1);
							// Taxi and turn speeds are raised to 20 from this point on.
							aircraft.taxiSpeed = 20f;
							aircraft.turnSpeed = 20f;
							aircraft.immediateTakeoffAssigned = false;
						}
					}
				}
			}

			// rotate_s expires on reach even when the aircraft is not in takeoff. For types
			// outside the list it does nothing more, leaving rotation to rotate_m or rotate_l.
			if (rotate_s.expired == false) {
				if (aircraft.airborne == false) {
					if (getDistance (rotate_s) < detectionDistance) {
						rotate_s.expired = true;
						if (aircraft.flightPhase == FlightPhase.takeoff) {
							// A blown-tire emergency is raised here and cleared from
							// currentEmergency. The return ends this call, so later checks wait
							// until the next frame and this aircraft does not rotate at rotate_s.
							if (aircraft.currentEmergency == EmergencyType.blown_tire) {
								aircraft.airportScript.emergency.setUpEmergency ();
								aircraft.currentEmergency = EmergencyType.none;
								return;
							}
							if (aircraft.aircraftType == AircraftType.DHC6F ||
								aircraft.aircraftType == AircraftType.DH8 ||
							    aircraft.aircraftType == AircraftType.DH8C ||
							    aircraft.aircraftType == AircraftType.BER2 ||
							    aircraft.aircraftType == AircraftType.SW4 ||
							    aircraft.aircraftType == AircraftType.Concorde ||
							    aircraft.aircraftType == AircraftType.DHC6 ||
								aircraft.aircraftType == AircraftType.DO28
							    ) {
								aircraft.flightPhase = FlightPhase.rotate;
								main.refreshPanel (gameObject);
								// setFlightPhaseToClimbout is called by its name string two
								// seconds later, and that is when airborne becomes true; until
								// then the ground-only checks keep running.
								Invoke ("setFlightPhaseToClimbout", 2.0f);
								// A Euler x of 359 is −1 degree, a slight nose-up pitch in Unity's
								// axes; yaw and roll are kept.
								aircraft.transform.localEulerAngles = new Vector3 (
									359f,
									aircraft.transform.localEulerAngles.y,
									aircraft.transform.localEulerAngles.z
								);
								radarBlip.SetActive (true);
								// Expiring the later rotation points stops this aircraft from
								// rotating again further down the runway.
								rotate_l.expired = true;
								rotate_m.expired = true;
							}
						}
					}
				}
			}

			if (rotate_m.expired == false) {
				// This block and rotate_l fire only while the aircraft's y equals
				// aircraft.elevation exactly, not according to the airborne flag. An aircraft that
				// has left that height never triggers them.
				if (gameObject.transform.position.y == aircraft.elevation) {
					if (getDistance (rotate_m) < detectionDistance) {
						rotate_m.expired = true;
						// If reached outside the takeoff phase, the point still expires with no
						// effect.
						if (aircraft.flightPhase == FlightPhase.takeoff) {
							aircraft.flightPhase = FlightPhase.rotate;
							main.refreshPanel (gameObject);
							Invoke ("setFlightPhaseToClimbout", 2.0f);
							aircraft.transform.localEulerAngles = new Vector3 (
								359f,
								aircraft.transform.localEulerAngles.y,
								aircraft.transform.localEulerAngles.z
							);
							radarBlip.SetActive (true);
							// rotate_m expires rotate_l, but rotate_l expires nothing else when it
							// fires.
							rotate_l.expired = true;
						}
					}
				}
			}

			// rotate_l also snaps the yaw toward departureTurn, so the climbout starts already
			// aimed at it, and through directPoint altitudeAssigned takes departureTurn's y.
			if (rotate_l.expired == false) {
				if (gameObject.transform.position.y == aircraft.elevation) {
					if (getDistance (rotate_l) < detectionDistance) {
						rotate_l.expired = true;
						if (aircraft.flightPhase == FlightPhase.takeoff) {
							aircraft.flightPhase = FlightPhase.rotate;
							main.refreshPanel (gameObject);
							Invoke ("setFlightPhaseToClimbout", 2.0f);
							aircraft.transform.localEulerAngles = new Vector3 (
								359f,
								aircraft.transform.localEulerAngles.y,
								aircraft.transform.localEulerAngles.z
							);
							radarBlip.SetActive (true);
							aircraft.transform.localEulerAngles = new Vector3 (
								aircraft.transform.localEulerAngles.x,
								directPoint (departureTurn),
								aircraft.transform.localEulerAngles.z
							);
							aircraft.heading = aircraft.headingAssigned = aircraft.transform.localEulerAngles.y;
						}
					}
				}
			}
			// Either end point removes the departing aircraft when reached, in any phase.
			if (endOfPath1.expired == false) {
				if (getDistance (endOfPath1) < detectionDistance) {
					endOfPath1.expired = true;
					aircraft.removeExpiredAircraft ();
				}
			}
			if (endOfPath2.expired == false) {
				if (getDistance (endOfPath2) < detectionDistance) {
					endOfPath2.expired = true;
					aircraft.removeExpiredAircraft ();
				}
			}
		}

		// From here on, the checks apply to arrivals and departures alike. The panel is refreshed
		// on reach even when the phase was none of the three taxi phases and so stayed unchanged.
		if (makeAircraftATaxiShort.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (makeAircraftATaxiShort) < detectionDistance) {
					makeAircraftATaxiShort.expired = true;
					if (aircraft.flightPhase == FlightPhase.taxiIn || aircraft.flightPhase == FlightPhase.taxiOut || aircraft.flightPhase == FlightPhase.taxiShort) {
						aircraft.flightPhase = FlightPhase.taxiShort;
					}
					main.refreshPanel (gameObject);
				}
			}
		}

		// Same as the point above, but it also resets the instruction to holdShort.
		if (makeAircraftATaxiShort2.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (makeAircraftATaxiShort2) < detectionDistance) {
					makeAircraftATaxiShort2.expired = true;
					if (aircraft.flightPhase == FlightPhase.taxiIn || aircraft.flightPhase == FlightPhase.taxiOut || aircraft.flightPhase == FlightPhase.taxiShort) {
						aircraft.flightPhase = FlightPhase.taxiShort;
						aircraft.instruction = Instruction.holdShort;
					}
					main.refreshPanel (gameObject);
				}
			}
		}

		// offerCrossTwice sets aircraft.offerCrossTwice; the two dontOffer points below clear it.
		if (offerCrossTwice.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (offerCrossTwice) < detectionDistance) {
					offerCrossTwice.expired = true;
					aircraft.offerCrossTwice = true;
				}
			}
		}

		if (dontOfferCrossTwice.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (dontOfferCrossTwice) < detectionDistance) {
					dontOfferCrossTwice.expired = true;
					aircraft.offerCrossTwice = false;
				}
			}
		}

		if (dontOfferCrossTwice2.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (dontOfferCrossTwice2) < detectionDistance) {
					dontOfferCrossTwice2.expired = true;
					aircraft.offerCrossTwice = false;
				}
			}
		}

		// Both cancel points call cancelCrossBoth on the aircraft when it reaches them on the
		// ground.
		if (cancelCrossTwice.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (cancelCrossTwice) < detectionDistance) {
					cancelCrossTwice.expired = true;
					aircraft.cancelCrossBoth ();
				}
			}
		}

		if (cancelCrossTwice2.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (cancelCrossTwice2) < detectionDistance) {
					cancelCrossTwice2.expired = true;
					aircraft.cancelCrossBoth ();
				}
			}
		}

		// Stops a holding-short aircraft at the crossing unless it has crossTwice set. In that
		// case the return leaves the point expired and skips the rest of this method for the
		// frame, so this point never stops that aircraft.
		if (holdForOther.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (holdForOther) < detectionDistance) {
					holdForOther.expired = true;
					if (aircraft.instruction == Instruction.holdShort) {
						if (aircraft.crossTwice) {
							return;
						}
						aircraft.speed = aircraft.speedAssigned = 0f;
					}
				}
			}
		}

		// Only a taxiShort aircraft triggers it; in other phases the point stays unexpired. Once
		// past, an arrival goes back to taxiIn and a departure to taxiOut, each told to hold short
		// again, while crossTwice aircraft keep their phase and instruction.
		if (pastHoldForOther.expired == false) {
			if (aircraft.airborne == false) {
				if (aircraft.flightPhase == FlightPhase.taxiShort) {
					if (getDistance (pastHoldForOther) < detectionDistance) {
						pastHoldForOther.expired = true;
						if (aircraft.crossTwice) {
							return;
						}
						if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.arrival) {
							if (aircraft.flightPhase == FlightPhase.taxiShort) {
								aircraft.flightPhase = FlightPhase.taxiIn;
								aircraft.instruction = Instruction.holdShort;
								main.refreshPanel (gameObject);
							}
						}
						if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.departure) {
							if (aircraft.flightPhase == FlightPhase.taxiShort) {
								aircraft.flightPhase = FlightPhase.taxiOut;
								aircraft.instruction = Instruction.holdShort;
								main.refreshPanel (gameObject);
							}
						}
					}
				}
			}
		}

		// Same hold logic as holdForOther, for the next crossing.
		if (holdForOther1.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (holdForOther1) < detectionDistance) {
					holdForOther1.expired = true;
					if (aircraft.instruction == Instruction.holdShort) {
						if (aircraft.crossTwice) {
							return;
						}
						aircraft.speed = aircraft.speedAssigned = 0f;
					}
				}
			}
		}

		// runwayCrossing moves on to runwayCrossing2 before the crossTwice test, so the crossing
		// advances even for aircraft crossing twice. For the rest, the phase stays taxiShort and
		// only the holdShort instruction and the panel are refreshed.
		if (pastHoldForOther1.expired == false) {
			if (aircraft.airborne == false) {
				if (aircraft.flightPhase == FlightPhase.taxiShort) {
					if (getDistance (pastHoldForOther1) < detectionDistance) {
						pastHoldForOther1.expired = true;
						aircraft.runwayCrossing = aircraft.runwayCrossing2;
						if (aircraft.crossTwice) {
							return;
						}
						if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.arrival) {
							if (aircraft.flightPhase == FlightPhase.taxiShort) {
								aircraft.flightPhase = FlightPhase.taxiShort;
								aircraft.instruction = Instruction.holdShort;
								main.refreshPanel (gameObject);
							}
						}
						if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.departure) {
							if (aircraft.flightPhase == FlightPhase.taxiShort) {
								aircraft.flightPhase = FlightPhase.taxiShort;
								aircraft.instruction = Instruction.holdShort;
								main.refreshPanel (gameObject);
							}
						}
					}
				}
			}
		}

		// Same hold logic, for the next crossing.
		if (holdForOther2.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (holdForOther2) < detectionDistance) {
					holdForOther2.expired = true;
					if (aircraft.instruction == Instruction.holdShort) {
						if (aircraft.crossTwice) {
							return;
						}
						aircraft.speed = aircraft.speedAssigned = 0f;
					}
				}
			}
		}

		// Advances runwayCrossing to runwayCrossing3; otherwise behaves like pastHoldForOther1.
		if (pastHoldForOther2.expired == false) {
			if (aircraft.airborne == false) {
				if (aircraft.flightPhase == FlightPhase.taxiShort) {
					if (getDistance (pastHoldForOther2) < detectionDistance) {
						pastHoldForOther2.expired = true;
						aircraft.runwayCrossing = aircraft.runwayCrossing3;
						if (aircraft.crossTwice) {
							return;
						}
						if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.arrival) {
							if (aircraft.flightPhase == FlightPhase.taxiShort) {
								aircraft.flightPhase = FlightPhase.taxiShort;
								aircraft.instruction = Instruction.holdShort;
								main.refreshPanel (gameObject);
							}
						}
						if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.departure) {
							if (aircraft.flightPhase == FlightPhase.taxiShort) {
								aircraft.flightPhase = FlightPhase.taxiShort;
								aircraft.instruction = Instruction.holdShort;
								main.refreshPanel (gameObject);
							}
						}
					}
				}
			}
		}

		// This pair is tested before holdForOther3; the order only matters when an early return
		// skips the later blocks.
		if (holdForOther4.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (holdForOther4) < detectionDistance) {
					holdForOther4.expired = true;
					if (aircraft.instruction == Instruction.holdShort) {
						if (aircraft.crossTwice) {
							return;
						}
						aircraft.speed = aircraft.speedAssigned = 0f;
					}
				}
			}
		}
		// Advances runwayCrossing to runwayCrossing5; otherwise behaves like pastHoldForOther1.
		if (pastHoldForOther4.expired == false) {
			if (aircraft.airborne == false) {
				if (aircraft.flightPhase == FlightPhase.taxiShort) {
					if (getDistance (pastHoldForOther4) < detectionDistance) {
						pastHoldForOther4.expired = true;
						aircraft.runwayCrossing = aircraft.runwayCrossing5;
						if (aircraft.crossTwice) {
							return;
						}
						if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.arrival) {
							if (aircraft.flightPhase == FlightPhase.taxiShort) {
								aircraft.flightPhase = FlightPhase.taxiShort;
								aircraft.instruction = Instruction.holdShort;
								main.refreshPanel (gameObject);
							}
						}
						if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.departure) {
							if (aircraft.flightPhase == FlightPhase.taxiShort) {
								aircraft.flightPhase = FlightPhase.taxiShort;
								aircraft.instruction = Instruction.holdShort;
								main.refreshPanel (gameObject);
							}
						}
					}
				}
			}
		}

		// Same hold logic, for holdForOther3.
		if (holdForOther3.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (holdForOther3) < detectionDistance) {
					holdForOther3.expired = true;
					if (aircraft.instruction == Instruction.holdShort) {
						if (aircraft.crossTwice) {
							return;
						}
						aircraft.speed = aircraft.speedAssigned = 0f;
					}
				}
			}
		}

		// Unlike the other past points, it does not require the taxiShort phase, but it cannot act
		// during landingRoll or takeoff.
		if (pastHoldForOther3.expired == false) {
			if (aircraft.airborne == false) {
				if (getDistance (pastHoldForOther3) < detectionDistance) {
					// This return comes before expiry, so the point stays live and is rechecked
					// next frame. Meanwhile departureTurn and requestBacktrack are skipped on
					// every frame it returns.
					if (aircraft.flightPhase == FlightPhase.landingRoll || aircraft.flightPhase == FlightPhase.takeoff) {
						return;
					}
					pastHoldForOther3.expired = true;
					// Sets runwayCrossing4 first. Unless crossTwice returns, an arrival then goes
					// to taxiIn and a departure to taxiOut, both holding short, from any other
					// phase.
					aircraft.runwayCrossing = aircraft.runwayCrossing4;
					if (aircraft.crossTwice) {
						return;
					}
					if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.arrival) {
						aircraft.flightPhase = FlightPhase.taxiIn;
						aircraft.instruction = Instruction.holdShort;
						main.refreshPanel (gameObject);
					}
					if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.departure) {
						aircraft.flightPhase = FlightPhase.taxiOut;
						aircraft.instruction = Instruction.holdShort;
						main.refreshPanel (gameObject);
					}
				}
			}
		}

		// Departures only. The point expires on reach, and it raises the emergency if
		// currentEmergency is one of the eight listed; otherwise nothing else happens.
		if (departureTurn.expired == false) {
			if (aircraft.arrivalOrDeparture == ArrivalOrDeparture.departure) {
				if (getDistance (departureTurn) < detectionDistance) {
					departureTurn.expired = true;
					if (aircraft.currentEmergency == EmergencyType.birdstrike || 
						aircraft.currentEmergency == EmergencyType.crash ||
						aircraft.currentEmergency == EmergencyType.cheetah ||
						aircraft.currentEmergency == EmergencyType.hydraulic ||
						aircraft.currentEmergency == EmergencyType.engine_fire ||
						aircraft.currentEmergency == EmergencyType.engine_failure ||
						aircraft.currentEmergency == EmergencyType.medical_issue ||
						aircraft.currentEmergency == EmergencyType.fire_on_board
					) {
						aircraft.airportScript.emergency.setUpEmergency ();
					}
				}
			}
		}
		// Reached in any phase, by either kind of aircraft.
		if (requestBacktrack.expired == false) {
			if (getDistance (requestBacktrack) < detectionDistance) {
				requestBacktrack.expired = true;
				aircraft.requestBacktrack = true;
			}
		}
	}

	/// <summary>
	/// Expires the twelve pushback stops together, so only the first one reached acts, and
	/// activePointHitTest's DH8, DH8C and SW4 ground radius moves to 42.
	/// </summary>
	void makePushbackStopsExpire () {
		pushbackStop1.expired = true;
		pushbackStop2.expired = true;
		pushbackStop3.expired = true;
		pushbackStop4.expired = true;
		pushbackStop5.expired = true;
		pushbackStop6.expired = true;
		pushbackStop7.expired = true;
		pushbackStop8.expired = true;
		pushbackStop9.expired = true;
		pushbackStop10.expired = true;
		pushbackStop11.expired = true;
		pushbackStop12.expired = true;
	}

	/// <summary>
	/// Called by name through Invoke two seconds after a rotation. This is where airborne becomes
	/// true, which disables every check guarded by airborne == false.
	/// </summary>
	public void setFlightPhaseToClimbout () {
		aircraft.flightPhase = FlightPhase.climbout;
		main.refreshPanel (gameObject);
		aircraft.airborne = true;
		aircraft.wakeOff ();
	}

	/// <summary>
	/// Both hooks are empty in this class; a subclass may override them.
	/// </summary>
	public virtual void addGateWaypoints (){}
	public virtual void checkForCone () {}

	/// <summary>
	/// Sends away the ground vehicle of aircraft.gate for every type not in this list; nothing is
	/// done for the listed types.
	/// </summary>
	public void removeVehicle () {
		if (aircraft.aircraftType != AircraftType.DH8 && 
				aircraft.aircraftType != AircraftType.C172F && 
				aircraft.aircraftType != AircraftType.CL215F && 
				aircraft.aircraftType != AircraftType.DH8C &&
				aircraft.aircraftType != AircraftType.DHC2F &&
				aircraft.aircraftType != AircraftType.DHC3F &&
				aircraft.aircraftType != AircraftType.DHC6F &&
				aircraft.aircraftType != AircraftType.SW4 &&
				aircraft.aircraftType != AircraftType.GLF4 &&
				aircraft.aircraftType != AircraftType.DC10 &&
				aircraft.aircraftType != AircraftType.DC6 &&
				aircraft.aircraftType != AircraftType.BER2 &&
				aircraft.aircraftType != AircraftType.CL215L &&
				aircraft.aircraftType != AircraftType.DO28 &&
				aircraft.aircraftType != AircraftType.DHC6
		) {
			// Gate numbers are 1-based, so gate 3 uses jeepList[2]. Any exception, such as an
			// out-of-range index for gate 0 or a null JeepMotion, is caught and ignored, and the
			// method then returns.
			try {
				aircraft.jeepMotion = aircraft.airportScript.jeepList [aircraft.gate - 1].transform.GetComponent <JeepMotion> ();
				aircraft.jeepMotion.sendVehicleAway ();
			} catch (System.Exception) {
			}
		}
	}

	/// <summary>
	/// Ends the pushback. Setting pushback to false makes directActivePoint steer toward points
	/// again instead of away from them. The target speed is zeroed, except that the listed types
	/// move off at once at 10, or with a target of taxiSpeed + 8 when a backtrack was requested.
	/// Four seconds later the coroutine sets the taxi target.
	/// </summary>
	public void pushbackComplete (bool setTaxiSpeed = true) {
		aircraft.pushback = false;
		aircraft.speedAssigned = 0f;
		if (aircraft.aircraftType == AircraftType.DH8 || aircraft.aircraftType == AircraftType.DH8C || aircraft.aircraftType == AircraftType.BER2 ||
			aircraft.aircraftType == AircraftType.GLF4 || aircraft.aircraftType == AircraftType.CL215L || aircraft.aircraftType == AircraftType.DC6 ||
			aircraft.aircraftType == AircraftType.SW4 || aircraft.aircraftType == AircraftType.DC10 || aircraft.aircraftType == AircraftType.DO28 || aircraft.aircraftType == AircraftType.DHC6) {
			aircraft.speed = aircraft.speedAssigned = 10f;
			// Example: with taxiSpeed 12, a backtracking aircraft of these types gets a target of
			// 20 while its current speed is set to 10.
			if (aircraft.requestBacktrack) {
				aircraft.speedAssigned = aircraft.taxiSpeed + 8f;
			}
		}
		// The coroutine runs on this component, so destroying it with destroyPath before the four
		// seconds are up stops the later speed assignment.
		StartCoroutine (pushbackAndTurnComplete (4f, setTaxiSpeed));
	}

	/// <summary>
	/// After delayTime seconds, sets speedAssigned to taxiSpeed, or to taxiSpeed + 8 with a
	/// backtrack request, when setTaxiSpeed is true; with false it only waits. taxiSpeed is read at
	/// that moment, so a change made during the wait is used.
	/// </summary>
	IEnumerator pushbackAndTurnComplete (float delayTime, bool setTaxiSpeed = true) {
		yield return new WaitForSeconds (delayTime);
		if (setTaxiSpeed) {
			aircraft.speedAssigned = aircraft.taxiSpeed;
			if (aircraft.requestBacktrack) {
				aircraft.speedAssigned = aircraft.taxiSpeed + 8f;
			}
		}
	}

	/// <summary>
	/// Empty in this class; a subclass may override it.
	/// </summary>
	public virtual void setFlightPhase () {
	}

	/// <summary>
	/// Appends, without clearing the list, the three circuit points on the side nearer to the
	/// aircraft, judged by comparing the distances to ld and rd. On a tie the rd side is chosen.
	/// </summary>
	public void addNearestCircuitPointsToList () {
		if (getDistance (ld) < getDistance (rd)) {
			waypointList.Add (ld);
			waypointList.Add (lb);
			waypointList.Add (finalLb);
		} else {
			waypointList.Add (rd);
			waypointList.Add (rb);
			waypointList.Add (finalRb);
		}
	}

	/// <summary>
	/// Flat distance in x and z, with y ignored. Example: a waypoint 3 units along x and 4 along z
	/// is 5 away. It also overwrites the shared xDist, zDist and distance fields.
	/// </summary>
	public float getDistance (Waypoint waypoint) {
		xDist = waypoint.x - gameObject.transform.position.x;
		zDist = waypoint.z - gameObject.transform.position.z;
		distance = Mathf.Sqrt (xDist * xDist + zDist * zDist);
		return distance;
	}

	/// <summary>
	/// The same flat distance, to the accelerate point, but computed with locals, so the shared
	/// scratch fields are left untouched.
	/// </summary>
	public float measureDistanceOnDeparture () {
		float xDist = accelerate.x - gameObject.transform.position.x;
		float zDist = accelerate.z - gameObject.transform.position.z;
		float distance = Mathf.Sqrt (xDist * xDist + zDist * zDist);
		return distance;
	}

	/// <summary>
	/// Returns the bearing from the aircraft to the waypoint, in the same convention as
	/// directActivePoint. As a side effect it sets altitudeAssigned to the waypoint's y, so calling
	/// it only to read a bearing still changes the altitude target.
	/// </summary>
	public float directPoint (Waypoint waypoint) {
		xDist = waypoint.x - gameObject.transform.position.x;
		zDist = waypoint.z - gameObject.transform.position.z;
		float Bearing = Mathf.Atan2 (xDist, zDist) * MATH180DIVPI;
		aircraft.altitudeAssigned = waypoint.y;
		return fixDegrees (Bearing);
	}

	/// <summary>
	/// A single-step wrap, not a full modulo: 370 gives 10, −90 gives 270, 0 gives 360, 0.5 gives
	/// 360.5 and 725 gives 365. Values from 1 to 360 come back unchanged.
	/// </summary>
	public float fixDegrees (float oldHeadingAssigned) {
		float newHeadingAssigned = oldHeadingAssigned;
		if (newHeadingAssigned > 360) {
			newHeadingAssigned -= 360;
		} else if (newHeadingAssigned < 1) {
			newHeadingAssigned += 360;
		}
		return newHeadingAssigned;
	}


	/// <summary>
	/// Removes only this path component, not the aircraft object. Unity carries out Destroy after
	/// the current Update loop, so code still running this frame can use the component.
	/// </summary>
	public void destroyPath () {
		Destroy (this);
	}

	/// <summary>
	/// Target of the delayed Invoke set up at delayDeceleration; it calls setUpEmergency on the
	/// airport's emergency object.
	/// </summary>
	void runwayExcursion () {
		aircraft.airportScript.emergency.setUpEmergency ();
	}
}
