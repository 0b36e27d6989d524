/*
 * Simulates one aircraft from approach and landing through taxi, gate turnaround, pushback and
 * departure, and keeps its screen-space data tag up to date. Controller commands such as
 * assignArrivalRunway, lineUp, takeoff or assignedGoAround only set targets and flags:
 * speedAssigned, taxiSpeed, instruction, flightPhase, or a new AircraftPath component on the same
 * GameObject. On each unpaused frame, Update moves the aircraft along heading and runs the pitch,
 * bank, heading, speed and altitude steps, which ease the transform toward those targets at rates
 * chosen by flightPhase. touchdown, arrivedAtGate and readyForTaxi move flightPhase to
 * landingRoll, loading and requestingTaxi, and assignTaxi starts the pushback. Every frame's pose
 * is also kept for replayCoroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

/// <summary>
/// Start does its lookups only once, guarded by initializeAircraft. resetAircraft calls Start
/// itself if those lookups have not run yet, so an aircraft can be reset before its first frame.
/// </summary>
public class Aircraft : MonoBehaviour
{

    /// <summary>
    /// Chooses type-specific behaviour below. The small float and propeller types get slower taxi
    /// and turn speeds, the jet types play the reverser at touchdown, and assignTaxi splits types
    /// into a pushback group and a self-turning group.
    /// </summary>
    [NonSerialized]
    public AircraftType aircraftType = AircraftType.B747;

    [NonSerialized]
    public float runwayAlignment = 360;
    /// <summary>
    /// Target pitch as a local Euler X angle in degrees. A rotation about +X tilts the nose down,
    /// so values just under 360 are nose-up: 355 is 5 degrees up and 342 is 18 degrees up, while
    /// 359.4 is nearly level.
    /// </summary>
    [NonSerialized]
    public float pitchAssigned = 350;
    /// <summary>
    /// Target yaw in degrees, compared with transform.localEulerAngles.y, so it is kept between 0
    /// and 360. noPushbackTurn wraps any value above 360 back into that range.
    /// </summary>
    [NonSerialized]
    public float headingAssigned = 10;
    /// <summary>
    /// Set when a doomed aircraft reaches the ground. While it is true, moveForward stops
    /// translating; resetAircraft clears it.
    /// </summary>
    public bool crashing = false;
    /// <summary>
    /// Direction of travel used by moveForward, in degrees: 0 moves along +Z and 90 along +X.
    /// adjustHeading copies it from the transform's yaw every frame.
    /// </summary>
    [NonSerialized]
    public float heading = 10;
    public float runwayExcursionHeading = 0;

    [NonSerialized]
    public float arrivalSpeed = 160;
    [NonSerialized]
    public float taxiSpeed = 20;
    [NonSerialized]
    public float departureSpeed = 180;
    /// <summary>
    /// Current speed in world units per second. The pushback target of -10 makes it negative, and
    /// moveForward then moves the aircraft backwards.
    /// </summary>
    [NonSerialized]
    public float speed = 160;
    /// <summary>
    /// Cruise speed. It is restored by a go-around, by resetAircraft and by the middle step of
    /// assignedFaster and assignedSlower; maxSpeed and minSpeed are the other two steps.
    /// </summary>
    [NonSerialized]
    public float normalSpeed = 160;
    [NonSerialized]
    public float maxSpeed = 200;
    [NonSerialized]
    public float minSpeed = 120;
    /// <summary>
    /// Speed that adjustSpeed eases toward. The instruction methods write taxi values here, and in
    /// flare and landing roll adjustSpeed overwrites it every frame from the distance to the exit.
    /// </summary>
    [NonSerialized]
    public float speedAssigned = 160;
    /// <summary>
    /// Lower limit on verticalSpeed on downwind and approach. Flare sets it to -6, touchdown to 4
    /// and resetAircraft back to -15.
    /// </summary>
    [NonSerialized]
    public float descentSpeed = -15;
    /// <summary>
    /// Upper limit on verticalSpeed while climbing or correcting upward.
    /// </summary>
    [NonSerialized]
    public float climbSpeed = 30;

    /// <summary>
    /// Angular acceleration of the yaw rate in degrees per second squared. adjustHeading sets 8 in
    /// the air, and 80 on the ground or during a steep turn.
    /// </summary>
    [NonSerialized]
    public float maxYRotationSpeed = 8f;
    /// <summary>
    /// Rate at which adjustSpeed raises speed, in units per second each second. Going from 0 to a
    /// taxi speed of 20 takes about 3.3 seconds.
    /// </summary>
    [NonSerialized]
    public float accelerationRate = 6f;
    [NonSerialized]
    public float normalDecelerationRate = 7f;
    [NonSerialized]
    public float maxDecelerationRate = 14f;
    [NonSerialized]
    public float minDecelerationRate = 5f;
    /// <summary>
    /// Active braking rate. assignedFaster and assignedSlower switch it between the max, normal and
    /// min values above, and the ground-assistance and excursion stops use 8 or 10.
    /// </summary>
    [NonSerialized]
    public float decelerationRate = 7f;
    /// <summary>
    /// Cap on the yaw rate in degrees per second. The instruction methods set it, but adjustHeading
    /// rewrites it every frame for each phase it lists.
    /// </summary>
    [NonSerialized]
    public float turnSpeed = 10f;
    /// <summary>
    /// True from spawn until touchdown, and assignTaxi sets it false for departures. While it is
    /// false, touchdown cannot fire, and outside the skipped ground phases adjustBank holds the
    /// wings level.
    /// </summary>
    [NonSerialized]
    public bool airborne = true;

    /// <summary>
    /// Height gained per unit of horizontal distance from the threshold on base and final. At 2000
    /// units out this gives 2000 × 0.14545 ≈ 290.9 above elevation, before the 11-unit touchdown
    /// correction in adjustAltitude is added.
    /// </summary>
    [NonSerialized]
    public float glideSlope = 0.14545f;

    /// <summary>
    /// Optional effect objects. Each start and stop method checks its object for null before
    /// toggling it.
    /// </summary>
    public GameObject engine_fire;
    public GameObject cabin_fire;
    public GameObject smoke;

    /// <summary>
    /// The four slide objects are switched together, and only chute1 is checked for null. Either
    /// all four are assigned or none are.
    /// </summary>
    public GameObject chute1;
    public GameObject chute2;
    public GameObject chute3;
    public GameObject chute4;

    /// <summary>
    /// -1 while the aircraft may move. Any other value is an index into
    /// airportScript.aircraftScriptList for the aircraft it waits for, and Update then skips every
    /// movement step.
    /// </summary>
    [NonSerialized]
    public int stopForTraffic = -1;
    /// <summary>
    /// Cleared to -1 by resetAircraft.
    /// </summary>
    [NonSerialized]
    public int holdingAircraft = -1;
    [NonSerialized]
    public float conflictDistance = 55f;
    [NonSerialized]
    public float bumpConflictDistance = 55f;

    /// <summary>
    /// Marks an emergency in progress. emergencyOver only resets the emergency state and sends the
    /// aircraft on as taxiShort when this is true.
    /// </summary>
    public bool emergencyInEffect = false;
    /// <summary>
    /// Makes the landing roll brake to a stop. Once speed is exactly 0, adjustSpeed deploys the
    /// slides, calls out both fire trucks, sets the phase to disabled and clears this flag, so that
    /// sequence happens once.
    /// </summary>
    public bool groundAssistanceRequired = false;
    public bool planeIsSelected = false;

    /// <summary>
    /// Cleared by assignTaxi; set again when the pushback finishes or the aircraft is reset.
    /// </summary>
    public bool finishedGateTurns = false;

    public GameObject newRadarDisplay;

    Vector3[] points;

    /// <summary>
    /// Runway name shown in the data tag and passed with most radio calls.
    /// </summary>
    [NonSerialized]
    public string runwayUsing = "99C";
    /// <summary>
    /// Runway name shown in the taxiShort tag and used by the hold and cross calls.
    /// </summary>
    [NonSerialized]
    public string runwayCrossing = "99C";
    [NonSerialized]
    public string runwayCrossing2 = "99C";

    [NonSerialized]
    public string runwayCrossing3 = "99C";
    [NonSerialized]
    public string runwayCrossing4 = "99C";
    [NonSerialized]
    public string runwayCrossing5 = "99C";

    /// <summary>
    /// When set, crossing clearances and the end of pushback assign taxiSpeed + 8, and the tag
    /// reads BACKT instead of CROSS.
    /// </summary>
    public bool requestBacktrack = false;
    /// <summary>
    /// Set by crossBoth and cleared by holdForOtherRunway, cancelCrossBoth and resetAircraft. While
    /// it is set, the tag and panel show a two-runway crossing.
    /// </summary>
    public bool crossTwice = false;
    public bool offerCrossTwice = false;

    public Canvas aircraftLabelCanvas;
    public Image dataTagPanelBox;
    public GameObject tagLineDown;
    public GameObject tagLineLeft;
    public GameObject tagLineRight;

    /// <summary>
    /// Screen-space tag object. It has to be assigned before Start, which finds the tag lines, box,
    /// texts and panel transform under it by child path.
    /// </summary>
    [NonSerialized]
    public GameObject aircraftLabel;
    public Text aircraftLabelText;
    public Text aircraftLabelEmrText;

    /// <summary>
    /// Tracks whether the gate door has been toggled open for departure. arrivedAtGate sets it
    /// false, and assignTaxi toggles the door only while it is false.
    /// </summary>
    public bool gateOpen = false;
    /// <summary>
    /// Per-gate scene objects indexed by gate - 1, so the gate, tanker, truck and jeep lookups need
    /// gate to be 1 or more.
    /// </summary>
    public List<GameObject> gateList = new List<GameObject>();
    public List<GameObject> jeepList = new List<GameObject>();
    public List<GameObject> tankerList = new List<GameObject>();
    public List<GameObject> cargoTruckList = new List<GameObject>();

    /// <summary>
    /// Time.time when readyForTaxi ran.
    /// </summary>
    [NonSerialized]
    public float timeStartedWaitingAtGate = 0f;

    /// <summary>
    /// Phase saved by assignedGoAround. When it is final, assignArrivalRunway skips reshaping the
    /// new path's downwind; resetAircraft sets it to climbout.
    /// </summary>
    [NonSerialized]
    public FlightPhase flightPhaseAtGoAround;
    /// <summary>
    /// Raises the airborne turn cap to 40 × speed / 160 and the yaw acceleration to 80 in
    /// adjustHeading. It is set when assignArrivalRunway cuts pattern waypoints, and cleared at
    /// touchdown and on reset.
    /// </summary>
    [NonSerialized]
    public bool turningSteeplyForRunwayChange = false;

    /// <summary>
    /// Set once Start has done its lookups, so later calls to Start return at once.
    /// </summary>
    [NonSerialized]
    public bool initializeAircraft = false;

    public ParticleSystem instantiatedDrop;

    [NonSerialized]
    public int arrayPos = 0;

    public Main main;
    public AirportScript airportScript;
    public AircraftPath aircraftPath;

    /// <summary>
    /// 1-based gate number; 0 means the aircraft holds no gate.
    /// </summary>
    [NonSerialized]
    public int gate = 0;

    /// <summary>
    /// updateAircraftTagAndPanel maps 1 to NORTH and any other value to SOUTH.
    /// removeExpiredAircraft sets it to 1.
    /// </summary>
    [NonSerialized]
    public int apron;

    [NonSerialized]
    public ArrivalOrDeparture arrivalOrDeparture = ArrivalOrDeparture.arrival;
    [NonSerialized]
    public Instruction instruction = Instruction.holdShort;

    public FlightPhase flightPhase;

    /// <summary>
    /// Ground height for this aircraft. Ground phases pin Y to it, approaches aim at it, and
    /// reaching it while airborne triggers touchdown.
    /// </summary>
    [NonSerialized]
    public float elevation = 0f;
    /// <summary>
    /// Engine sound targets. adjustSoundPitch moves the pitch and baseSoundVolume toward them with
    /// Lerp, using the smooth values as the per-second fraction.
    /// </summary>
    [NonSerialized]
    public float targetSoundPitch = 1f;
    [NonSerialized]
    public float smoothTargetSoundPitch = 0.3f;
    [NonSerialized]
    public float baseSoundVolume = .4f;
    [NonSerialized]
    public float targetSoundVolume = .4f;
    [NonSerialized]
    public float smoothTargetSoundVolume = 0.2f;

    [NonSerialized]
    public bool changingRunways = false;

    /// <summary>
    /// True from assignTaxi until a pushback stop expires or noPushbackTurn runs. While it is true,
    /// crossRunway, crossBoth, lineUp, takeoff and immediateTakeoff leave speedAssigned at the
    /// reverse target, although their small-type branches still set 8 or 11.
    /// </summary>
    [NonSerialized]
    public bool pushback = false;
    /// <summary>
    /// True while parked at the gate, from arrivedAtGate until assignTaxi.
    /// </summary>
    [NonSerialized]
    public bool parked = false;
    [NonSerialized]
    public Vector3 noseWheelOffset = new Vector3(0, 0, 0);

    /// <summary>
    /// Target roll as a local Euler Z angle. adjustHeading sets 330 while yaw increases and 30
    /// while it decreases, and adjustBank sets 0 once the heading is reached.
    /// </summary>
    [NonSerialized]
    public float bankAssigned = 0;

    /// <summary>
    /// Points added at touchdown. The value starts at 1000 and drops 10 per second while the
    /// aircraft waits, never below 200; removeExpiredAircraft puts it back to 1000.
    /// </summary>
    [NonSerialized]
    public float aircraftScore = 1000;

    public string typeOfPlane = "test";

    [NonSerialized]
    public float altitudeAssigned = 0;

    /// <summary>
    /// Three-step speed request that also colours the tag text: red for faster, blue for slower,
    /// white for normal.
    /// </summary>
    [NonSerialized]
    public SpeedAdjustment speedAdjustment;

    [NonSerialized]
    public RectTransform aircraftLabelRectTrans;

    /// <summary>
    /// Text for the aircraft panel, rewritten every frame by updateAircraftTagAndPanel.
    /// </summary>
    [NonSerialized]
    public string panelContent = "Test";
    [NonSerialized]
    public string buttonAContent = "Test";
    [NonSerialized]
    public string buttonBContent = "Test";
    [NonSerialized]
    public string buttonCContent = "Test";
    [NonSerialized]
    public string buttonDContent = "Test";

    /// <summary>
    /// Radio and tag name, rebuilt in Start from airline and a random number.
    /// </summary>
    [NonSerialized]
    public string callsign = "FLT456";
    /// <summary>
    /// Voice index passed with every transmission. Start picks 1, 2 or 3.
    /// </summary>
    [NonSerialized]
    public int voice = 1;
    [NonSerialized]
    public string airline = "test";
    public float scaler = 1f;

    /// <summary>
    /// Climb or descent rate in units per second, applied by adjustAltitude after its phase rules.
    /// </summary>
    [NonSerialized]
    public float verticalSpeed = 0f;

    /// <summary>
    /// Jet bridge angle handed to the gate's GateHeightScript on arrival.
    /// </summary>
    [NonSerialized]
    public float gateAngle = 0f;

    /// <summary>
    /// Yaw rate in degrees per second. adjustHeading ramps it by maxYRotationSpeed and clamps it to
    /// ±turnSpeed, so turns start and reverse gradually.
    /// </summary>
    [NonSerialized]
    public float currentYRotationSpeed = 0f;

    public Vector3 airportPosition = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// Copy of headingAssigned taken in Start.
    /// </summary>
    [NonSerialized]
    public float headingAssignedBeforeGivingWay = 0;

    [NonSerialized]
    public bool givingWay = false;

    [NonSerialized]
    public bool crashed = false;

    /// <summary>
    /// 0 while parked; 1440 once the aircraft is ready for taxi or taxiing.
    /// </summary>
    [NonSerialized]
    public float targetPropSpeed = 0f;

    /// <summary>
    /// Vehicle scripts fetched for this aircraft's gate. vehicleMotion is reused for the tanker and
    /// then for the cargo truck, so it ends up holding the truck.
    /// </summary>
    [NonSerialized]
    public JeepMotion jeepMotion;
    [NonSerialized]
    public VehicleMotion vehicleMotion;

    public AudioSource audioSource;
 
    public Sounds sounds;

    /// <summary>
    /// Horizontal distance to the path's threshold waypoint, refreshed by adjustAltitude in every
    /// phase that step does not skip. It sets the glide path height and the DIST figure on base and
    /// final.
    /// </summary>
    public float distanceToThreshold = 0f;
    /// <summary>
    /// Read by adjustSpeed in flare and landing roll. The speed target is scaled by the current
    /// exit distance divided by distanceToExitAtDelayDecelerationPoint, so that divisor must hold a
    /// non-zero distance before those phases.
    /// </summary>
    public float thresholdCrossingSpeed = 0f;

    public float distanceToExitAtDelayDecelerationPoint = 0f;

    [NonSerialized]
    GameObject aircraftRadar;

    /// <summary>
    /// Runway number passed to assignTaxi.
    /// </summary>
    public int departureRunway = 0;

    /// <summary>
    /// Set by immediateTakeoff. holdShortRunway, lineUp and takeoff then drop speedAssigned back to
    /// their taxi speed and clear it, and while it is set adjustHeading uses faster ground turns.
    /// </summary>
    [NonSerialized]
    public bool immediateTakeoffAssigned = false;
    /// <summary>
    /// Set by trafficJam for 15 seconds and by setTaxiAnyway for 7. readyForTaxi and resetAircraft
    /// also clear it.
    /// </summary>
    public bool taxiAnyway = false;
    [NonSerialized]
    public ArrowDirection arrowDirection;

    /// <summary>
    /// Pose history for replay, one entry per unpaused frame. The oldest entry is removed once the
    /// count passes 500.
    /// </summary>
    public List<Vector3> replayPositionList = new List<Vector3>();

    public List<Quaternion> replayRotationList = new List<Quaternion>();
    /// <summary>
    /// Whether the path line should be drawn; startPathLineDisplay and stopPathLineDisplay switch
    /// it.
    /// </summary>
    public bool updatePathDisplay = false;
    /// <summary>
    /// Set by expediteOff. While it is set, adjustSpeed raises the landing-roll speed target by a
    /// factor of 1.4; arrivedAtGate and resetAircraft clear it.
    /// </summary>
    public bool expeditingOff = false;

    public Vector3 replaySavedPosition;
    public Quaternion replaySavedLocalRotation;

    /// <summary>
    /// When set, replayCoroutine asks airportScript to recreate the crash after playback.
    /// </summary>
    public bool enabledForReplay = false;

    public TrailRenderer trailRenderer1;

    public TrailRenderer trailRenderer2;

    /// <summary>
    /// Active emergency. With medical_issue the slides and passengers are skipped when the aircraft
    /// stops, and crash changes the news text in crashLanding.
    /// </summary>
    public EmergencyType currentEmergency = EmergencyType.none;
    /// <summary>
    /// On downwind and climb-out, fire-fighting aircraft target 700 instead of 800, and only they
    /// spawn an effect in drop.
    /// </summary>
    public bool fireFighter = false;

    /// <summary>
    /// Set when the three-minute emergency timer runs out before the final3 waypoint; cleared by
    /// resetAircraft.
    /// </summary>
    public bool emergencyExplodeOnImpact = false;

    /// <summary>
    /// True while toggleTag has the tag image hidden.
    /// </summary>
    public bool showAlternateTagInfo = false;

    /// <summary>
    /// Starts the three-minute emergency clock. Invoke looks the method up by name, so the string
    /// must match emergency3MinuteCrashTimerComplete exactly.
    /// </summary>
    public void emergency3MinuteCrashTimer()
    {
        Invoke("emergency3MinuteCrashTimerComplete", 180f);
    }

    /// <summary>
    /// If the path's final3 waypoint has not expired by then, the aircraft becomes doomed.
    /// adjustAltitude then drops it at 50 units per second and crashes it within 5 units of the
    /// ground. This needs a current path.
    /// </summary>
    public void emergency3MinuteCrashTimerComplete()
    {
        if (!aircraftPath.final3.expired)
        {
            airportScript.displayAchievementNotification(callsign + " is going down!  Roll the trucks!  Call city fire!", false);
            emergencyExplodeOnImpact = true;
            flightPhase = FlightPhase.doomed;
        }
    }

    /// <summary>
    /// If any child path below is missing, Find returns null and the access that follows throws.
    /// </summary>
    void Start()
    {

        if (initializeAircraft)
            return;

        aircraftLabelCanvas = aircraftLabel.GetComponent<Canvas>();
        tagLineDown = aircraftLabel.transform.Find("DataTagPanel/line_down").gameObject;
        tagLineLeft = aircraftLabel.transform.Find("DataTagPanel/line_left").gameObject;
        tagLineRight = aircraftLabel.transform.Find("DataTagPanel/line_right").gameObject;

        // This call has to come after the three tag lines are found, because it toggles them.
        changeArrowDirection(ArrowDirection.down);

        dataTagPanelBox = aircraftLabel.transform.Find("DataTagPanel/box").GetComponent<Image>();
        initializeAircraft = true;

        // Scene objects are looked up by name: a GameObject called main that carries Main, and one
        // called TowerCam that carries Sounds.
        main = GameObject.Find("main").GetComponent<Main>();
        aircraftLabelText = aircraftLabel.transform.Find("DataTagPanel/SuperText").GetComponent<Text>();

        aircraftLabelEmrText = aircraftLabel.transform.Find("DataTagPanel/EmrText").GetComponent<Text>();
        aircraftLabelEmrText.text = string.Empty;


        // The altitude target starts on the ground until a phase rule replaces it.
        altitudeAssigned = elevation;

        headingAssignedBeforeGivingWay = headingAssigned;

        audioSource = GetComponent<AudioSource>();
        // The engine sound starts silent at low pitch, and adjustSoundPitch fades it toward its
        // targets.
        audioSource.pitch = 0.3f;
        audioSource.volume = 0;

        speedAdjustment = SpeedAdjustment.normal;

        aircraftLabelRectTrans = aircraftLabel.transform.Find("DataTagPanel").GetComponent<RectTransform>();

        sounds = GameObject.Find("TowerCam").GetComponent<Sounds>();

        // Cached for flattenRadar and resetAircraft.
        aircraftRadar = transform.Find("radar").gameObject;

        voice = Random.Range(1, 4);

        // Random.Range on ints excludes its upper bound, so this gives 1 to 899, which becomes 101
        // to 999 after adding 100.
        int v = Random.Range(1, 900) + 100;

        callsign = airline + v;

        // Found by its full hierarchy path; Find returns null if that path does not exist.
        newRadarDisplay = GameObject.Find("UI/Panels/Panel_Toolbar/newRadarScreens/NewRadarPanel");

    }


    /// <summary>
    /// The tag and the waiting penalty run before the traffic hold, so a held aircraft still shows
    /// its tag and still loses score while every movement step after it is skipped. The pushback
    /// check runs before adjustSpeed, so a finished pushback eases toward its forward target in the
    /// same frame. adjustAltitude runs before the tag update, so the DIST figure uses this frame's
    /// threshold distance.
    /// </summary>
    void Update()
    {
        // Pausing freezes everything, including replay recording.
        if (main.pauseState)
            return;

        if (!gameObject.activeSelf)
            return;

        moveAircraftLabel();
        delayConsequence();

        if (stopForTraffic != -1)
        {
            return;
        }

        patchToStopBackwardsTaxiing();
        moveForward();

        adjustPitch();
        adjustBank();
        adjustHeading();
        adjustSpeed();
        adjustAltitude();

        adjustSoundPitch();

        flattenRadar();

        updateAircraftTagAndPanel();

        updateReplayData();

    }

    public void startPathLineDisplay()
    {
        updatePathDisplay = true;
    }

    public void stopPathLineDisplay()
    {
        updatePathDisplay = false;
    }

    /// <summary>
    /// The left direction activates the object at line_right, and the right direction activates the
    /// one at line_left. moveAircraftLabel places the tag on the side that the direction names.
    /// </summary>
    public void changeArrowDirection(ArrowDirection dir)
    {
        arrowDirection = dir;

        if (arrowDirection == ArrowDirection.down)
        {
            tagLineDown.SetActive(true);
            tagLineLeft.SetActive(false);
            tagLineRight.SetActive(false);
        }

        if (arrowDirection == ArrowDirection.left)
        {
            tagLineDown.SetActive(false);
            tagLineLeft.SetActive(false);
            tagLineRight.SetActive(true);
        }

        if (arrowDirection == ArrowDirection.right)
        {
            tagLineDown.SetActive(false);
            tagLineLeft.SetActive(true);
            tagLineRight.SetActive(false);

        }

    }

    /// <summary>
    /// Diagnostic helper: it prints the phase while a runway excursion is active, and does nothing
    /// when no path is attached.
    /// </summary>
    public void checkStuff()
    {
        if (aircraftPath == null)
        {
            return;
        }

        if (currentEmergency == EmergencyType.runway_excursion)
        {
            print(flightPhase);
        }

    }

    /// <summary>
    /// Both lists are appended and trimmed together, so one index gives the position and rotation
    /// of the same frame. RemoveAt(0) keeps only the newest 500 entries.
    /// </summary>
    void updateReplayData()
    {
        if (airportScript.replaying)
        {
            return;
        }

        replayPositionList.Add(transform.position);

        if (replayPositionList.Count > 500)
        {
            replayPositionList.RemoveAt(0);
        }

        replayRotationList.Add(transform.rotation);

        if (replayRotationList.Count > 500)
        {
            replayRotationList.RemoveAt(0);
        }

    }

    /// <summary>
    /// Plays back the recorded poses while airportScript counts replayFrameCount up. After playback
    /// it schedules endGameDueCrash on airportScript five seconds later.
    /// </summary>
    public IEnumerator replayCoroutine()
    {

        transform.Find("radar").gameObject.SetActive(true);

        // The loop ends only when airportScript advances replayFrameCount to 500. Each frame shows
        // the pose recorded for that frame, the last recorded pose at frame 499.
        while (airportScript.replayFrameCount < 500)
        {
            // An aircraft that recorded fewer than 500 frames holds its first pose until its frames come.
            int frame = Mathf.Max(0, airportScript.replayFrameCount - 500 + replayPositionList.Count);
            // With 300 recorded frames, replay frame 250 reads index 250 - 500 + 300 = 50, and
            // frame 499 reads 299, the newest entry. Frames below 200 clamp to index 0.
            transform.position = replayPositionList[frame];
            transform.rotation = replayRotationList[frame];

            yield return null;
        }

        // Only aircraft flagged enabledForReplay have their crash recreated, but every aircraft
        // running this coroutine schedules endGameDueCrash.
        if (enabledForReplay)
        {
            airportScript.createReplayCrash(this, gameObject);
        }

        airportScript.Invoke("endGameDueCrash", 5f);

    }


    /// <summary>
    /// Builds the tag and panel text from flightPhase and, on the ground, from instruction. Phases
    /// and instructions without a case keep the previous frame's text. A selected aircraft keeps
    /// whatever text colour it already has.
    /// </summary>
    private void updateAircraftTagAndPanel()
    {

        if (speedAdjustment == SpeedAdjustment.faster)
        {
            if (!planeIsSelected)
            {
                aircraftLabelText.color = new Color(0.96f, 0.298f, 0.298f);
            }
        }

        if (speedAdjustment == SpeedAdjustment.slower)
        {
            if (!planeIsSelected)
            {
                aircraftLabelText.color = new Color(0.004f, 0.118f, 0.999f); // blue
            }
        }

        if (speedAdjustment == SpeedAdjustment.normal)
        {
            if (!planeIsSelected)
            {
                aircraftLabelText.color = Color.white;
            }
        }

        string apronText;
        if (apron == 1)
        {
            apronText = "NORTH";
        }

        else
        {
            apronText = "SOUTH";
        }

        float distanceRound = 0;

        switch (flightPhase)
        {
            case FlightPhase.downWind:

                // The downwind figure is the straight-line distance to the first waypoint, so the
                // path must still hold at least one waypoint.
                float xChange = aircraftPath.waypointList[0].x - gameObject.transform.position.x;
                float zChange = aircraftPath.waypointList[0].z - gameObject.transform.position.z;
                float totalDistance = Mathf.Sqrt((xChange * xChange) + (zChange * zChange));

                // Dividing by 285, rounding, then dividing by 10 gives tenths. For example, 8550
                // units becomes 30 and then 3.0; adding the fixed 2 (1.1 at Vancouver) gives DIST
                // 5.
                totalDistance = Mathf.Round(totalDistance / 285f);
                totalDistance /= 10f;

                float toAdd = totalDistance + 2f;

                if (GameManager.airport == Airport.Vancouver)
                {
                    toAdd = totalDistance + 1.1f;
                }

                distanceRound = Mathf.Round(distanceToThreshold / 285f);
                distanceRound /= 10f;
                aircraftLabelText.text = "ARR " + runwayUsing + "\n" + typeOfPlane + " " + Mathf.Round(speed) + "\nDIST " + toAdd;

                // A whole number would print without a decimal, so .0 is appended and 5 shows as
                // 5.0.
                if (toAdd % 1f == 0)
                {
                    aircraftLabelText.text = "ARR " + runwayUsing + "\n" + typeOfPlane + " " + Mathf.Round(speed) + "\nDIST " + toAdd + ".0";
                }

                panelContent = "AIRCRAFT WILL LAND RUNWAY " + runwayUsing;

                break;

            case FlightPhase.baseLeg:
            case FlightPhase.final:
                // Uses the same tenths rounding on the threshold distance from this frame's
                // adjustAltitude: 4275 units gives 15, which shows as 1.5.
                distanceRound = Mathf.Round(distanceToThreshold / 285f);
                distanceRound /= 10f;
                aircraftLabelText.text = "ARR " + runwayUsing + "\n" + typeOfPlane + " " + Mathf.Round(speed) + "\nDIST " + distanceRound;

                if (distanceRound % 1f == 0)
                {
                    aircraftLabelText.text = "ARR " + runwayUsing + "\n" + typeOfPlane + " " + Mathf.Round(speed) + "\nDIST " + distanceRound + ".0";
                }

                panelContent = "AIRCRAFT WILL LAND RUNWAY " + runwayUsing;
                break;

            case FlightPhase.flare:
            case FlightPhase.landingRoll:
                aircraftLabelText.text = "ARR " + runwayUsing + "\n" + typeOfPlane + " " + Mathf.Round(speed);
                panelContent = "AIRCRAFT IS LANDING RUNWAY " + runwayUsing;
                break;

            case FlightPhase.taxiIn:
                aircraftLabelText.text = "TAXIING\nTO GATE\n" + typeOfPlane + " " + Mathf.Round(speed);
                panelContent = "AIRCRAFT WILL PARK AT TERMINAL";
                break;

            case FlightPhase.loading:
                aircraftLabelText.text = "LOADING\n" + typeOfPlane;
                panelContent = "NOT READY FOR DEPARTURE";
                break;

            case FlightPhase.requestingTaxi:
                aircraftLabelText.text = "READY\n" + typeOfPlane;
                panelContent = "ASSIGN A DEPARTURE RUNWAY";
                break;

            // Only holdShort, lineUp and takeoff change the text here; any other instruction
            // leaves the previous frame's text.
            case FlightPhase.taxiOut:
                switch (instruction)
                {
                    case Instruction.holdShort:
                        aircraftLabelText.text = "TAXI TO\nRWY " + runwayUsing + "\n" + typeOfPlane + " " + Mathf.Round(speed);
                        panelContent = "WILL HOLD SHORT RUNWAY " + runwayUsing;
                        break;

                    case Instruction.lineUp:
                        aircraftLabelText.text = "LINE UP\nRWY " + runwayUsing + "\n" + typeOfPlane + " " + Mathf.Round(speed);
                        panelContent = "WILL LINE UP ON RUNWAY " + runwayUsing;
                        break;

                    case Instruction.takeoff:
                        aircraftLabelText.text = "DEP " + runwayUsing + "\n" + typeOfPlane + " " + Mathf.Round(speed);
                        panelContent = "WILL TAKEOFF RUNWAY " + runwayUsing;
                        break;

                }
                break;

            case FlightPhase.pastHoldLine:
                switch (instruction)
                {
                    case Instruction.lineUp:
                        aircraftLabelText.text = "LINE UP\nRWY " + runwayUsing + "\n" + typeOfPlane + " " + Mathf.Round(speed);
                        panelContent = "WILL LINE UP ON RUNWAY " + runwayUsing;
                        break;

                    case Instruction.takeoff:
                        aircraftLabelText.text = "DEP " + runwayUsing + "\n" + typeOfPlane + " " + Mathf.Round(speed);
                        panelContent = "WILL TAKEOFF RUNWAY " + runwayUsing;
                        break;

                }
                break;

            case FlightPhase.takeoff:
            case FlightPhase.rotate:
                aircraftLabelText.text = "DEP " + runwayUsing + "\n" + typeOfPlane + " " + Mathf.Round(speed);
                panelContent = "AIRCRAFT IS DEPARTING RUNWAY " + runwayUsing;
                break;

            // The tag shows the crossing state. A hold names runwayCrossing; otherwise crossTwice
            // takes precedence over requestBacktrack, which takes precedence over a plain
            // crossing.
            case FlightPhase.taxiShort:

                switch (instruction)
                {
                    case Instruction.holdShort:
                        aircraftLabelText.text = "HOLD " + runwayCrossing + "\n" + typeOfPlane + " " + Mathf.Round(speed);
                        break;

                    default:
                        if (crossTwice)
                        {
                            aircraftLabelText.text = "CROSS TWO\n" + typeOfPlane + " " + Mathf.Round(speed);
                        }
                        else if (requestBacktrack)
                        {
                            aircraftLabelText.text = "BACKT " + runwayCrossing + "\n" + typeOfPlane + " " + Mathf.Round(speed);
                        }
                        else
                        {
                            aircraftLabelText.text = "CROSS " + runwayCrossing + "\n" + typeOfPlane + " " + Mathf.Round(speed);
                        }
                        break;
                }

                // The panel text depends on direction: arrivals describe the crossing, departures
                // name their departure runway.
                switch (arrivalOrDeparture)
                {
                    case ArrivalOrDeparture.arrival:
                        switch (instruction)
                        {
                            case Instruction.holdShort:
                                panelContent = "WILL HOLD FOR RUNWAY " + runwayCrossing;
                                break;

                            default:
                                if (crossTwice)
                                {
                                    panelContent = panelContent = "WILL CROSS TWO RUNWAYS";
                                }
                                else if (requestBacktrack)
                                {
                                    panelContent = panelContent = "BACKTRACK RUNWAY " + runwayCrossing;
                                }
                                else
                                {
                                    panelContent = panelContent = "WILL CROSS RUNWAY " + runwayCrossing;
                                }
                                break;
                        }
                        break;

                    case ArrivalOrDeparture.departure:
                        panelContent = "DEPARTURE RUNWAY " + runwayUsing;
                        break;
                }
                break;

            case FlightPhase.climbout:
                aircraftLabelText.text = "CLIMB\n" + typeOfPlane + " " + Mathf.Round(speed);

                panelContent = "AIRCRAFT HAS DEPARTED";
                break;

            case FlightPhase.goAround:
                aircraftLabelText.text = "GOING\nAROUND\n" + typeOfPlane + " " + Mathf.Round(speed);
                panelContent = "CLIMBING ON RUNWAY HEADING";
                break;

            case FlightPhase.runwayChange:
                aircraftLabelText.text = "CHANGE\nRUNWAY\n" + typeOfPlane + " " + Mathf.Round(speed);
                panelContent = "ASSIGN NEW LANDING RUNWAY";
                break;
        }

        // In test mode the gate number is appended to the tag.
        if (GameManager.testMode)
        {
            aircraftLabelText.text += "-";
            aircraftLabelText.text += gate;
        }

    }

    /// <summary>
    /// Sets the radar child's local angles from the aircraft's own local pitch and roll, with a
    /// fixed yaw of 180. This is skipped while the aircraft sits at the gate.
    /// </summary>
    void flattenRadar()
    {
        if (flightPhase == FlightPhase.loading ||
            flightPhase == FlightPhase.requestingTaxi)
        {
            return;
        }

        aircraftRadar.transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, 180, transform.localEulerAngles.z);


    }

    /// <summary>
    /// Penalises waiting. While speed is exactly 0 or the aircraft is held for traffic, and it is
    /// not loading, the sanity slider drains, delay is added and the score drops. The per-second
    /// factor shrinks as Stats.numPlanesWaiting grows, from 0.1 for one plane to 0.04 above six.
    /// adjustSpeed snaps speed to exactly 0 once it is within 0.5 of a zero target, so the equality
    /// test holds for a stopped aircraft.
    /// </summary>
    void delayConsequence()
    {

        if (airportScript.replaying)
        {
            return;
        }

        if (speed == 0 || stopForTraffic != -1)
        {
            if (flightPhase != FlightPhase.loading)
            {
                float dimEase = 0f;
                if (Stats.numPlanesWaiting > 6)
                {
                    dimEase = Time.deltaTime * 0.04f;
                }
                else if (Stats.numPlanesWaiting > 5)
                {
                    dimEase = Time.deltaTime * 0.05f;
                }
                else if (Stats.numPlanesWaiting > 4)
                {
                    dimEase = Time.deltaTime * 0.06f;
                }
                else if (Stats.numPlanesWaiting > 3)
                {
                    dimEase = Time.deltaTime * 0.07f;
                }
                else if (Stats.numPlanesWaiting > 2)
                {
                    dimEase = Time.deltaTime * 0.08f;
                }
                else if (Stats.numPlanesWaiting > 1)
                {
                    dimEase = Time.deltaTime * 0.09f;
                }
                else
                {
                    dimEase = Time.deltaTime * 0.1f;
                }
                // With numPlanesWaiting at 7, each stopped aircraft drains 0.04 × 0.01 = 0.0004 of
                // the slider per second; with it at 1, the drain is 0.001 per second.
                airportScript.adjustSanitySlider(dimEase * -0.01f);
                Stats.delay(dimEase * 0.1f);

                // At 10 points per second, the score falls from 1000 to the 200 floor after 80
                // seconds of waiting.
                aircraftScore -= Time.deltaTime * 10f;

                if (aircraftScore < 200)
                {
                    aircraftScore = 200;
                }
            }

        }
    }

    /// <summary>
    /// Places the tag above or beside the aircraft's screen point, further away the closer the
    /// aircraft is to the camera.
    /// </summary>
    public void moveAircraftLabel()
    {

        Vector3 plane = Camera.main.WorldToScreenPoint(gameObject.transform.position);
        // WorldToScreenPoint stores the distance from the camera along its view axis in z.
        float xdistFromCam = plane.z;

        float startingYOffset = 30;
        float startingDisplacement = 22000;
        // The offset is 22000 / depth + 30, capped at 1000: depth 1000 gives 52 pixels and depth
        // 100 gives 250.
        float changeConstant = startingDisplacement / xdistFromCam + startingYOffset;
        if (changeConstant > 1000) { changeConstant = 1000; }
        // z is overwritten before the point is used as the tag position.
        plane.z = 900;


        // Zooming in below a 40-degree field of view adds the difference, so at 30 degrees the
        // offset grows by 10.
        float fov = 40 - Camera.main.fieldOfView;
        if (fov < 0f)
        {
            fov = 0f;
        }

        changeConstant += fov;

        //if lower screen resolution
        changeConstant *= GameManager.screenResAdjustment;

        if (Screen.width > 2500)
        {
            changeConstant += 50;
        }

        if (arrowDirection == ArrowDirection.down)
        {
            aircraftLabelRectTrans.position = plane + new Vector3(0, changeConstant, 0);
        }

        if (arrowDirection == ArrowDirection.left)
        {
            // Sideways tags use twice the offset.
            aircraftLabelRectTrans.position = plane + new Vector3(-changeConstant * 2, 0, 0);
        }

        if (arrowDirection == ArrowDirection.right)
        {
            aircraftLabelRectTrans.position = plane + new Vector3(changeConstant * 2, 0, 0);
        }

        Vector3 vectorFromPlaneToCamera = gameObject.transform.position - Camera.main.transform.position;
        Vector3 cameraForwardDirection = Camera.main.transform.forward;
        // Tags of aircraft more than 60 degrees off the camera's forward axis are hidden. This
        // also covers aircraft behind the camera, whose projected screen points would otherwise be
        // mirrored.
        float angularDistance = Vector3.Angle(vectorFromPlaneToCamera, cameraForwardDirection);

        if (angularDistance > 60)
        {
            aircraftLabelCanvas.enabled = false;
        }
        else
        {
            aircraftLabelCanvas.enabled = true;
        }

    }

    /// <summary>
    /// Sets engine sound targets from phase and speed, then eases pitch and volume toward them.
    /// Targets persist across frames, so each rule changes them only while its condition holds, and
    /// a later rule overrides an earlier one within the same frame. Downwind and base leg return
    /// first and keep the last sound.
    /// </summary>
    public void adjustSoundPitch()
    {

        if (flightPhase == FlightPhase.downWind || flightPhase == FlightPhase.baseLeg)
        {
            return;
        }

        if (speedAssigned == 0)
        {
            if (flightPhase == FlightPhase.loading || flightPhase == FlightPhase.requestingTaxi)
            {
                targetSoundPitch = 0.1f;
                targetSoundVolume = 0f;
            }
        }

        // During pushback speedAssigned is -10, so a reversing aircraft gets normal pitch and
        // volume.
        if (speedAssigned < 0.1f && pushback)
        {
            targetSoundPitch = 1f;
            targetSoundVolume = 0.4f;
        }

        // While accelerating to taxi speed and still more than 5 below it, pitch rises to 1.4;
        // within 5 of it, pitch returns to 1.
        if (speed < speedAssigned - 5)
        {
            if (speedAssigned == taxiSpeed)
            {
                targetSoundPitch = 1.4f;
                targetSoundVolume = 0.4f;
            }
        }

        if (speed > speedAssigned - 5)
        {
            if (speedAssigned == taxiSpeed)
            {
                targetSoundPitch = 1f;
            }
        }

        if (flightPhase == FlightPhase.takeoff || flightPhase == FlightPhase.climbout || flightPhase == FlightPhase.goAround)
        {
            targetSoundPitch = 2f;
            targetSoundVolume = 0.6f;
        }

        if (flightPhase == FlightPhase.baseLeg)
        {
            targetSoundPitch = 1f;
            targetSoundVolume = 0.4f;
        }

        // Lerp with smoothing × deltaTime closes a fixed fraction of the gap each frame: at 60 fps
        // the pitch closes 0.3 / 60 = 0.5% of the remaining gap per frame.
        audioSource.pitch = Mathf.Lerp(audioSource.pitch, targetSoundPitch, smoothTargetSoundPitch * Time.deltaTime);

        baseSoundVolume = Mathf.Lerp(baseSoundVolume, targetSoundVolume, smoothTargetSoundVolume * Time.deltaTime);

        // Final volume scales with the global setting: soundsVol 0.5 and baseSoundVolume 0.4 give
        // 0.4.
        audioSource.volume = GameManager.soundsVol * 2f * baseSoundVolume;

    }

    /// <summary>
    /// Replaces the current path with the arrival path for runway 1 to 4 at the current airport and
    /// traffic pattern, then starts downwind. A current path must exist on entry. The runway must
    /// also match a case for this airport, or aircraftPath stays null for the code below.
    /// </summary>
    public void assignArrivalRunway(int runway, bool transmission = true)
    {
        // The old path is marked inactive, emptied and destroyed before the new component is
        // added.
        aircraftPath.inactive = true;
        aircraftPath.waypointList.Clear();
        aircraftPath.destroyPath();

        aircraftPath = null;

        switch (GameManager.airport)
        {
            // Pattern A and pattern B select a different path class for each runway number.
            case Airport.Castlegar:

                switch (runway)
                {
                    case 1:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_JF_Arr_13L>();

                        }

                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_JF_Arr_31R>();
                        }

                        break;

                    case 2:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_JF_Arr_13R>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_JF_Arr_31L>();
                        }
                        break;

                    case 3:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_JF_Arr_04L>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_JF_Arr_22R>();
                        }
                        break;

                    case 4:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_JF_Arr_04R>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_JF_Arr_22L>();

                        }
                        break;
                }

                break;

            case Airport.KingstonJamaica:

                // Single-runway airports only handle runway 1.
                switch (runway)
                {
                    case 1:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_LC_Arr_09>();

                        }

                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_LC_Arr_27>();
                        }
                        break;
                }

                break;

            case Airport.TorontoIsland:

                switch (runway)
                {
                    case 1:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_CH_Arr_09L>();

                        }

                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_CH_Arr_27R>();
                        }
                        break;

                    case 2:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_CH_Arr_15>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_CH_Arr_33>();
                        }
                        break;

                    case 3:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_CH_Arr_10C>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_CH_Arr_28C>();

                        }
                        break;

                    case 4:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_CH_Arr_10R>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_CH_Arr_28L>();

                        }
                        break;
                }

                break;

            case Airport.RockyMountain:

                switch (runway)
                {
                    case 1:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_MI_Arr_08L>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_MI_Arr_26R>();
                        }

                        break;

                    case 2:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_MI_Arr_08R>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_MI_Arr_26L>();
                        }

                        break;

                    case 3:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_MI_Arr_09>();


                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_MI_Arr_27>();

                        }

                        break;

                    case 4:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_MI_Arr_12>();

                        }

                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_MI_Arr_30>();

                        }

                        break;
                }


                break;

            case Airport.LosAngeles:

                switch (runway)
                {
                    case 1:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_HK_Arr_07L>();

                        }

                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_HK_Arr_25L>();
                        }

                        break;

                    case 2:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_HK_Arr_07R>();

                        }

                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_HK_Arr_25R>();
                        }
                        break;
                }

                break;

            case Airport.LaGuardia:

                switch (runway)
                {
                    case 1:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_YZ_Arr_05>();

                        }

                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_YZ_Arr_23>();
                        }
                        break;

                    case 2:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_YZ_Arr_06L>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_YZ_Arr_24R>();
                        }
                        break;

                    case 3:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_YZ_Arr_33L>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_YZ_Arr_15L>();

                        }
                        break;

                    case 4:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_YZ_Arr_33R>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_YZ_Arr_15R>();

                        }
                        break;
                }

                break;

            // Vancouver uses the same path for both patterns.
            case Airport.Vancouver:

                switch (runway)
                {
                    case 1:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_LU_Arr_06>();

                        }

                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_LU_Arr_06>();

                        }
                        break;
                }
                break;

            case Airport.Boston:

                switch (runway)
                {
                    case 1:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_SF_Arr_28L>();

                        }

                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_SF_Arr_10L>();

                        }
                        break;

                    case 2:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_SF_Arr_28R>();

                        }
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_SF_Arr_10R>();

                        }
                        break;

                    case 3:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_SF_Arr_01L>();

                        }

                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_SF_Arr_19L>();

                        }
                        break;


                    case 4:
                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
                        {
                            aircraftPath = gameObject.AddComponent<Path_SF_Arr_01R>();

                        }

                        if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
                        {
                            aircraftPath = gameObject.AddComponent<Path_SF_Arr_19R>();

                        }
                        break;


                }

                break;

        }

        // Every new arrival starts on downwind; the steep-angle checks below may switch it to
        // final.
        flightPhase = FlightPhase.downWind;

        if (transmission)
        {
           // The announcement names runwayUsing as it stands when this line runs.
           sounds.transmissionQueue(voice, callsign, "will_land", runwayUsing);
        }

        //DOWNWIND - approximate a future heading
        if (flightPhaseAtGoAround != FlightPhase.final)
        {
            // This whole block is skipped after a go-around from final. Otherwise the bearing to
            // final3 decides how much of the pattern to fly.
            float xChangeDownWindCorrect = aircraftPath.final3.x - gameObject.transform.position.x;
            float zChangeDownWindCorrect = aircraftPath.final3.z - gameObject.transform.position.z;

            // Atan2(x, z) measures from +Z toward +X, and 57.3 is close to 180 / π, so a target
            // straight along +X gives a bearing of 90.
            float angle = Mathf.Atan2(xChangeDownWindCorrect, zChangeDownWindCorrect) * 57.3f;

            float fixedAngle = aircraftPath.fixDegrees(angle);
            // Absolute gap between that bearing and the runway direction. The tests below treat
            // gaps near 360 like small ones: a bearing of 5 with alignment 350 gives 345, which is
            // read like 15.
            float positiveAngleDifference = Mathf.Abs(fixedAngle - aircraftPath.runwayAlignment);

            List<Waypoint> tempList = new List<Waypoint>();

            //just remove downwind if steep angle
            if ((positiveAngleDifference < 45) || (positiveAngleDifference > 315))
            {
                // Under 45 degrees, final3 lies roughly along the runway direction. The downwind
                // and base waypoints ld, rd, lb and rb are dropped, and the aircraft turns
                // straight to final; a bearing of 30 with alignment 10 gives a gap of 20.
                turningSteeplyForRunwayChange = true;

                flightPhase = FlightPhase.final;
                //go directly from intercept heading to wings level heading
                for (int i = 0; i < aircraftPath.waypointList.Count; i++)
                {
                    if (aircraftPath.waypointList[i].name == "ld" || aircraftPath.waypointList[i].name == "rd" || aircraftPath.waypointList[i].name == "lb" || aircraftPath.waypointList[i].name == "rb")
                    {
                        continue;
                    }
                    else
                    {
                        tempList.Add(aircraftPath.waypointList[i]);
                    }

                }

                aircraftPath.waypointList.Clear();
                aircraftPath.waypointList = tempList;
            }
            else if ((positiveAngleDifference < 90) || (positiveAngleDifference > 270))
            {
                // Between 45 and 90 degrees, only the downwind points ld and rd are dropped and
                // the base turn is kept; a bearing of 80 with alignment 10 gives 70. This test
                // comes second because its range contains the first one. Gaps from 90 to 270 keep
                // the full pattern.
                turningSteeplyForRunwayChange = true;

                flightPhase = FlightPhase.final;
                //go directly from intercept heading to wings level heading
                for (int i = 0; i < aircraftPath.waypointList.Count; i++)
                {
                    if (aircraftPath.waypointList[i].name == "ld" || aircraftPath.waypointList[i].name == "rd")
                    {
                        continue;
                    }
                    else
                    {
                        tempList.Add(aircraftPath.waypointList[i]);
                    }

                }

                aircraftPath.waypointList.Clear();
                aircraftPath.waypointList = tempList;
            }
        }

        // Turns on the path line for the newly assigned path.
        startPathLineDisplay();
    }

    /// <summary>
    /// Steps the speed request up one level per call, from slower to normal or from normal to
    /// faster, with the matching braking rate. An aircraft already at faster returns without a
    /// radio call.
    /// </summary>
    public void assignedFaster()
    {
        if (speedAdjustment == SpeedAdjustment.faster)
        {
            return;
        }

        if (speedAdjustment == SpeedAdjustment.normal)
        {
            speedAssigned = maxSpeed;
            decelerationRate = maxDecelerationRate;
            speedAdjustment = SpeedAdjustment.faster;
        }
        else if (speedAdjustment == SpeedAdjustment.slower)
        {
            speedAssigned = normalSpeed;
            decelerationRate = normalDecelerationRate;
            speedAdjustment = SpeedAdjustment.normal;
        }

        sounds.transmissionQueue(voice, callsign, "speed_up", string.Empty);

    }

    /// <summary>
    /// Mirror of assignedFaster: it steps down one level per call, and an aircraft already at
    /// slower returns silently.
    /// </summary>
    public void assignedSlower()
    {
        if (speedAdjustment == SpeedAdjustment.slower)
        {
            return;
        }

        if (speedAdjustment == SpeedAdjustment.normal)
        {
            speedAssigned = minSpeed;
            decelerationRate = minDecelerationRate;
            speedAdjustment = SpeedAdjustment.slower;
        }
        else if (speedAdjustment == SpeedAdjustment.faster)
        {
            speedAssigned = normalSpeed;
            decelerationRate = normalDecelerationRate;
            speedAdjustment = SpeedAdjustment.normal;
        }

        sounds.transmissionQueue(voice, callsign, "slow_down", string.Empty);

    }

    

    /// <summary>
    /// Clears the aircraft to hold short of runwayUsing and resets taxi and turn speed to 20, or to
    /// 8 with speedAssigned 8 for the listed small types. If an immediate takeoff was in force,
    /// speedAssigned falls back from 28 to the new taxi speed before the flag is cleared. Otherwise
    /// larger types keep their current speedAssigned.
    /// </summary>
    public void holdShortRunway()
    {
        instruction = Instruction.holdShort;
        sounds.transmissionQueue(voice, callsign, "hold_short", runwayUsing);
        taxiSpeed = 20f;
        turnSpeed = 20f;

        if (aircraftType == AircraftType.C172F || aircraftType == AircraftType.CL215F || 
            aircraftType == AircraftType.DHC2F || aircraftType == AircraftType.DHC3F || 
            aircraftType == AircraftType.DHC6F || aircraftType == AircraftType.DHC6 || 
            aircraftType == AircraftType.DO28)
        { 
            taxiSpeed = 8f;
            speedAssigned = 8f;
            turnSpeed = 8f;
        }
        
        if (immediateTakeoffAssigned)
        {
            speedAssigned = taxiSpeed;
            if (aircraftType == AircraftType.C172F || aircraftType == AircraftType.CL215F || 
                aircraftType == AircraftType.DHC2F || aircraftType == AircraftType.DHC3F || 
                aircraftType == AircraftType.DHC6F || aircraftType == AircraftType.DHC6 || 
                aircraftType == AircraftType.DO28)
            {
                taxiSpeed = 8f;
                speedAssigned = 8f;
                turnSpeed = 8f;
            }
        }


        immediateTakeoffAssigned = false;
    }

    /// <summary>
    /// Holds short of the crossing runway and cancels any two-runway crossing; speed is not changed
    /// here.
    /// </summary>
    public void holdForOtherRunway()
    {
        crossTwice = false;

        instruction = Instruction.holdShort;
        sounds.transmissionQueue(voice, callsign, "hold_short", runwayCrossing);
    }

    /// <summary>
    /// Clears a crossing of runwayCrossing, and Boston answers with thank_you instead of the cross
    /// call. Outside pushback the aircraft takes taxiSpeed, plus 8 for a backtrack, so 20 becomes
    /// 28. This type list omits DHC6 and DO28, which keep their current taxiSpeed.
    /// </summary>
    public void crossRunway()
    {
        instruction = Instruction.cross;

        if (GameManager.airport == Airport.Boston)
        {
            sounds.transmissionQueue(voice, callsign, "thank_you", string.Empty);
        }
        else
        {
            sounds.transmissionQueue(voice, callsign, "cross", runwayCrossing);
        }

        if (!pushback)
        {
            if (aircraftType == AircraftType.C172F || aircraftType == AircraftType.CL215F ||
            aircraftType == AircraftType.DHC2F || aircraftType == AircraftType.DHC3F ||
            aircraftType == AircraftType.DHC6F)
            {
                taxiSpeed = 8f;
                speedAssigned = 8f;
                turnSpeed = 8f;
            }
            speedAssigned = taxiSpeed;

            if (requestBacktrack)
            {
                speedAssigned = taxiSpeed + 8f;
            }
        }
    }

    /// <summary>
    /// Drops the two-runway crossing and holds short, with no radio call and no speed change.
    /// </summary>
    public void cancelCrossBoth()
    {
        crossTwice = false;
        instruction = Instruction.holdShort;
    }

    public void crossBoth()
    {
        crossTwice = true;

        instruction = Instruction.cross;
        sounds.transmissionQueue(voice, callsign, "cross", string.Empty);

        if (!pushback)
        {
            speedAssigned = taxiSpeed;
        }

    }

    /// <summary>
    /// Returns at once if the aircraft is already lining up. speedAssigned takes taxiSpeed before
    /// taxiSpeed is reset to 20. After an immediate takeoff it therefore first gets 28, and the
    /// immediate branch then lowers it to 20 and clears the flag.
    /// </summary>
    public void lineUp()
    {
        if (instruction == Instruction.lineUp)
        {
            return;
        }

        instruction = Instruction.lineUp;
        sounds.transmissionQueue(voice, callsign, "line_up", runwayUsing);

        if (!pushback)
        {
            speedAssigned = taxiSpeed;
        }

        taxiSpeed = 20f;
        turnSpeed = 20f;

        if (aircraftType == AircraftType.C172F || aircraftType == AircraftType.CL215F || aircraftType == AircraftType.DHC2F || 
            aircraftType == AircraftType.DHC3F || aircraftType == AircraftType.DHC6F || aircraftType == AircraftType.DHC6 || 
            aircraftType == AircraftType.DO28)
        {
            taxiSpeed = 8f;
            speedAssigned = 8f;
            turnSpeed = 8f;
        }
        if (immediateTakeoffAssigned)
        {
            speedAssigned = taxiSpeed;
            if (aircraftType == AircraftType.C172F || aircraftType == AircraftType.CL215F || aircraftType == AircraftType.DHC2F || 
                aircraftType == AircraftType.DHC3F || aircraftType == AircraftType.DHC6F || aircraftType == AircraftType.DHC6 || 
                aircraftType == AircraftType.DO28)
            {
                taxiSpeed = 8f;
                speedAssigned = 8f;
                turnSpeed = 8f;
            }
        }


        immediateTakeoffAssigned = false;
    }

    /// <summary>
    /// Clears for takeoff with taxi and turn speed of 22, or 8 for small types, whose branch sets
    /// speedAssigned even during pushback. Outside pushback speedAssigned becomes taxiSpeed. The
    /// immediate flag is cleared so later clearances treat the aircraft normally.
    /// </summary>
    public void takeoff()
    {

        instruction = Instruction.takeoff;
        sounds.transmissionQueue(voice, callsign, "cleared_for_takeoff", runwayUsing);
        taxiSpeed = 22f;
        turnSpeed = 22f;

        if (aircraftType == AircraftType.C172F || aircraftType == AircraftType.CL215F || aircraftType == AircraftType.DHC2F || 
            aircraftType == AircraftType.DHC3F || aircraftType == AircraftType.DHC6F || aircraftType == AircraftType.DHC6 || 
            aircraftType == AircraftType.DO28)
        {
            taxiSpeed = 8f;
            speedAssigned = 8f;
            turnSpeed = 8f;
        }

        if (immediateTakeoffAssigned)
        {
            speedAssigned = taxiSpeed;
        }

        immediateTakeoffAssigned = false;
        if (!pushback)
        {
            speedAssigned = taxiSpeed;
        }
    }

    /// <summary>
    /// Like takeoff but faster: 28 for taxi and turn speed, or 11 and 12 for small types. It sets
    /// immediateTakeoffAssigned, so adjustHeading turns faster on the ground and a later hold or
    /// line-up knows to slow back down.
    /// </summary>
    public void immediateTakeoff()
    {

        instruction = Instruction.takeoff;
        sounds.transmissionQueue(voice, callsign, "cleared_immediate_takeoff", runwayUsing);
        taxiSpeed = 28f;
        turnSpeed = 28f;

        if (aircraftType == AircraftType.C172F || aircraftType == AircraftType.CL215F || aircraftType == AircraftType.DHC2F || 
            aircraftType == AircraftType.DHC3F || aircraftType == AircraftType.DHC6F || aircraftType == AircraftType.DHC6 || 
            aircraftType == AircraftType.DO28)
        {
            taxiSpeed = 11f;
            speedAssigned = 11f;
            turnSpeed = 12f;
        }

        immediateTakeoffAssigned = true;

        if (!pushback)
        {
            speedAssigned = taxiSpeed;
        }
    }

    /// <summary>
    /// Passes the x and z of the path's left and right base waypoints and their final counterparts,
    /// one coordinate at a time, through AdjustPositionByAngle with the runway alignment, then
    /// acknowledges.
    /// </summary>
    public void extendApproach()
    {
        
        aircraftPath.lb.x = AdjustPositionByAngle.adjustWaypointX(aircraftPath.lb.x, aircraftPath.runwayAlignment);                
        aircraftPath.finalLb.x = AdjustPositionByAngle.adjustWaypointX(aircraftPath.finalLb.x, aircraftPath.runwayAlignment);
        aircraftPath.rb.x = AdjustPositionByAngle.adjustWaypointX(aircraftPath.rb.x, aircraftPath.runwayAlignment);
        aircraftPath.finalRb.x = AdjustPositionByAngle.adjustWaypointX(aircraftPath.finalRb.x, aircraftPath.runwayAlignment);

        aircraftPath.lb.z = AdjustPositionByAngle.adjustWaypointZ(aircraftPath.lb.z, aircraftPath.runwayAlignment);
        aircraftPath.finalLb.z = AdjustPositionByAngle.adjustWaypointZ(aircraftPath.finalLb.z, aircraftPath.runwayAlignment);
        aircraftPath.rb.z = AdjustPositionByAngle.adjustWaypointZ(aircraftPath.rb.z, aircraftPath.runwayAlignment);
        aircraftPath.finalRb.z = AdjustPositionByAngle.adjustWaypointZ(aircraftPath.finalRb.z, aircraftPath.runwayAlignment);

        sounds.transmissionQueue(voice, callsign, "roger", string.Empty);
        
    }

    /// <summary>
    /// Ignored during flare. Otherwise it records the current phase for a later
    /// assignArrivalRunway, switches to goAround and swaps the arrival path for the matching
    /// go-around path by its path string; a string without a case keeps the current path. Speed
    /// jumps straight to normalSpeed rather than easing.
    /// </summary>
    public void assignedGoAround()
    {
        if (flightPhase == FlightPhase.flare)
        {
            return;
        }

        flightPhaseAtGoAround = flightPhase;
        flightPhase = FlightPhase.goAround;

        // Each airport's cases match the path string of one of its arrival paths.
        switch (GameManager.airport)
        {
            case Airport.Boston:

                switch (aircraftPath.path)
                {
                    case "Arr_10L":
                        // Each case retires the current path, marking it inactive and clearing its
                        // waypoints, before adding its go-around component.
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_SF_GoAround_10L>();
                        break;
                    case "Arr_10R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_SF_GoAround_10R>();
                        break;
                    case "Arr_19L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_SF_GoAround_19L>();
                        break;
                    case "Arr_19R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_SF_GoAround_19R>();
                        break;
                    case "Arr_01L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_SF_GoAround_01L>();
                        break;
                    case "Arr_01R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_SF_GoAround_01R>();
                        break;
                    case "Arr_28L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_SF_GoAround_28L>();
                        break;
                    case "Arr_28R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_SF_GoAround_28R>();
                        break;
                }

                break;

            case Airport.Castlegar:

                switch (aircraftPath.path)
                {
                    case "Arr_04L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_JF_GoAround_04L>();
                        break;
                    case "Arr_04R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_JF_GoAround_04R>();
                        break;
                    case "Arr_22L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_JF_GoAround_22L>();
                        break;
                    case "Arr_22R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_JF_GoAround_22R>();
                        break;
                    case "Arr_13L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_JF_GoAround_13L>();
                        break;
                    case "Arr_13R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_JF_GoAround_13R>();
                        break;
                    case "Arr_31L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_JF_GoAround_31L>();
                        break;
                    case "Arr_31R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_JF_GoAround_31R>();
                        break;

                }

                break;

            case Airport.KingstonJamaica:

                switch (aircraftPath.path)
                {
                    case "Arr_09":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_LC_GoAround_09>();
                        break;
                    case "Arr_27":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_LC_GoAround_27>();
                        break;
                }

                break;

            case Airport.TorontoIsland:
                switch (aircraftPath.path)
                {
                    case "Arr_09L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_09L>();
                        break;
                    case "Arr_09R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_09R>();
                        break;
                    case "Arr_10L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_10L>();
                        break;
                    case "Arr_10C":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_10C>();
                        break;
                    case "Arr_10R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_10R>();
                        break;
                    case "Arr_15":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_15>();
                        break;
                    case "Arr_04L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_04L>();
                        break;
                    case "Arr_04R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_04R>();
                        break;
                    case "Arr_27R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_27R>();
                        break;
                    case "Arr_27L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_27L>();
                        break;
                    case "Arr_28R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_28R>();
                        break;
                    case "Arr_28C":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_28C>();
                        break;
                    case "Arr_28L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_28L>();
                        break;
                    case "Arr_22R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_22R>();
                        break;
                    case "Arr_22L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_22L>();
                        break;
                    case "Arr_33":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_CH_GoAround_33>();
                        break;
                }

                break;

            case Airport.RockyMountain:
                switch (aircraftPath.path)
                {
                    case "Arr_08L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_MI_GoAround_08L>();
                        break;
                    case "Arr_08R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_MI_GoAround_08R>();
                        break;
                    case "Arr_09":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_MI_GoAround_09>();
                        break;
                    case "Arr_12":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_MI_GoAround_12>();
                        break;
                    case "Arr_26R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_MI_GoAround_26R>();
                        break;
                    case "Arr_26L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_MI_GoAround_26L>();
                        break;
                    case "Arr_27":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_MI_GoAround_27>();
                        break;
                    case "Arr_30":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_MI_GoAround_30>();
                        break;
                }

                break;

            case Airport.LosAngeles:

                switch (aircraftPath.path)
                {
                    case "Arr_07L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_HK_GoAround_07L>();
                        break;
                    case "Arr_07R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_HK_GoAround_07R>();
                        break;
                    case "Arr_25L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_HK_GoAround_25L>();
                        break;
                    case "Arr_25R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_HK_GoAround_25R>();
                        break;
                }

                break;

            case Airport.LaGuardia:

                switch (aircraftPath.path)
                {
                    case "Arr_05":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_YZ_GoAround_05>();
                        break;
                    case "Arr_06L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_YZ_GoAround_06L>();
                        break;
                    case "Arr_06R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_YZ_GoAround_06R>();
                        break;
                    case "Arr_15L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_YZ_GoAround_15L>();
                        break;
                    case "Arr_15R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_YZ_GoAround_15R>();
                        break;
                    case "Arr_23":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_YZ_GoAround_23>();
                        break;
                    case "Arr_24L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_YZ_GoAround_24L>();
                        break;
                    case "Arr_24R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_YZ_GoAround_24R>();
                        break;
                    case "Arr_33L":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_YZ_GoAround_33L>();
                        break;
                    case "Arr_33R":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_YZ_GoAround_33R>();
                        break;
                }

                break;

            case Airport.Vancouver:

                switch (aircraftPath.path)
                {
                    case "Arr_06":
                        aircraftPath.inactive = true;
                        aircraftPath.waypointList.Clear();
                        aircraftPath = null;
                        aircraftPath = gameObject.AddComponent<Path_LU_GoAround_06>();
                        break;
                }


                break;

        }

        speed = normalSpeed;
        speedAssigned = normalSpeed;
        speedAdjustment = SpeedAdjustment.normal;
        // Each go-around costs 0.1 of the sanity slider.
        airportScript.adjustSanitySlider(-0.1f);

        sounds.transmissionQueue(voice, callsign, "going_around", string.Empty);
    }

    /// <summary>
    /// The 1.2 boost to speed applies once per landing, guarded by expeditingOff; adjustSpeed then
    /// uses the 1.4 factor for the rest of the roll. The radio call is queued on every call.
    /// </summary>
    public void expediteOff()
    {
        if (!expeditingOff)
        {
            expeditingOff = true;
            speed *= 1.2f;
        }

        sounds.transmissionQueue(voice, callsign, "expedite_off", runwayUsing);
    }

    public void assignAvailableGate()
    {
        GateManager.assignAvailableGate(gameObject);
    }

    /// <summary>
    /// The path change is delegated to SetAbortTakeoffPath with this aircraft.
    /// </summary>
    public void abortTakeoff()
    {
        SetAbortTakeoffPath.setAbortTakeoffPath(this);

        sounds.transmissionQueue(voice, callsign, "abort_takeoff", string.Empty);
    }

    /// <summary>
    /// Moves along heading in the horizontal plane; altitude is handled by adjustAltitude.
    /// cos(heading - 90) equals sin(heading) and sin(90 - heading) equals cos(heading), so heading
    /// 0 moves along +Z and 90 along +X. At speed 160 and 60 fps the step is about 2.7 units per
    /// frame.
    /// </summary>
    void moveForward()
    {

        if (crashing)
        {
            return;
        }

        // During replay, replayCoroutine sets the pose instead.
        if (airportScript.replaying)
        {
            return;
        }

        if (flightPhase == FlightPhase.loading || flightPhase == FlightPhase.requestingTaxi)
        {
            return;
        }
        
        transform.Translate(Mathf.Cos((-90 + heading) * Mathf.Deg2Rad) * speed * Time.deltaTime, 0f, Mathf.Sin((90 - heading) * Mathf.Deg2Rad) * speed * Time.deltaTime, Space.World);
        
    }

    /// <summary>
    /// Eases pitch toward a phase target at 2 degrees per second, then snaps and clamps. The taxi
    /// phases return first, so of the ground cases in the switch only takeoff reaches it, and it is
    /// levelled to 360.
    /// </summary>
    void adjustPitch()
    {

        if (flightPhase == FlightPhase.loading ||
            flightPhase == FlightPhase.pastHoldLine ||
            flightPhase == FlightPhase.requestingTaxi ||
            flightPhase == FlightPhase.taxiIn ||
            flightPhase == FlightPhase.taxiOut ||
            flightPhase == FlightPhase.taxiShort)
        {
            return;
        }

        // The angles are read before this frame's rotation. The snap and clamps below compare
        // against the previous pose and overwrite the Rotate when they fire.
        float xAngle = transform.localEulerAngles.x;
        float yAngle = transform.localEulerAngles.y;
        float zAngle = transform.localEulerAngles.z;

        if (airportScript.replaying)
        {
            return;
        }

        switch (flightPhase)
        {
            case FlightPhase.downWind:

                pitchAssigned = 355f;
                
                // A slowed aircraft flies 2 degrees more nose-up on downwind.
                if ( speedAssigned < normalSpeed)
                {
                    pitchAssigned = 353f;
                }

                // When climbing back to the assigned altitude below 479, a steeper 342 is used.
                if ( transform.position.y < altitudeAssigned -1)
                {
                    if (transform.position.y < 479)
                    {
                        pitchAssigned = 342f;
                    }                    
                }
                break;

            case FlightPhase.baseLeg:
            case FlightPhase.final:
                pitchAssigned = 355f;

                if (speedAssigned < normalSpeed)
                {
                    pitchAssigned = 352f;

                }
                break;

            case FlightPhase.flare:
                pitchAssigned = 352f;
                break;

            case FlightPhase.doomed:
                pitchAssigned = 359.4f;
                break;

            case FlightPhase.landingRoll:
                pitchAssigned = 359.4f;
                break;

            case FlightPhase.taxiIn:
            case FlightPhase.loading:
            case FlightPhase.requestingTaxi:
            case FlightPhase.taxiOut:
            case FlightPhase.pastHoldLine:
            case FlightPhase.takeoff:
            case FlightPhase.taxiShort:
                transform.localEulerAngles = new Vector3(360, yAngle, zAngle);
                break;


            case FlightPhase.rotate:
            case FlightPhase.climbout:
                pitchAssigned = 337f;

                break;

            case FlightPhase.goAround:
            case FlightPhase.runwayChange:
                pitchAssigned = 342f;
                break;

        }

        // Euler X runs from 0 to 360. From level at 0 with target 355, the test 0 < 355 tilts the
        // nose down; once the angle passes 3, the clamp below resets it to 359.4, and 359.4 > 355
        // then pitches it up toward the target.
        if (xAngle < pitchAssigned)
        {
            transform.Rotate(2f * Time.deltaTime, 0f, 0f);
        }

        if (xAngle > pitchAssigned)
        {
            transform.Rotate(-2f * Time.deltaTime, 0f, 0f);
        }

        //prevent bad angle
        if (Mathf.Abs(xAngle - pitchAssigned) < 0.6f)
        {
            // Within 0.6 degrees the target is set exactly, so the 2-degree-per-second steps do
            // not oscillate around it.
            transform.localEulerAngles = new Vector3(pitchAssigned, yAngle, zAngle);
        }

        // Nose-up beyond 24 degrees (below 336) is pulled back to 340, and nose-down beyond 3
        // degrees (3 to 180) is pulled back to 359.4.
        if (xAngle < 336 && xAngle > 180)
        {
            transform.localEulerAngles = new Vector3(340, yAngle, zAngle);
        }

        if (xAngle > 3 && xAngle < 180)
        {
            transform.localEulerAngles = new Vector3(359.4f, yAngle, zAngle);
        }

        // On downwind below the assigned altitude, an attitude flatter than 342 gets an extra 10
        // degrees per second of nose-up.
        if (xAngle > 342 || xAngle < 180)
        {
            if (flightPhase == FlightPhase.downWind)
            {
                if (transform.position.y < altitudeAssigned)
                {
                    transform.Rotate(-10f * Time.deltaTime, 0f, 0f);
                }
            }

        }
    }

    /// <summary>
    /// Rolls toward bankAssigned at 12 degrees per second in the air. Taxi, takeoff, landing roll
    /// and flare return first, and any other phase on the ground levels the wings at once.
    /// </summary>
    void adjustBank()
    {
        if (flightPhase == FlightPhase.loading ||
            flightPhase == FlightPhase.pastHoldLine ||
            flightPhase == FlightPhase.requestingTaxi ||
            flightPhase == FlightPhase.taxiIn ||
            flightPhase == FlightPhase.taxiOut ||
            flightPhase == FlightPhase.taxiShort ||
            flightPhase == FlightPhase.takeoff ||
            flightPhase == FlightPhase.landingRoll)
        {
            return;
        }

        float zAngle = transform.localEulerAngles.z;

        if (airportScript.replaying)
        {
            return;
        }

        if (flightPhase == FlightPhase.flare)
        {
            return;
        }

        if (!airborne)
        {
            bankAssigned = 0;
            transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, 0);
            zAngle = 0;
            return;
        }

        // Within 1 degree of the heading target, the bank target is zeroed, the yaw rate is
        // stopped and the yaw is snapped. A difference above 359 catches targets across the 0/360
        // wrap.
        if (Mathf.Abs(transform.localEulerAngles.y - headingAssigned) < 1 || Mathf.Abs(transform.localEulerAngles.y - headingAssigned) > 359)
        {
            bankAssigned = 0f;
            currentYRotationSpeed = 0f;
            transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, headingAssigned, zAngle);
        }

        //wings level enough
        if (Mathf.Abs(zAngle - bankAssigned) < 1f)
        {
            return;
        }

        // Chooses the shorter way round. From 10 toward 330, the first test fails because 330 is
        // not within 10 to 190, so it rolls negative through 0 to 359; the second branch then
        // keeps rolling negative to 330, a 40-degree roll instead of 320.
        if (zAngle <= 180)
        {
            if (bankAssigned > zAngle && bankAssigned <= zAngle + 180)
            {
                transform.Rotate(0f, 0f, 12f * Time.deltaTime);
            }

            else { transform.Rotate(0f, 0f, -12f * Time.deltaTime); }
        }

        else if (zAngle > 180)
        {
            if (bankAssigned > zAngle || bankAssigned < zAngle - 180)
            {
                transform.Rotate(0f, 0f, 12f * Time.deltaTime);
            }

            else { transform.Rotate(0f, 0f, -12f * Time.deltaTime); }
        }

    }

    /// <summary>
    /// Turns the yaw toward headingAssigned at a rate that ramps up by maxYRotationSpeed and is
    /// capped at turnSpeed, then copies the result into heading for moveForward.
    /// </summary>
    void adjustHeading()
    {

        float yAngle = transform.localEulerAngles.y;

        if (airportScript.replaying)
        {
            return;
        }

        if (flightPhase == FlightPhase.loading ||
            flightPhase == FlightPhase.requestingTaxi)
        {
            return;
        }

        // Above 75 units the heading snaps when within 3 degrees; nearer the ground it snaps
        // within 1.5, so taxi turns finish more precisely.
        if (transform.position.y > 75)
        {
            if (Mathf.Abs(headingAssigned - yAngle) < 3 || Mathf.Abs(headingAssigned - yAngle) > 357)
            {
                transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, headingAssigned, transform.localEulerAngles.z);
                heading = headingAssigned;
                return;
            }

        }
        else
        {
            if (Mathf.Abs(headingAssigned - yAngle) < 1.5f || Mathf.Abs(headingAssigned - yAngle) > 358.5f)
            {
                transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, headingAssigned, transform.localEulerAngles.z);
                heading = headingAssigned;
                return;
            }
        }

        // turnSpeed is rewritten here every frame for each listed phase, replacing values set by
        // the instruction methods. Airborne rates scale with speed: at 200 on downwind, 12 × 200 /
        // 160 gives 15 degrees per second, and base and final use 23 instead of 12.
        switch (flightPhase)
        {
            case FlightPhase.downWind:
            case FlightPhase.climbout:
            case FlightPhase.goAround:
            case FlightPhase.runwayChange:
                turnSpeed = 12 * (speed / 160);
                maxYRotationSpeed = 8f;
                break;

            case FlightPhase.baseLeg:
            case FlightPhase.final:
            case FlightPhase.flare:
            case FlightPhase.landingRoll:
                turnSpeed = 23 * (speed / 160);
                maxYRotationSpeed = 8f;
                break;

            case FlightPhase.taxiIn:
            case FlightPhase.loading:
            case FlightPhase.requestingTaxi:
            case FlightPhase.taxiOut:
            case FlightPhase.takeoff:
            case FlightPhase.taxiShort:
                turnSpeed = 20;
                if (immediateTakeoffAssigned)
                {
                    turnSpeed = 32f;
                }
                maxYRotationSpeed = 80f;
                break;

            // pastHoldLine changes only turnSpeed and keeps the previous maxYRotationSpeed.
            case FlightPhase.pastHoldLine:
                turnSpeed = 26;
                if (immediateTakeoffAssigned)
                {
                    turnSpeed = 28f;
                }
                break;
        }

        // After assignArrivalRunway cuts the pattern short, airborne turns use 40 × speed / 160
        // with fast ramping.
        if (turningSteeplyForRunwayChange)
        {
            if (airborne)
            {
                turnSpeed = 40 * (speed / 160);
                maxYRotationSpeed = 80f;
            }
        }

        // The aircraft turns positive when the target lies within 180 degrees clockwise. From 10
        // toward 100, the first test holds. From 350 toward 10, the second branch sees 10 below
        // 350 - 180 = 170 and also turns positive through 360, a 20-degree turn instead of 340.
        if (yAngle <= 180)
        {
            if (headingAssigned > yAngle && (headingAssigned <= yAngle + 180))
            {
                // Because the rate is ramped rather than set, a reversal has to unwind the old
                // rate before the aircraft turns the other way.
                currentYRotationSpeed += maxYRotationSpeed * Time.deltaTime;
              
                if (currentYRotationSpeed > turnSpeed)
                {
                    currentYRotationSpeed = turnSpeed;
                }

                transform.Rotate(0f, currentYRotationSpeed * Time.deltaTime, 0f);

                // adjustBank runs before this step in Update, so it applies this bank target on
                // the next frame.
                bankAssigned = 330f;
            }

            else
            {
                currentYRotationSpeed -= maxYRotationSpeed * Time.deltaTime;

                if (currentYRotationSpeed < -turnSpeed)
                {
                    currentYRotationSpeed = -turnSpeed;
                }

                transform.Rotate(0f, currentYRotationSpeed * Time.deltaTime, 0f);

                bankAssigned = 30f;
            }

        }

        else if (yAngle > 180)
        {
            if (headingAssigned > yAngle || headingAssigned < yAngle - 180)
            {
                currentYRotationSpeed += maxYRotationSpeed * Time.deltaTime;

                if (currentYRotationSpeed > turnSpeed)
                {
                    currentYRotationSpeed = turnSpeed;
                }

                transform.Rotate(0f, currentYRotationSpeed * Time.deltaTime, 0f);

                bankAssigned = 330f;
            }

            else
            {
                currentYRotationSpeed -= maxYRotationSpeed * Time.deltaTime;

                if (currentYRotationSpeed < -turnSpeed)
                {
                    currentYRotationSpeed = -turnSpeed;
                }

                transform.Rotate(0f, currentYRotationSpeed * Time.deltaTime, 0f);

                bankAssigned = 30f;
            }

        }

        // localEulerAngles.y is already between 0 and 360; the wraps below only guard the copy.
        heading = transform.localEulerAngles.y;

        if (heading > 360)
        {
            heading -= 360;
        }

        if (heading < 0)
        {
            heading += 360;
        }

    }

    /// <summary>
    /// Moves speed toward speedAssigned linearly, after the phase rules have rewritten the target.
    /// </summary>
    void adjustSpeed()
    {

        if (airportScript.replaying)
        {
            return;
        }

        // This block runs once. When a ground-assistance aircraft stops, the slides and passengers
        // appear unless the emergency is medical, the phase becomes disabled, both fire trucks are
        // pointed at this aircraft and sent, and the flag is cleared.
        if (speed == 0 && groundAssistanceRequired)
        {
            if (currentEmergency != EmergencyType.medical_issue)
            {
                startChutes();
                airportScript.showPassengers(this);
            }
            groundAssistanceRequired = false;
            flightPhase = FlightPhase.disabled;

            airportScript.fireTruck1.GetComponent<FireTruck>().aircraft = this;
            airportScript.fireTruck2.GetComponent<FireTruck>().aircraft = this;
            airportScript.fireTruck1.GetComponent<FireTruck>().respondToFire();
            airportScript.fireTruck2.GetComponent<FireTruck>().respondToFire();

        }

        if (flightPhase == FlightPhase.landingRoll || flightPhase == FlightPhase.flare)
        {
            if (expeditingOff)
            {
                // The target falls linearly with distance to the exit. At the deceleration point
                // the ratio is 1 and the target is thresholdCrossingSpeed; at the exit the target
                // is 20. With 140 at the threshold and half the distance left, (140 - 20) × 0.5 +
                // 20 = 80, or 112 when expediting.
                speedAssigned = (((thresholdCrossingSpeed - 20f) * (getDistance(aircraftPath.exit) / distanceToExitAtDelayDecelerationPoint)) + 20f)  * 1.4f;
            }
            else
            {
                speedAssigned = ( (thresholdCrossingSpeed - 20f) * (getDistance(aircraftPath.exit) / distanceToExitAtDelayDecelerationPoint) ) + 20f;
            }

            //don't speed up with exit distance
            if (speed > speedAssigned)
            {
                speed = speedAssigned;
            }
        }

        // A runway excursion brakes to a stop at 10 per second.
        if (flightPhase == FlightPhase.runwayExcursion)
        {
            speedAssigned = 0f;
            decelerationRate = 10f;
        }

        //more brakes
        if (flightPhase == FlightPhase.landingRoll)
        {
            // Ground assistance overrides the exit schedule above and brakes to zero.
            if (groundAssistanceRequired)
            {
                speedAssigned = 0f;
                decelerationRate = 10f;
            }
        }

        // Within 0.5, speed snaps to the target; this is how a stopped aircraft reaches exactly 0.
        if (Mathf.Abs(speed - speedAssigned) < 0.5f)
        {
            speed = speedAssigned;
            return;
        }

        // For example, going from 0 toward 20 at 6 per second takes about 3.3 seconds.
        if (speed < speedAssigned)
        {
            speed += accelerationRate * Time.deltaTime;
        }

        if (speed > speedAssigned)
        {
            speed -= decelerationRate * Time.deltaTime;
        }

    }

    /// <summary>
    /// Sets vertical motion by phase. Downwind and climb have level-off targets, base and final
    /// follow a fixed glide path, ground phases are pinned and a doomed aircraft drops fast.
    /// Touchdown fires when an airborne aircraft reaches elevation.
    /// </summary>
    void adjustAltitude()
    {

        if (airportScript.replaying)
        {
            return;
        }

        if (flightPhase == FlightPhase.loading ||
            flightPhase == FlightPhase.pastHoldLine ||
            flightPhase == FlightPhase.requestingTaxi ||
            flightPhase == FlightPhase.taxiIn ||
            flightPhase == FlightPhase.taxiOut ||
            flightPhase == FlightPhase.taxiShort)
        {
            return;
        }

        // distanceToThreshold is refreshed whenever a path with a threshold exists, not only on
        // approach.
        if (aircraftPath != null)
        {
            if (aircraftPath.threshold != null)
            {

                float xChange = aircraftPath.threshold.x - gameObject.transform.position.x;
                float zChange = aircraftPath.threshold.z - gameObject.transform.position.z;

                distanceToThreshold = Mathf.Sqrt((xChange * xChange) + (zChange * zChange));

            }
        }

        switch (flightPhase)
        {
            case FlightPhase.downWind:
                // Pattern altitude is 800, 700 for fire fighters and 480 at Vancouver. Vertical
                // speed eases by 1.5 down or 1.8 up per second squared, within descentSpeed and
                // climbSpeed.
                altitudeAssigned = 800;

                if (fireFighter)
                {
                    altitudeAssigned = 700;
                }

                if (GameManager.airport == Airport.Vancouver)
                {
                    altitudeAssigned = 480;
                }

                if (transform.position.y > altitudeAssigned)
                {
                    verticalSpeed -= 1.5f * Time.deltaTime;
                    if (verticalSpeed < descentSpeed)
                    {
                        verticalSpeed = descentSpeed;
                    }
                }

                if (transform.position.y < altitudeAssigned)
                {
                    verticalSpeed += 1.8f * Time.deltaTime;
                    if (verticalSpeed > climbSpeed)
                    {
                        verticalSpeed = climbSpeed;
                    }
                }

                break;

            case FlightPhase.baseLeg:
            case FlightPhase.final:

                // verticalSpeed is reset to -3 every frame before the corrections below.
                verticalSpeed = -3f;

                float touchdownCorrect = 11;
                // Glide height example: 2000 units from the threshold at elevation 0 gives 2000 ×
                // 0.14545 + 11 ≈ 301.9.
                altitudeAssigned = (distanceToThreshold * glideSlope) + elevation + touchdownCorrect;

                Vector3 currentPosition = transform.position;
                currentPosition.y = altitudeAssigned;

                // Within 20 units the aircraft is placed directly on the glide path, so an
                // aircraft at 290 jumps to 301.9. The jitter snap below then zeroes verticalSpeed,
                // which keeps the aircraft locked to the slope.
                if (Mathf.Abs(altitudeAssigned - transform.position.y) < 20)
                {
                    transform.position = currentPosition;
                }

                // Further away it closes at 52 units per second, or 57 for a descending Concorde,
                // on top of verticalSpeed.
                if (transform.position.y > altitudeAssigned)
                {
                    if (aircraftType == AircraftType.Concorde)
                    {
                        transform.Translate(Vector3.down * 57 * Time.deltaTime, Space.World);
                    }
                    else
                    {
                        transform.Translate(Vector3.down * 52 * Time.deltaTime, Space.World);
                    }


                    verticalSpeed -= 1.6f * Time.deltaTime;
                    if (verticalSpeed < descentSpeed)
                    {
                        verticalSpeed = descentSpeed;
                    }
                }

                if (transform.position.y < altitudeAssigned)
                {
                    transform.Translate(Vector3.up * 52 * Time.deltaTime, Space.World);
                    verticalSpeed += 1.8f * Time.deltaTime;
                    if (verticalSpeed > climbSpeed)
                    {
                        verticalSpeed = climbSpeed;
                    }
                }

                break;

            // Flare sinks at a steady 6 per second until touchdown.
            case FlightPhase.flare:
                verticalSpeed = -6;
                descentSpeed = -6;
                altitudeAssigned = elevation;
                break;

            // Only landingRoll and takeoff reach this case, because the other ground phases
            // returned above; it holds Y at elevation.
            case FlightPhase.landingRoll:
            case FlightPhase.taxiIn:
            case FlightPhase.loading:
            case FlightPhase.requestingTaxi:
            case FlightPhase.taxiOut:
            case FlightPhase.pastHoldLine:
            case FlightPhase.takeoff:
            case FlightPhase.taxiShort:
                verticalSpeed = 0;
                altitudeAssigned = elevation;
                transform.position = new Vector3(transform.position.x, elevation, transform.position.z);
                break;

            // Doomed aircraft fall at 50 per second. Within 5 units of the ground, crashing stops
            // forward motion and crashLanding runs.
            case FlightPhase.doomed:
                verticalSpeed = -50;
                altitudeAssigned = elevation;

                if (Mathf.Abs(transform.position.y - elevation) < 5)
                {
                    crashing = true;
                    crashLanding();
                }

                break;

            case FlightPhase.climbout:
            case FlightPhase.goAround:
            case FlightPhase.runwayChange:

                // Climb phases target the same pattern altitudes and add 1.5 per second squared to
                // the climb rate (4 for Concorde), up to climbSpeed. They level off only through
                // the snap below.
                altitudeAssigned = 800;

                if(fireFighter)
                {
                    altitudeAssigned = 700;
                }

                if (GameManager.airport == Airport.Vancouver)
                {
                    altitudeAssigned = 480;
                }

                verticalSpeed += 1.5f * Time.deltaTime;
                if (aircraftType == AircraftType.Concorde)
                {
                    verticalSpeed += 2.5f * Time.deltaTime;
                }

                if (verticalSpeed > climbSpeed)
                {
                    verticalSpeed = climbSpeed;
                }

                break;

        }

        //prevent jitter
        if (Mathf.Abs(transform.position.y - altitudeAssigned) < 0.5f)
        {
            transform.position = new Vector3(transform.position.x, altitudeAssigned, transform.position.z);
            verticalSpeed = 0;
        }

        transform.Translate(Vector3.up * verticalSpeed * Time.deltaTime, Space.World);

        // Touchdown fires once, because it sets airborne to false.
        if (airborne)
        {
            if (transform.position.y <= elevation)
            {
                touchdown();
            }
        }


    }

    /// <summary>
    /// Posts the news text, stops fire and smoke, and hands the crash and the end of the emergency
    /// to airportScript.
    /// </summary>
    void crashLanding()
    {
        if(currentEmergency == EmergencyType.crash)
        {
            GameManager.newEmergencyTweet_string = "A passenger jet has crashed for unknown reasons.  Standby for details.";
         
        }
        else
        {
            GameManager.newEmergencyTweet_string = "A passenger jet has crashed near the airport.  Standby for details.";
        }

        GameManager.newEmergencyTweet = true;

        stopSmoke();
        stopCabinFire();
        stopEngineFire();

        // This calls airportScript.emergencyOver rather than this class's emergencyOver, so this
        // aircraft's own emergency fields stay set.
        airportScript.crashLanding(gameObject);
        airportScript.emergencyOver();
    }

    /// <summary>
    /// Switches to the landing roll. It plays sound and tyre smoke for all but the float types and
    /// the reverser for the listed jets, brakes for ground assistance, pins the aircraft to the
    /// ground and adds its remaining score.
    /// </summary>
    void touchdown()
    {
        if (airportScript.replaying)
        {
            return;
        }

        if (aircraftType != AircraftType.C172F && 
            aircraftType != AircraftType.CL215F && 
            aircraftType != AircraftType.DHC2F && 
            aircraftType != AircraftType.DHC3F)
        {
            sounds.playTouchdown();
            airportScript.showTireSmoke(transform.position.x, transform.position.z);
        }

        if (aircraftType == AircraftType.A320 || 
            aircraftType == AircraftType.A340 || 
            aircraftType == AircraftType.A380 || 
            aircraftType == AircraftType.B737 ||
            aircraftType == AircraftType.B747 || 
            aircraftType == AircraftType.B757 || 
            aircraftType == AircraftType.B767 || 
            aircraftType == AircraftType.B777 ||
            aircraftType == AircraftType.B787 || 
            aircraftType == AircraftType.Concorde || 
            aircraftType == AircraftType.DC10 || 
            aircraftType == AircraftType.GLF4 ||
            aircraftType == AircraftType.MD11 || 
            aircraftType == AircraftType.MD80)
        {
            sounds.playReverser();
        }

        wakeOn();

        flightPhase = FlightPhase.landingRoll;

        // adjustSpeed's landing-roll rule keeps enforcing this stop every frame at 10 per second.
        if (groundAssistanceRequired)
        {
            speedAssigned = 0;
            decelerationRate = 8f;
        }

        // Called after flightPhase changes, so the panel is rebuilt for landingRoll.
        main.refreshPanel(gameObject);
        
        airborne = false;
        descentSpeed = 4;
        altitudeAssigned = elevation;
        transform.position = new Vector3(transform.position.x, elevation, transform.position.z);
        pitchAssigned = 359.4f;

        // The score earned is whatever waiting has left of aircraftScore, between 200 and 1000.
        airportScript.adjustScore(aircraftScore);

        turningSteeplyForRunwayChange = false;
    }

    public void wakeOn()
    {
    }
    public void wakeOff()
    {
    }

    public void delayedWakeOn()
    {
    }

    public void delayedWakeOff()
    {
    }

    /// <summary>
    /// Returns per-flight state to arrival defaults. It calls Start first when needed, because
    /// aircraftLabelEmrText and aircraftRadar, used below, are only found there. flightPhase,
    /// position and the path are not touched here.
    /// </summary>
    public void resetAircraft()
    {
        crashing = false;
        emergencyExplodeOnImpact = false;
        currentEmergency = EmergencyType.none;
        print("resetAircraft()");

        emergencyInEffect = false;
        groundAssistanceRequired = false;
        finishedGateTurns = true;
        requestBacktrack = false;

        crossTwice = false;

        offerCrossTwice = false;

        // The plain ASDE marker shows and the green one is hidden, the reverse of readyForTaxi.
        transform.Find("asdeGreen").GetComponent<MeshRenderer>().enabled = false;
        transform.Find("asde").GetComponent<MeshRenderer>().enabled = true;

        if (!initializeAircraft)
        {
            Start();
        }

        aircraftLabelEmrText.text = string.Empty;

        descentSpeed = -15;
        showAlternateTagInfo = false;
        taxiSpeed = 20f;
        turnSpeed = 20f;
        immediateTakeoffAssigned = false;
        aircraftRadar.SetActive(true);
        arrivalOrDeparture = ArrivalOrDeparture.arrival;
        instruction = Instruction.holdShort;
        changingRunways = false;
        pushback = false;
        parked = false;
        speed = normalSpeed;
        speedAssigned = normalSpeed;
        speedAdjustment = SpeedAdjustment.normal;
        currentYRotationSpeed = 0f;
        airborne = true;
        stopForTraffic = -1;
        holdingAircraft = -1;

        givingWay = false;
        crashed = false;
        climbSpeed = 30;

        gate = 0;
        
        expeditingOff = false;

        turningSteeplyForRunwayChange = false;

        // Any value other than final lets the next assignArrivalRunway reshape the downwind.
        flightPhaseAtGoAround = FlightPhase.climbout;

        wakeOff();

        taxiAnyway = false;

        changeArrowDirection(ArrowDirection.down);
    }

    /// <summary>
    /// Takes the aircraft out of play: it hides the tag, hands the view back if this aircraft's
    /// pilot camera was active, clears the gate fields, deactivates the object and destroys its
    /// path.
    /// </summary>
    public void removeExpiredAircraft()
    {
        
        aircraftLabel.SetActive(false);

        // The pilot camera is only checked when some aircraft has the active camera.
        if (main.aircraftWithActiveCamera != null)
        {
            if (transform.Find("PilotCam").GetComponent<Camera>().enabled)
            {
                transform.Find("PilotCam").GetComponent<Camera>().enabled = false;
                main.aircraftWithActiveCamera = null;
                
                // If none of the three main cameras is on, it falls back to toggleCameras(4).
                if (!airportScript.cam1.enabled && 
                    !airportScript.cam2.enabled && 
                    !airportScript.cam3.enabled)
                {
                    airportScript.toggleCameras(4);
                }
            }
        }



        gate = 0;
        apron = 1;

        if (aircraftPath != null)
        {
            aircraftPath.inactive = true;
            aircraftPath.waypointList.Clear();
        }

        //prevents update with old path
        gameObject.SetActive(false);

        // The score is reset here for the next flight.
        aircraftScore = 1000;

        if (aircraftPath != null)
        {
            aircraftPath.destroyPath();
            aircraftPath = null;
        }

    }

    public void killSounds()
    {
        if(audioSource != null)
        {
            audioSource.volume = 0f;
        }
    }

    /// <summary>
    /// Horizontal distance to a waypoint; Y is ignored.
    /// </summary>
    public float getDistance(Waypoint waypoint)
    {
        float xChange = waypoint.x - gameObject.transform.position.x;
        float zChange = waypoint.z - gameObject.transform.position.z;
        float distanceFrom = Mathf.Sqrt((xChange * xChange) + (zChange * zChange));

        return distanceFrom;
    }

    /// <summary>
    /// Flips the alternate-tag flag and hides or shows the tag image through its alpha.
    /// </summary>
    public void toggleTag()
    {

        if (showAlternateTagInfo)
        {
            showAlternateTagInfo = false;
            aircraftLabel.transform.Find("DataTagPanel/Image").GetComponent<Image>().canvasRenderer.SetAlpha(1f);
        }
        else
        {
            showAlternateTagInfo = true;
            aircraftLabel.transform.Find("DataTagPanel/Image").GetComponent<Image>().canvasRenderer.SetAlpha(0.0f);
        }

    }

    /// <summary>
    /// Breaks a standoff: this aircraft may taxi regardless for 15 seconds, and the aircraft it
    /// waits for, found through stopForTraffic, for 7. stopForTraffic must hold a valid index here,
    /// not -1.
    /// </summary>
    public void trafficJam()
    {
        taxiAnyway = true;
        airportScript.aircraftScriptList[stopForTraffic].setTaxiAnyway();
        Invoke("trafficJamOver", 15f);
    }

    public void trafficJamOver()
    {
        taxiAnyway = false;
    }

    public void setTaxiAnyway()
    {
        taxiAnyway = true;
        Invoke("cancelTaxiAnyway", 7f);
    }

    public void cancelTaxiAnyway()
    {
        taxiAnyway = false;
    }

    /// <summary>
    /// A fire fighter spawns a drop effect at its drop child, parented to the aircraft, plays it
    /// and schedules it for destruction after 5 seconds. Both the spawn position and rotation come
    /// from the drop child, which has to exist.
    /// </summary>
    public void drop()
    {
        if (fireFighter)
        {
            ParticleSystem instance = Instantiate(instantiatedDrop, transform.Find("drop").transform.position, transform.Find("drop").transform.rotation, gameObject.transform) as ParticleSystem;
            instance.GetComponent<ParticleSystem>().Play();
            GameObject.Destroy(instance, 5f);
        }
    }

    /// <summary>
    /// Ends an arrival at its gate. The path is retired, the phase becomes loading, the door and
    /// jet bridge are toggled with gateAngle, and the service vehicles move out. readyForTaxi is
    /// scheduled 12 to 18 seconds later, since Random.Range(0, 7) on ints returns 0 to 6. gate must
    /// be 1 or more for the list lookups.
    /// </summary>
    public void arrivedAtGate()
    {
        wakeOff();
        
        expeditingOff = false;

        aircraftPath.inactive = true;
        aircraftPath.waypointList.Clear();
        aircraftPath = null;
        aircraftLabelText.text = "UNLOADING";
        flightPhase = FlightPhase.loading;
        main.refreshPanel(gameObject);

        int randomNum = UnityEngine.Random.Range(0, 7);
        int time = 12 + randomNum;
        Invoke("readyForTaxi", time);

        gateOpen = false;
        // The door is toggled rather than set, so arrival and departure each flip it once.
        DoorScript gateScript = gateList[gate - 1].transform.Find("PivotArm").GetComponent<DoorScript>();
        gateScript.ChangeDoorState();
        GateHeightScript ghs = gateList[gate - 1].transform.GetComponent<GateHeightScript>();
        ghs.gateAngle = gateAngle;
        ghs.ChangeDoorState();

        targetPropSpeed = 0f;

        parked = true;

        vehicleMotion = tankerList[gate - 1].transform.GetComponent<VehicleMotion>();
        vehicleMotion.moveOut();

        vehicleMotion = cargoTruckList[gate - 1].transform.GetComponent<VehicleMotion>();
        vehicleMotion.moveOut();

        stopPathLineDisplay();
    }

    /// <summary>
    /// Turns a parked aircraft into a departure request: green ASDE marker, READY tag, the gate
    /// jeep connected to this aircraft, service vehicles back, props spinning and a taxi request
    /// call. Braking and the speed request return to normal, but speedAssigned itself is left
    /// alone.
    /// </summary>
    public void readyForTaxi()
    {

        transform.Find("asdeGreen").GetComponent<MeshRenderer>().enabled = true;
        transform.Find("asde").GetComponent<MeshRenderer>().enabled = false;

        taxiAnyway = false;
        aircraftLabelText.text = "READY";

        aircraftLabel.SetActive(true);

        flightPhase = FlightPhase.requestingTaxi;

        main.refreshPanel(gameObject);

        // The jeep is bound to this aircraft and started with its wheels turning at -300.
        jeepMotion = jeepList[gate - 1].transform.GetComponent<JeepMotion>();
        jeepMotion.connectVehicle();
        jeepMotion.aircraft = this;
        jeepMotion.state = "connected";
        jeepMotion.enabled = true;
        jeepMotion.targetJeepWheelSpeed = -300f;

        vehicleMotion = tankerList[gate - 1].transform.GetComponent<VehicleMotion>();
        vehicleMotion.moveBack();

        vehicleMotion = cargoTruckList[gate - 1].transform.GetComponent<VehicleMotion>();
        vehicleMotion.moveBack();

        targetPropSpeed = 1440f;

        sounds.transmissionQueue(voice, callsign, "request_taxi", string.Empty);

        if (showAlternateTagInfo)
        {
            showAlternateTagInfo = false;
            aircraftLabel.transform.Find("DataTagPanel/Image").GetComponent<Image>().canvasRenderer.SetAlpha(1f);
        }

        timeStartedWaitingAtGate = Time.time;

        decelerationRate = normalDecelerationRate;
        speedAdjustment = SpeedAdjustment.normal;
    }

    /// <summary>
    /// Starts a departure from the gate with departure runway dr.
    /// </summary>
    public void assignTaxi(int dr)
    {
        // These three changes happen even when the checks below return early.
        airborne = false;
        finishedGateTurns = false;

        transform.Find("asdeGreen").GetComponent<MeshRenderer>().enabled = false;
        transform.Find("asde").GetComponent<MeshRenderer>().enabled = true;

        // Only aircraft requesting taxi or already taxiing out may be assigned, and arrivals in
        // taxiShort are refused.
        if (flightPhase != FlightPhase.requestingTaxi &&
            flightPhase != FlightPhase.taxiOut &&
            flightPhase != FlightPhase.taxiShort)
        {
            return;
        }

        if (flightPhase == FlightPhase.taxiShort && arrivalOrDeparture == ArrivalOrDeparture.arrival)
        {
            return;
        }

        arrivalOrDeparture = ArrivalOrDeparture.departure;

        // If any pushback stop on the current path has expired, the pushback is already over and
        // nothing more is done.
        if (aircraftPath != null)
        {
            if (aircraftPath.pushbackStop1.expired ||
            aircraftPath.pushbackStop2.expired ||
            aircraftPath.pushbackStop3.expired ||
            aircraftPath.pushbackStop4.expired ||
            aircraftPath.pushbackStop5.expired ||
            aircraftPath.pushbackStop6.expired ||
            aircraftPath.pushbackStop7.expired ||
            aircraftPath.pushbackStop8.expired ||
            aircraftPath.pushbackStop9.expired ||
            aircraftPath.pushbackStop10.expired ||
            aircraftPath.pushbackStop11.expired ||
            aircraftPath.pushbackStop12.expired)
            {
                return;
            }
        }
         
        wakeOn();

        pushback = true;
        parked = false;
        departureRunway = dr;
        instruction = Instruction.holdShort;

        // With click-on labels, the tag is hidden once taxi is assigned.
        if (GameManager.aircraftLabelSetting == AicraftLabelSetting.clickOn)
        {
            aircraftLabel.SetActive(false);
        }

        main.closeAircraftPanel();

        // Types outside this list are pushed back: they get the departure path and speedAssigned
        // -10, which patchToStopBackwardsTaxiing watches for.
        if (aircraftType != AircraftType.DH8 && 
            aircraftType != AircraftType.C172F && 
            aircraftType != AircraftType.CL215F && 
            aircraftType != AircraftType.DH8C && 
            aircraftType != AircraftType.DHC2F && 
            aircraftType != AircraftType.DHC3F &&
            aircraftType != AircraftType.DHC6F && 
            aircraftType != AircraftType.SW4 && 
            aircraftType != AircraftType.GLF4 && 
            aircraftType != AircraftType.DC10 &&
            aircraftType != AircraftType.DC6 &&
            aircraftType != AircraftType.BER2 &&
            aircraftType != AircraftType.CL215L &&
            aircraftType != AircraftType.DO28 && 
            aircraftType != AircraftType.DHC6)
        {
            SetAircraftProperties.setDeparturePath(this);
            aircraftPath.setFlightPhase();

            speedAssigned = -10f;
        }

        // The door is toggled open once; gateOpen prevents a second toggle.
        if (!gateOpen)
        {
            gateOpen = true;
            DoorScript gateScript = gateList[gate - 1].transform.Find("PivotArm").GetComponent<DoorScript>();
            gateScript.ChangeDoorState();

            GateHeightScript ghs = gateList[gate - 1].transform.GetComponent<GateHeightScript>();
            ghs.gateAngle = 0f;
            ghs.ChangeDoorState();

        }

        targetPropSpeed = 1440f;

        // These types turn on their own instead of being pushed. A target below 1 becomes -0.02,
        // so noPushbackTurn turns them round. The other excluded types (C172F, CL215F, DHC2F,
        // DHC3F, DC10, DC6, BER2, CL215L) get no path from this method.
        if (aircraftType == AircraftType.DH8 || 
            aircraftType == AircraftType.DH8C ||
            aircraftType == AircraftType.SW4 || 
            aircraftType == AircraftType.GLF4 || 
            aircraftType == AircraftType.DHC6F ||
            aircraftType == AircraftType.DO28 || 
            aircraftType == AircraftType.DHC6)
        {
            if (speedAssigned < 1f)
            {
                speedAssigned = -0.02f;
            }
            
            noPushbackTurn();
        }

        if (aircraftType == AircraftType.DH8 || 
            aircraftType == AircraftType.C172F || 
            aircraftType == AircraftType.CL215F || 
            aircraftType == AircraftType.DH8C || 
            aircraftType == AircraftType.DHC2F || 
            aircraftType == AircraftType.DHC3F || 
            aircraftType == AircraftType.DHC6F || 
            aircraftType == AircraftType.SW4 || 
            aircraftType == AircraftType.DC10 ||
            aircraftType == AircraftType.DC6 ||
            aircraftType == AircraftType.BER2 ||
            aircraftType == AircraftType.CL215L ||
            aircraftType == AircraftType.GLF4 ||
            aircraftType == AircraftType.DO28 ||
            aircraftType == AircraftType.DHC6)
        { 
            sounds.transmissionQueue(voice, callsign, "roger", string.Empty);
        }
        else
        {
            sounds.transmissionQueue(voice, callsign, "on_the_pushback", string.Empty);
        }

        wakeOn();

        // Releases the gate after 60 seconds if it was not released when pushback ended;
        // checkForOwnedGate does nothing once gate is 0.
        Invoke("checkForOwnedGate", 60f);

        airportScript.emergency.newFlight(gameObject, gameObject.GetComponent<Aircraft>());
    }

    /// <summary>
    /// Gives a self-turning aircraft its departure path. If it is standing, with a target below 1,
    /// it turns 180 degrees, creeps at 0.2 and starts taxiing 8 seconds later; otherwise it taxis
    /// at once. For example, heading 270 becomes 450 and wraps to 90.
    /// </summary>
    void noPushbackTurn()
    {
        pushback = false;
        SetAircraftProperties.setDeparturePath(this);
        aircraftPath.setFlightPhase();

        if (speedAssigned < 1f)
        {
            headingAssigned += 180;

            if (headingAssigned > 360)
            {
                headingAssigned -= 360;
            }

            speed = 0.2f;

            Invoke("noPushbackTaxi", 8f);
        }
        else
        {
            noPushbackTaxi();
        }
    }

    /// <summary>
    /// Invoked by name from noPushbackTurn.
    /// </summary>
    void noPushbackTaxi()
    {
        speedAssigned = taxiSpeed;
    }

    /// <summary>
    /// Gate 0 means there is nothing to release.
    /// </summary>
    public void makeGateAvailable()
    {
        if (gate == 0)
        {
            return;
        }

        GateManager.makeGateAvailable(gameObject);
         
    }

    /// <summary>
    /// Ends a pushback. -10 is the reverse target that assignTaxi sets, and this block replaces it,
    /// so it runs once, when the first pushback stop expires. The aircraft switches to forward
    /// taxi, the listed types start at 10 at once, and after 4 seconds pushbackAndTurnComplete sets
    /// the final taxi speed.
    /// </summary>
    public void patchToStopBackwardsTaxiing()
    {
        if (speedAssigned == -10f)
        {
            if (aircraftPath.pushbackStop1.expired ||
                  aircraftPath.pushbackStop2.expired ||
                  aircraftPath.pushbackStop3.expired ||
                  aircraftPath.pushbackStop4.expired ||
                  aircraftPath.pushbackStop5.expired ||
                  aircraftPath.pushbackStop6.expired ||
                  aircraftPath.pushbackStop7.expired ||
                  aircraftPath.pushbackStop8.expired ||
                  aircraftPath.pushbackStop9.expired ||
                  aircraftPath.pushbackStop10.expired ||
                  aircraftPath.pushbackStop11.expired ||
                  aircraftPath.pushbackStop12.expired)
            {
                speedAssigned = taxiSpeed;
                pushback = false;
                finishedGateTurns = true;

                if (aircraftType == AircraftType.DH8 || 
                    aircraftType == AircraftType.DH8C || 
                    aircraftType == AircraftType.BER2 || 
                    aircraftType == AircraftType.GLF4 ||
                    aircraftType == AircraftType.CL215L ||
                    aircraftType == AircraftType.DC6 || 
                    aircraftType == AircraftType.SW4 || 
                    aircraftType == AircraftType.DC10 || 
                    aircraftType == AircraftType.DO28 || 
                    aircraftType == AircraftType.DHC6)
                {
                    speed = speedAssigned = 10;
                    
                    if (requestBacktrack)
                    {
                        speedAssigned = taxiSpeed + 8f;
                    }
                }

                StartCoroutine(pushbackAndTurnComplete());

                // The gate is released here rather than waiting for the 60-second timer.
                checkForOwnedGate();

            }
        }
    }

    /// <summary>
    /// After four seconds the taxi target is reapplied, plus 8 for a backtrack.
    /// </summary>
    IEnumerator pushbackAndTurnComplete()
    {
        yield return new WaitForSeconds(4f);
         speedAssigned = taxiSpeed;

        if (requestBacktrack)
        {
            speedAssigned = taxiSpeed + 8f;
        }
    }

    /// <summary>
    /// Frees gates 1 to 12 in GateManager, zeroes gate and lets the next waiting aircraft in; any
    /// other non-zero number only zeroes gate and calls the next. Because gate becomes 0, a second
    /// call, such as the one assignTaxi schedules, does nothing.
    /// </summary>
    public void checkForOwnedGate()
    {
        if (gate != 0)
        {
            switch (gate)
            {
                case 1:
                    GateManager.gate1.taken = false;
                    break;
                case 2:
                    GateManager.gate2.taken = false;
                    break;
                case 3:
                    GateManager.gate3.taken = false;
                    break;
                case 4:
                    GateManager.gate4.taken = false;
                    break;
                case 5:
                    GateManager.gate5.taken = false;
                    break;
                case 6:
                    GateManager.gate6.taken = false;
                    break;
                case 7:
                    GateManager.gate7.taken = false;
                    break;
                case 8:
                    GateManager.gate8.taken = false;
                    break;
                case 9:
                    GateManager.gate9.taken = false;
                    break;
                case 10:
                    GateManager.gate10.taken = false;
                    break;
                case 11:
                    GateManager.gate11.taken = false;
                    break;
                case 12:
                    GateManager.gate12.taken = false;
                    break;

            }

            gate = 0;

            GateManager.callNextWaiting();

        }

    }

    public void startCabinFire()
    {
        if (cabin_fire != null)
        {
            cabin_fire.SetActive(true);
        }

    }

    public void stopCabinFire()
    {
        if (cabin_fire != null)
        {
            cabin_fire.SetActive(false);
        }

    }

    public void startEngineFire()
    {
        if (engine_fire != null)
        {
            engine_fire.SetActive(true);
        }

    }

    public void stopEngineFire()
    {
        if (engine_fire != null)
        {
            engine_fire.SetActive(false);
        }

    }

    /// <summary>
    /// The object is activated before Play, because a particle system on an inactive object does
    /// not run.
    /// </summary>
    public void startSmoke()
    {
        if (smoke != null)
        {
            smoke.SetActive(true);
            smoke.GetComponent<ParticleSystem>().Play();
        }

    }

    /// <summary>
    /// Stopping emission first lets the live particles fade before the object is switched off 30
    /// seconds later.
    /// </summary>
    public void stopSmoke()
    {
        if (smoke != null)
        {
            smoke.GetComponent<ParticleSystem>().Stop();
            Invoke("deactivateSmokeObject", 30f);           //disappear smoke completely
        }

    }

    public void deactivateSmokeObject()
    {
        if (smoke != null)
        {
            smoke.SetActive(false);
        }
    }

    public void startChutes()
    {
        if (chute1 != null)
        {
            chute1.SetActive(true);
            chute2.SetActive(true);
            chute3.SetActive(true);
            chute4.SetActive(true);
        }

    }

    public void stopChutes()
    {
        if (chute1 != null)
        {
            chute1.SetActive(false);
            chute2.SetActive(false);
            chute3.SetActive(false);
            chute4.SetActive(false);
        }

    }

    /// <summary>
    /// Always stops fire, smoke and slides. The rest runs only while an emergency is in effect: it
    /// sends the aircraft on as taxiShort at taxi speed and notifies airportScript.
    /// </summary>
    public void emergencyOver()
    {
        stopSmoke();
        stopChutes();
        stopCabinFire();
        stopEngineFire();

        if (emergencyInEffect)
        {
            aircraftLabelEmrText.text = string.Empty;

            emergencyInEffect = false;
            currentEmergency = EmergencyType.none;
            groundAssistanceRequired = false;
            
            speedAssigned = taxiSpeed;
            flightPhase = FlightPhase.taxiShort;
            airportScript.emergencyOver();

        }

    }

    public void returnForLanding()
    {
        // Random.Range on ints excludes its upper bound, so numArrivalRunways + 1 yields 1 to
        // numArrivalRunways; with 4 runways, 1 to 4.
        int totalRunways = airportScript.numArrivalRunways + 1;

        int randomRunway = Random.Range(1, totalRunways);

        print("returnForLanding randomRunway = " + randomRunway);

        // Only departures are turned round. They become arrivals on the chosen runway with a radio
        // call, and assignArrivalRunway needs their current path to retire.
        if (arrivalOrDeparture == ArrivalOrDeparture.departure)
        {
            arrivalOrDeparture = ArrivalOrDeparture.arrival;
            assignArrivalRunway(randomRunway);
        }

    }

}
