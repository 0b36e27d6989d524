/*
 * Picks and stages aircraft emergencies at the airport. newFlight counts eligible flights, and
 * when the count reaches a threshold set by GameManager.emergencyRate it stores that aircraft and
 * calls emergencyPreSetup. emergencyPreSetup takes the next type from the arrival or departure
 * list. Arrival types other than runway excursion go straight to setUpEmergency; runway excursions
 * and all departure types are only recorded on the aircraft here. setUpEmergency raises the global
 * and per-aircraft emergency flags, fills the message texts, and schedules the coroutines and
 * Invoke callbacks that act on the stored aircraft. preSetupInEffect and
 * GameManager.emergencyInEffect stop new picks while an emergency is pending or running.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Emergency : MonoBehaviour
{
    /// <summary>
    /// True once a type has been chosen but not yet staged. newFlight picks nothing while it is
    /// set, and setUpEmergency clears it.
    /// </summary>
    public bool preSetupInEffect = false;

	public KingstonJamaica airport;
	public GameObject aircraftGameObject;
    public Aircraft aircraftScript;
    public EmergencyType emergencyType;
    /// <summary>
    /// Counts eligible flights since the last pick and is reset to 0 each time an emergency is
    /// chosen.
    /// </summary>
    public int countForRandomEmergency;
    public int emergencyRate;
	public EmergencyType currentEmergency;
	/// <summary>
	/// Shared index into both lists. init seeds it with 1–9, and it resets to 0 whenever it exceeds
	/// 8, so it always falls within the nine entries of either list.
	/// </summary>
	private int emergencyTypeCounter;
	/// <summary>
	/// These texts are filled by setUpEmergency and read by the tweet, notification and pilotCall
	/// coroutines only after their delays, so each coroutine uses whatever value is stored at that
	/// moment.
	/// </summary>
	private string emrTweet = string.Empty;
	private string emrNotification = string.Empty;
	private string emrTransmission1 = string.Empty;
	private string emrTransmission2 = string.Empty;
	/// <summary>
	/// Entries are taken in this order, one per chosen emergency, with a single counter shared
	/// across the arrival and departure lists.
	/// </summary>
	public List<EmergencyType> emergencyList_arrival = new List<EmergencyType>();
	public List<EmergencyType> emergencyList_departure = new List<EmergencyType>();

    // Use this for initialization
	public void Start()
	{

        // This is a snapshot taken at start; newFlight reads GameManager.emergencyRate directly on
        // every call.
        emergencyRate = GameManager.emergencyRate;

        emergencyList_arrival.AddRange(new[]{
			EmergencyType.fuel,
			EmergencyType.crash,
			EmergencyType.cheetah,		//Cheetah Bomb Smoke
			EmergencyType.hydraulic,
			EmergencyType.engine_fire,
			EmergencyType.fire_on_board,
			EmergencyType.medical_issue,
			EmergencyType.engine_failure,
			EmergencyType.runway_excursion
        });
		emergencyList_departure.AddRange (new[] {
			EmergencyType.crash,
			EmergencyType.cheetah,
			EmergencyType.hydraulic,
			EmergencyType.birdstrike,
			EmergencyType.blown_tire,
			EmergencyType.engine_fire,
			EmergencyType.medical_issue,
			EmergencyType.engine_failure,
			EmergencyType.fire_on_board
		});
	}

	public void init(KingstonJamaica apt)
	{
		airport = apt;
		// Random.Range with ints excludes the upper bound, so the start index is 1–9 and the first
		// pick varies from run to run.
		emergencyTypeCounter = UnityEngine.Random.Range (1, 10);

	}

    /// <summary>
    /// Called for each new flight. It returns early when the rate is 0, while an emergency is
    /// pending or active, or for the listed aircraft types, which are never counted.
    /// </summary>
    public void newFlight(GameObject ac, Aircraft acScrpt)
    {
        // reduce frequency of availability of emergencies based upon emergencyRate;
        if (GameManager.emergencyRate == 0 || GameManager.emergencyInEffect || preSetupInEffect)
        {
            return;
        }

        if (
            acScrpt.aircraftType == AircraftType.DH8   ||
            acScrpt.aircraftType == AircraftType.C172F ||
            acScrpt.aircraftType == AircraftType.CL215F ||
            acScrpt.aircraftType == AircraftType.DH8C   ||
            acScrpt.aircraftType == AircraftType.DHC2F  ||
            acScrpt.aircraftType == AircraftType.DHC3F  ||
            acScrpt.aircraftType == AircraftType.DHC6F  ||
            acScrpt.aircraftType == AircraftType.SW4    ||
            acScrpt.aircraftType == AircraftType.DC10   ||
            acScrpt.aircraftType == AircraftType.DC6    ||
            acScrpt.aircraftType == AircraftType.BER2   ||
            acScrpt.aircraftType == AircraftType.CL215L ||
            acScrpt.aircraftType == AircraftType.GLF4   ||
            acScrpt.aircraftType == AircraftType.DO28   ||
            acScrpt.aircraftType == AircraftType.DHC6
            )

        {
            return;
        }
        countForRandomEmergency++;

        // Thresholds by rate are 1→30, 2→20 and 3→10 flights. At Kingston they are 1→12, 2→8 and
        // 3→4. Rates other than 0–3 never reach any threshold.
        print("newFlight() countForRandomEmr " + countForRandomEmergency + " emrRate " + GameManager.emergencyRate);
        // EMR RATE 1 = 30 flights between emergencies | EMR RATE 2 = 20 | EMR RATE 3 = 10
        if (GameManager.emergencyRate == 1 && countForRandomEmergency == 30)
        {
            // The aircraft must be stored before emergencyPreSetup, which reads aircraftScript.
            aircraftGameObject = ac;

            aircraftScript = acScrpt;
            emergencyPreSetup();
            countForRandomEmergency = 0;
        }

        if (GameManager.emergencyRate == 2 && countForRandomEmergency == 20)
        {
            aircraftGameObject = ac;

            aircraftScript = acScrpt;
            emergencyPreSetup();
            countForRandomEmergency = 0;
        }

        if (GameManager.emergencyRate == 3 && countForRandomEmergency == 10)
        {
            aircraftGameObject = ac;

            aircraftScript = acScrpt;
            emergencyPreSetup();
            countForRandomEmergency = 0;
        }

        // At Kingston these lower counts are reached first and reset the count to 0, so the
        // 30/20/10 branches above never fire there.
        if (GameManager.emergencyRate == 1 && GameManager.airport == Airport.KingstonJamaica && countForRandomEmergency == 12)
        {
            aircraftGameObject = ac;

            aircraftScript = acScrpt;
            emergencyPreSetup();
            countForRandomEmergency = 0;
        }

        if (GameManager.emergencyRate == 2 && GameManager.airport == Airport.KingstonJamaica && countForRandomEmergency == 8)
        {
            aircraftGameObject = ac;

            aircraftScript = acScrpt;
            emergencyPreSetup();
            countForRandomEmergency = 0;
        }

        if (GameManager.emergencyRate == 3 && GameManager.airport == Airport.KingstonJamaica && countForRandomEmergency == 4)
        {
            aircraftGameObject = ac;

            aircraftScript = acScrpt;
            emergencyPreSetup();
            countForRandomEmergency = 0;
        }
    }

    /// <summary>
    /// Invoked 28 s after a blown tire. It sets the aircraft's emergency flag and then calls the
    /// aircraft's emergencyOver.
    /// </summary>
    void cancelEmergency()
    {
        aircraftScript.emergencyInEffect = true;
        aircraftScript.emergencyOver();
    }

    void emergencyPreSetup()
    {
        preSetupInEffect = true;
        // The index wraps before use: 9 becomes 0.
        if(emergencyTypeCounter > 8)
        {
            emergencyTypeCounter = 0;
        }

        if (aircraftScript.arrivalOrDeparture == ArrivalOrDeparture.arrival)
        {
            emergencyType = emergencyList_arrival[emergencyTypeCounter];

            // Runway excursions do not call setUpEmergency here, and neither does any departure
            // type, so preSetupInEffect stays true until setUpEmergency runs.
            if (emergencyType != EmergencyType.runway_excursion)
            {
                setUpEmergency();
            }
        }
        else if (aircraftScript.arrivalOrDeparture == ArrivalOrDeparture.departure)
        {
            emergencyType = emergencyList_departure[emergencyTypeCounter];
        }
        // This runs in both branches; if arrivalOrDeparture matches neither, the previous
        // emergencyType is assigned again.
        aircraftScript.currentEmergency = emergencyType;
        print("emergency type: " + emergencyType);
        // The index advances once per chosen emergency, whether or not it was staged.
        emergencyTypeCounter++;
    }

    public void setUpEmergency()
    {
        // The pending flag is cleared before the global check, so even a call that is turned away
        // because another emergency is running leaves preSetupInEffect false.
        preSetupInEffect = false;
        if (GameManager.emergencyInEffect)
        {
            return;
        }
        // While this global flag is true, newFlight and any later setUpEmergency call return
        // early.
        GameManager.emergencyInEffect = true;
        aircraftScript.emergencyInEffect = true;
        print("setUpEmergency sets aircraft.emergencyInEffect = true");


        // Each case fills the texts and schedules its effects in seconds. The usual order is pilot
        // call at 2 s, notification at 5 s and tweet at 15 s.
        switch (emergencyType)
        {
            case EmergencyType.birdstrike:
                emrTweet = aircraftScript.callsign + " is returning for landing after a birdstrike.";
                emrNotification = aircraftScript.callsign + " struck some birds and is returning to land!";
                emrTransmission1 = "birdstrike";
                emrTransmission2 = string.Empty;
                StartCoroutine(pilotCall(2f));
                StartCoroutine(notification(5f)); 
                StartCoroutine(tweet(15f));
                // The return is scheduled at 2.25 s, just after the 2 s pilot call.
                Invoke("returnForLanding", 2.25f);
                break;

            case EmergencyType.blown_tire:
                emrTweet = aircraftScript.callsign + " rejected their takeoff due to a tire blowout.";
                emrNotification = aircraftScript.callsign + " blew a tire during takeoff!";
                emrTransmission1 = "abort_takeoff";
                emrTransmission2 = string.Empty;
                StartCoroutine(pilotCall(2f)); 
                StartCoroutine(notification(5f)); 
                StartCoroutine(tweet(15f));

                // The abort path is applied at once. cancelEmergency ends the emergency after 28
                // s, and this case never calls returnForLanding.
                SetAbortTakeoffPath.setAbortTakeoffPath(aircraftScript);
                // auto-cancel the emergency
                Invoke("cancelEmergency", 28f);
                break;

            case EmergencyType.cheetah:         // 3 minute crash timer
                // Picks one of the flavor texts at random; Range(1, 6) with ints yields 1–5.
                // Handling after the switch is the same for every text.
                switch (UnityEngine.Random.Range(1, 6))
                {
                    case 1:
                        emrTweet = "Cheetah gets loose aboard " + aircraftScript.callsign + " flight.";
                        emrNotification = "A wild cheetah is loose inside the cabin of " + aircraftScript.callsign + "!!";
                        break;
                    case 2:
                        emrTweet = "A transported prisoner is loose with a knife aboard " + aircraftScript.callsign + " flight.";
                        emrNotification = "A prisoner is loose on " + aircraftScript.callsign + ", intervention required.";
                        break;
                    case 3:
                        emrTweet = "A real case of 'Snakes On a Plane' for " + aircraftScript.callsign + ", happening right now!!";
                        emrNotification = "An anaconda snake has escaped its' cage aboard " + aircraftScript.callsign + "!";
                        break;
                    case 4:
                        emrTweet = "Potential bomb aboard flight " + aircraftScript.callsign + ", happening now.";
                        emrNotification = aircraftScript.callsign + " has received a bomb threat!";
                        break;
                    case 5:
                    case 6:
                        emrTweet = aircraftScript.callsign + " is returning to land with an emergency.";
                        emrNotification = aircraftScript.callsign + " has smoke in the cockpit.";
                        break;
                }
                // The radio phrase depends on direction, and both forms carry the runway in use as
                // their second part.
                if (aircraftScript.arrivalOrDeparture == ArrivalOrDeparture.arrival)
                {
                    emrTransmission1 = "will_land";
                }
                else
                {
                    emrTransmission1 = "returning_to_land";
                }
                    emrTransmission2 = aircraftScript.runwayUsing;
                StartCoroutine(pilotCall(2f)); 
                StartCoroutine(notification(5f));
                StartCoroutine(tweet(15f));
                Invoke("returnForLanding", 2.25f);
                // crash if not handled correctly and handling is "getting the plane to the ground fast"
                aircraftScript.emergency3MinuteCrashTimer();
                aircraftScript.groundAssistanceRequired = true;

                // This case, medical and runway excursion all set sprayRequired false, so the
                // trucks stop at 100 units instead of 200 and play no spray.
                airport.fireTruck1.GetComponent<FireTruck>().sprayRequired = false;
                airport.fireTruck2.GetComponent<FireTruck>().sprayRequired = false;


                break;

            case EmergencyType.crash:

                // A crash sends no message: the texts are blanked, smoke and both fires start at
                // once, and the crash timer is completed 3 s later.
                emrTweet = string.Empty;
                emrNotification = string.Empty;
                emrTransmission1 = string.Empty;
                emrTransmission2 = string.Empty;
                aircraftScript.startSmoke();
                aircraftScript.startEngineFire (); 
                aircraftScript.startCabinFire ();

                Invoke("callCrashTimerComplete", 3f);

                break;

            case EmergencyType.engine_failure:

                emrTweet = aircraftScript.callsign + " is returning to the airport with an emergency. #HappeningNow";
                emrNotification = aircraftScript.callsign + " has suffered an engine failure and is returning.";
                emrTransmission1 = "engine_failure";
                emrTransmission2 = string.Empty;
                StartCoroutine(pilotCall(2f)); 
                StartCoroutine(notification(5f)); 
                StartCoroutine(tweet(15f));
                Invoke("returnForLanding", 15f);    // to give pilot some time to respond 

                break;

            case EmergencyType.engine_fire:

                emrTweet = "An emergency response is in progress at the airport, due to a reported engine fire.";
                emrNotification = aircraftScript.callsign + " has an engine fire!";
                emrTransmission1 = "engine_fire";
                emrTransmission2 = string.Empty;
                StartCoroutine(pilotCall(2f)); 
                StartCoroutine(notification(5f)); 
                StartCoroutine(tweet(15f));

                aircraftScript.startSmoke();
                aircraftScript.startEngineFire ();
                aircraftScript.emergency3MinuteCrashTimer();
                aircraftScript.groundAssistanceRequired = true;
                // Fire cases need spraying, so the trucks halt 200 units out and play their spray.
                airport.fireTruck1.GetComponent<FireTruck>().sprayRequired = true;
                airport.fireTruck2.GetComponent<FireTruck>().sprayRequired = true;
                Invoke("returnForLanding", 10f);    // to give pilot some time to respond 
                break;

            case EmergencyType.fire_on_board:
                emrTweet = "Fire erupts aboard flight " + aircraftScript.callsign + ".  #HappeningNow #Mayday";
                emrNotification = aircraftScript.callsign + " has a fire on board the aircraft!";
                emrTransmission1 = "fire_on_board";
                emrTransmission2 = string.Empty;
                StartCoroutine(pilotCall(2f)); 
                StartCoroutine(notification(5f));
                StartCoroutine(tweet(15f));
                aircraftScript.startSmoke();
                aircraftScript.startCabinFire ();
                aircraftScript.groundAssistanceRequired = true;
                aircraftScript.emergency3MinuteCrashTimer();

                airport.fireTruck1.GetComponent<FireTruck>().sprayRequired = true;
                airport.fireTruck2.GetComponent<FireTruck>().sprayRequired = true;
                Invoke("returnForLanding", 10f);    // to give pilot some time to respond 

                break;
                
            case EmergencyType.fuel:

                emrTweet = aircraftScript.callsign + " has a fuel emergency!  Fingers crossed they make it to the airport!";
                emrNotification = aircraftScript.callsign + " is coming in low on fuel!  Give them priority!";
                emrTransmission1 = "will_land";
                emrTransmission2 = aircraftScript.runwayUsing;
                // No pilot call is started for fuel, although both transmission texts are set.
                aircraftScript.emergency3MinuteCrashTimer();
                StartCoroutine(notification(5f));
                StartCoroutine(tweet(15f));

                break;

            case EmergencyType.hydraulic:

                emrTweet = aircraftScript.callsign + " is struggling to maintain flight after a loss of hydraulic pressure.";
                emrNotification = aircraftScript.callsign + " is experiencing a hydraulic failure!";
                emrTransmission1 = "hydraulic_failure";
                emrTransmission2 = string.Empty;
                // Hydraulic failure calls almost at once (0.1 s). The path display is then hidden,
                // the waypoints are cleared and the phase is forced to final.
                StartCoroutine(pilotCall(0.1f)); 
                StartCoroutine(notification(5f)); 
                StartCoroutine(tweet(15f));

                aircraftScript.updatePathDisplay = false;
                startSmoke();
                Invoke("stopSmoke", 1f);
                aircraftScript.aircraftPath.waypointList.Clear();
                aircraftScript.flightPhase = FlightPhase.final;

                // Points the aircraft toward delayDeceleration. Atan2(x, z) gives the bearing from
                // +z, and 57.3 converts radians to degrees. For example, a target due +x (x 100, z
                // 0) gives 90.
                float x1 = aircraftScript.aircraftPath.delayDeceleration.x - aircraftGameObject.transform.position.x;
                float z1 = aircraftScript.aircraftPath.delayDeceleration.z - aircraftGameObject.transform.position.z;
                float ang1 = Mathf.Atan2(x1, z1) * 57.3f;
                aircraftScript.headingAssigned = ang1;

                // Seven random ±90° turns come every 10 s from 25 s to 85 s, then the return for
                // landing at 95 s turns the path display back on.
                Invoke("headingChange", 25f);
                Invoke("headingChange", 35f);
                Invoke("headingChange", 45f);
                Invoke("headingChange", 55f);
                Invoke("headingChange", 65f);
                Invoke("headingChange", 75f);
                Invoke("headingChange", 85f);

                Invoke("returnForLanding", 95f);

                break;

            case EmergencyType.medical_issue:

                emrTweet = "Pilot of flight " + aircraftScript.callsign + " passes out:  Copilot takes the controls. #FingersCrossed";
                emrNotification = "The captain of " + aircraftScript.callsign + " passed out at the controls.";
                emrTransmission1 = "medical_emergency";
                emrTransmission2 = string.Empty;
                StartCoroutine(pilotCall(2f)); 
                StartCoroutine(notification(5f)); 
                StartCoroutine(tweet(15f));

                Invoke("returnForLanding", 2.25f);

                aircraftScript.groundAssistanceRequired = true;

                airport.fireTruck1.GetComponent<FireTruck>().sprayRequired = false;
                airport.fireTruck2.GetComponent<FireTruck>().sprayRequired = false;
                break;

            case EmergencyType.pressurization:
                break;

            case EmergencyType.runway_excursion:

                runwayExcursion();

                break;

        }

        // Runway excursions show the red header and the EMR label 8 s later; every other type
        // shows them immediately.
        if (emergencyType == EmergencyType.runway_excursion)
        {
            Invoke("indication", 8f);
        }
        else
        {
            indication();
        }
    }

    /// <summary>
    /// Range(0, 2) yields 0 or 1, giving equal odds of adding or subtracting 90° from the assigned
    /// heading.
    /// </summary>
    void headingChange()
    {
        int whichway = UnityEngine.Random.Range(0, 2);
        if (whichway == 1)
        {
            aircraftScript.headingAssigned += 90f;
        }
        else
        {
            aircraftScript.headingAssigned -= 90f;
        }
    }

    /// <summary>
    /// Sets only the tweet and notification, with no pilot call. It adds 11° to the aircraft's
    /// heading for the excursion, restarts smoke briefly from 13.5 s to 14 s, and returns the phase
    /// to taxiShort at 75 s.
    /// </summary>
    void runwayExcursion()    
    {
        emrTweet = aircraftScript.callsign + " veers off runway during landing.";
        emrNotification = aircraftScript.callsign + " veered off the runway during landing!";

        StartCoroutine(notification(5f)); 
        StartCoroutine(tweet(15f));

        aircraftScript.flightPhase = FlightPhase.runwayExcursion;

        aircraftScript.startSmoke();
        Invoke("startSmoke", 13.5f);
        Invoke("stopSmoke", 14f);

        aircraftScript.runwayExcursionHeading = aircraftScript.heading + 11f;
        aircraftScript.groundAssistanceRequired = true;

        airport.fireTruck1.GetComponent<FireTruck>().sprayRequired = false;
        airport.fireTruck2.GetComponent<FireTruck>().sprayRequired = false;

        Invoke("runwayExcursionRecovery", 75f);
    }

    void runwayExcursionRecovery()
    {
        aircraftScript.flightPhase = FlightPhase.taxiShort;
        

    }

	void startSmoke()
    {
        aircraftScript.startSmoke();
    }
    void stopSmoke()
    {
        aircraftScript.stopSmoke();
    }

	/// <summary>
	/// Relabels the aircraft as a departure before calling its returnForLanding. It also turns the
	/// path display back on, which the hydraulic case hides.
	/// </summary>
	void returnForLanding()
	{
		aircraftScript.arrivalOrDeparture = ArrivalOrDeparture.departure;
		aircraftScript.returnForLanding();
        aircraftScript.updatePathDisplay = true;
    }

	void indication()
	{
		airport.trafficRateHeaderText.color = Color.red; 
		aircraftScript.aircraftLabelEmrText.text = "EMR";
	}

    IEnumerator pilotCall(float waitTime)
    {
        // After the delay, the transmission is queued on the aircraft's sound system with the
        // aircraft's voice and callsign.
        yield return new WaitForSeconds(waitTime);
		aircraftScript.sounds.transmissionQueue(aircraftScript.voice, aircraftScript.callsign, emrTransmission1, emrTransmission2);
    }

    IEnumerator notification(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
		airport.displayAchievementNotification (emrNotification, false);
    }

    IEnumerator tweet(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        // The text is written before the flag is raised, so any reader that sees the flag also
        // finds the text in place.
        GameManager.newEmergencyTweet_string = emrTweet;
        GameManager.newEmergencyTweet = true;

    }

    /// <summary>
    /// Completes the aircraft's crash timer; a crash invokes it 3 s after it begins.
    /// </summary>
    public void callCrashTimerComplete()
    {
        aircraftScript.emergency3MinuteCrashTimerComplete();
    }
}
