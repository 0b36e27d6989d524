/*
 * Runs one airport session of the tower game. Start builds a fixed pool of aircraft and data
 * labels, marks which of twelve gates exist, parks some starting planes at gates and schedules
 * repeating timers. A 0.1 s timer runs the pairwise collision and give-way check, turns the radar
 * views, advances the session clock and countdowns, and sets the traffic rate. A 1 s timer counts
 * holding planes, finishes move100 runs, checks challenge goals and frees stuck arrivals, and a 1
 * s spawner activates pooled aircraft at a randomized interval. Movement and crash counts drive
 * notifications, rank levels, traffic rate and the two game-over paths, with shared state kept in
 * GameManager, Stats, GateManager and PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class KingstonJamaica : AirportScript
{
	public static KingstonJamaica kingstonJamaica = null;
	/// <summary>
	/// Passenger tally for challenge 9. Each takeoff adds 6 to 8 while that challenge is active,
	/// and checkForChallenges completes the challenge once the tally reaches 100.
	/// </summary>
	public int challenge9_passengersEvacuated = 0;
	/// <summary>
	/// Once-only latch for endGameDueSuccess. That method can be scheduled many times: by the
	/// move100 finish, by the challenge 9 and 10 checks on every one-second tick, and by the time
	/// limits on every 0.1 s tick. Only the first call builds the popup; every later call returns
	/// at once.
	/// </summary>
	public bool endGameDueSuccessAlreadyCalled = false;
	/// <summary>
	/// Number of usable gates at the current airport, set by Start's gate switch to 3, 8, 10 or 12.
	/// Gates above this number are marked taken from the start so they are never handed out.
	/// </summary>
	public int numGates;
	public GameObject newRadar;
	public GameObject newAsde;

	// achievement notification structures
	public bool twoMinutesLeftNotification = false;
	/// <summary>
	/// Each flag lets one countdown message in updateTimeElapsedCounter fire only once per session.
	/// The flags without a prefix belong to the 15-minute time trial, and the t20 flags belong to
	/// the 20-minute trial.
	/// </summary>
	public bool fiveMinutesLeftNotification = false;
	public bool tenMinutesLeftNotification = false;
	public bool t20oneMinutesLeftNotification = false;
	public bool t20twoMinutesLeftNotification = false;
	public bool t20fiveMinutesLeftNotification = false;
	public bool t20tenMinutesLeftNotification = false;
	public bool t20fifteenMinutesLeftNotification = false;

	public enum Path
	{
		Arrival_30 = 0
	}
	// end achievement notification structures

	public GameObject GameOver_CannotSubmit_CastlegarText;
	/// <summary>
	/// Both submit buttons are hidden together whenever a score may not be submitted: while any
	/// challenge is active, or in move100 with fewer than 100 movements. The cannot-submit text
	/// object above is shown in the move100 case only.
	/// </summary>
	public GameObject GameOver_SubmitButton;
	public GameObject GameOver_SubmitButton2;

	public GameObject trafficRateDisplay;
	public GameObject counterCanvas;
	public Text trafficRateValueText;
	public Text trafficRateHeaderText;

	/// <summary>
	/// Flips on each createReplayCrash call. The two aircraft of a replayed collision therefore use
	/// different explosion and debris slots, and only one explosion sound plays for the pair.
	/// </summary>
	public bool toggleReplayExplosionAndDebrisObjects;

	/// <summary>
	/// Holds the two scripts of the most recent live collision, set in collisionCheck just before
	/// createCrash runs.
	/// </summary>
	public Aircraft crashedAircraftScriptA;
	public Aircraft crashedAircraftScriptB;

	public Image sanityImage;

	public AudioSource[] audioSources;
	public GameObject radarOverlayDisplays;
	public AchievementNotification achievementNotification;
	public GameObject towerCab, towerCam, thresholdCam, skyCam;
	public GameObject radarCam;
	public GameObject ASDECam;
	public CanvasGroup gameOverCanvas;
	public CanvasGroup gameOverInternalCanvas;
	string gameOverTitle;
	string gameOverFeedback;

	public Text gameOverTitleText;
	public Text gameOverFeedbackText;

	public Text counterLabelText;
	public Text counterValueText;

	/// <summary>
	/// Start copies the numbered gate, jeep, tanker and cargo-truck objects into lists in numeric
	/// order, so gate n and its jeep sit at index n - 1. createGatedPlanes depends on that order.
	/// </summary>
	public GameObject settings, popupPause, popupQuit, popupGameOver, gate1, gate2, gate3, gate4, gate5, gate6, gate7, gate8, gate9, gate10, gate11, gate12,
					  jeep1, jeep2, jeep3, jeep4, jeep5, jeep6, jeep7, jeep8, jeep9, jeep10, jeep11, jeep12, tanker1, tanker2, tanker3, tanker4,
	tanker5, tanker6, tanker7, tanker8, tanker9, tanker10, tanker11, tanker12,
	cargoTruck1, cargoTruck2, cargoTruck3, cargoTruck4, cargoTruck5, cargoTruck6,
	cargoTruck7, cargoTruck8, cargoTruck9, cargoTruck10, cargoTruck11, cargoTruck12,
	activePlane, explosion1, explosion2, explosion, debris1, debris2, debris320, debris747, debris757, debris767,
	debrisDH8, debris_floater;
	float popupX;
	float popupY;

	public List<GameObject> gateList = new List<GameObject>();

	public List<GameObject> tankerList = new List<GameObject>();

	public List<GameObject> cargoTruckList = new List<GameObject>();

	public bool showPopup = true;

	public static int aircraftCounter;
	/// <summary>
	/// Aircraft prefabs and the data-label prefab. Start instantiates one randomly chosen prefab
	/// per pooled aircraft, picking from a different subset for each airport.
	/// </summary>
	public GameObject A3401, A3402, D2281, D2282, D2283, DHC61, DHC62, DHC63, Original747, Red747, Arc757, Peak757, Revolven757, blueDH8, redDH8, 
	Original767, BlueStar767, SlamJet767, OriginalA320, redA320, B787a, B787b, B787c, B787d, A380a, A380b, A380c, A380d, A380e,
	C172F, DHC6F, DHC2F, CL215F, DHC3F, DH8C, DH8C2, Concorde, DC10, DC6, B737, B737max, GLF4, SW4, BER2, CL215L,
	MD80a, MD80b, MD11a, MD11b, B777a, acLabel;

	clickScript myClickScript;

	Sounds sounds;

	public GameObject aircraftParent, radarScreens;

	Text cameraToggleButtonText;

	private List<Aircraft> activeAircraftScriptList = new List<Aircraft>();
	private List<Aircraft> sortedAircraftLabelRectTrans = new List<Aircraft>();

	int collisionCheckCounter;
	/// <summary>
	/// Working values for collisionCheck. They are overwritten for every aircraft pair, so they
	/// only mean something inside one pass of the pair loop.
	/// </summary>
	float xDist, yDist, separation, conflictDistance, dX, dZ,
	bearingA, bearingB, relativeBearingA, relativeBearingB,
	positiveRelativeBearingA, positiveRelativeBearingB;

	/// <summary>
	/// collisionCheck leaves the colliding pair in these four fields, and createCrash reads them.
	/// createCrash must run before the pair loop moves on, which it does because the crash branch
	/// returns right after it.
	/// </summary>
	GameObject aircraftGameObjectA;
	GameObject aircraftGameObjectB;
	Aircraft aircraftScriptA;
	Aircraft aircraftScriptB;

	public Slider cameraSlider;
	public Slider sanitySlider;
	public Text scoreText;
	public Text landingsText;
	public Text takeoffsText;
	public Text mishapsText;
	public Text timeElapsedText;

	/// <summary>
	/// Whole seconds counted since the last spawn. instantiateAnAircraft adds one on each
	/// one-second call and resets it to zero when it reaches currentRandomInstantiateNumber.
	/// </summary>
	[System.NonSerialized]
	public float aircraftInstantiateCounter = 0;

	GameObject radar;

	public GameObject pauseButton, playButton;

	public RawImage radarScreen;

	/// <summary>
	/// Highest speed at which two close aircraft are resolved by give-way. If either is faster, the
	/// pair goes to the crash test instead. Start lowers this to 25 for Vancouver.
	/// </summary>
	float conflictSpeed = 40;

	/// <summary>
	/// Two aircraft inside conflict distance only crash when their heights differ by less than
	/// this. A larger height gap lets them pass.
	/// </summary>
	float verticalConflictDistance = 25;

	/// <summary>
	/// Spawn interval in seconds. It starts at 1 so the first spawner call spawns at once; after
	/// that instantiateAnAircraft draws a new random value each time it spawns.
	/// </summary>
	[System.NonSerialized]
	public float currentRandomInstantiateNumber = 1;

	/// <summary>
	/// Starts at 3. Each landing adds one and each takeoff removes one, with a floor of 0, while
	/// challenge 10 is active. Reaching 20 completes that challenge.
	/// </summary>
	public int challenge10_planesAccumulated = 3;

	/// <summary>
	/// Finish message built by checkNumPlanesWaiting when a move100 run reaches 100 movements.
	/// endGameDueSuccess later shows it as the game-over feedback.
	/// </summary>
	string move100CompletionTempString;

	/// <summary>
	/// Latch that makes the move100 finish run once. Without it the record save, the notification
	/// and the delayed end would repeat every second.
	/// </summary>
	bool move100completed = false;

	/// <summary>
	/// Places the two passenger groups 80 units to either side of the aircraft, square to its
	/// heading and 4.1 units up. The angle terms reduce to heading and heading - 180. For heading 0
	/// the offsets are (80, 4.1, 0) and (-80, 4.1, 0); for heading 90 they are (0, 4.1, -80) and
	/// (0, 4.1, 80).
	/// </summary>
	public override void showPassengers(Aircraft ac)
	{
		print("showPassengers");

		float group1X = Mathf.Cos((-90f + ac.heading + 90f) * Mathf.Deg2Rad) * 80f;
		float group1Z = -Mathf.Sin((-90f + ac.heading + 90f) * Mathf.Deg2Rad) * 80f;
		passengerGroup1.transform.position = ac.transform.position + new Vector3(group1X, 4.1f, group1Z);

		float group2X = Mathf.Cos((-90f + ac.heading - 90f) * Mathf.Deg2Rad) * 80f;
		float group2Z = -Mathf.Sin((-90f + ac.heading - 90f) * Mathf.Deg2Rad) * 80f;
		passengerGroup2.transform.position = ac.transform.position + new Vector3(group2X, 4.1f, group2Z);
	}

	/// <summary>
	/// Hides both groups by moving them 100 units below the origin instead of deactivating them.
	/// </summary>
	public override void hidePassengers()
	{
		passengerGroup1.transform.position = new Vector3(0f, -100f, 0f);
		passengerGroup2.transform.position = new Vector3(0f, -100f, 0f);
	}

	/// <summary>
	/// Resumes play unless the settings window is still open, so a resume issued while settings are
	/// visible does nothing. Setting Time.timeScale to 1 restarts scaled time.
	/// </summary>
	public override void playFunction()
	{
		if (settings.activeSelf)
			return;

		pauseButton.SetActive(true);
		playButton.SetActive(false);
		main.pauseState = false;
		Time.timeScale = 1f;
	}

	/// <summary>
	/// Freezes scaled time with a time scale of 0 and swaps the pause and play buttons.
	/// </summary>
	public override void pauseFunction()
	{
		pauseButton.SetActive(false);
		playButton.SetActive(true);
		main.pauseState = true;
		Time.timeScale = 0f;
	}

	/// <summary>
	/// Pauses, shows settings and hides every data label. closeSettings undoes each of these steps.
	/// </summary>
	public override void openSettings()
	{
		pauseFunction();
		settings.SetActive(true);
		main.settingsWindowActive = true;
		pauseButton.SetActive(false);
		playButton.SetActive(true);
		hideTags();

		// In these modes the game sets the traffic rate itself, through takeActionForGameMode or
		// UpdateTest. The settings panel's TrafficRate control is therefore moved to a fixed x
		// position.
		if (GameManager.gameMode == GameMode.buildingTraffic || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20 || GameManager.gameMode == GameMode.move100)
		{
			Vector3 trafficRatePosition = GameObject.Find("UI/Panels/Settings/Panel/TrafficRate").transform.position;
			trafficRatePosition.x = -1284f;
			GameObject.Find("UI/Panels/Settings/Panel/TrafficRate").transform.position = trafficRatePosition;
		}
	}

	/// <summary>
	/// Records that settings have been saved. On the next load Start reads this flag and applies
	/// the stored controlRoom value.
	/// </summary>
	public override void closeSettings()
	{
		PlayerPrefs.SetInt("settingsHaveBeenSaved", 1);
		PlayerPrefs.Save();

		// This first playFunction call returns early because the settings object is still active.
		// The second call, made after the window is hidden, is the one that actually resumes play.
		playFunction();
		settings.SetActive(false);
		main.settingsWindowActive = false;
		playFunction();
		pauseButton.SetActive(true);
		playButton.SetActive(false);

		// Restores the labels according to the current label setting, since openSettings hid all
		// of them.
		if (GameManager.aircraftLabelSetting == AicraftLabelSetting.alwaysOn)
			setTagsOn();
		else
			setTagsOff();

		if (Main.controlRoom == ControlRoom.on)
			towerCabOn();
		else
			towerCabOff();
	}

	/// <summary>
	/// Pauses behind the quit popup and decides whether the popup's submit buttons are offered.
	/// </summary>
	public override void openQuitPopup()
	{
		main.settingsWindowActive = true;
		popupQuit.SetActive(true);
		pauseFunction();
		pauseButton.SetActive(false);
		playButton.SetActive(true);
		hideTags();

		// True when any of the ten challenges is active. Challenge runs never offer score
		// submission.
		bool anyChallengeActive = GameManager.challenge1Active || GameManager.challenge2Active || GameManager.challenge3Active || GameManager.challenge4Active || GameManager.challenge5Active || GameManager.challenge6Active || GameManager.challenge7Active || GameManager.challenge8Active || GameManager.challenge9Active || GameManager.challenge10Active;

		if (GameManager.gameMode == GameMode.move100)
		{
			// A move100 run can only be submitted after 100 movements. Before that the submit
			// buttons are hidden, and the cannot-submit text is shown unless a challenge explains
			// the lock instead.
			float sessionTotalMovements = Stats.sessionLandings + Stats.sessionTakeoffs;

			if (sessionTotalMovements < 100)
			{
				if (!anyChallengeActive)
					GameOver_CannotSubmit_CastlegarText.SetActive(true);

				GameOver_SubmitButton.SetActive(false);
				GameOver_SubmitButton2.SetActive(false);
			}
		}

		if (anyChallengeActive)
		{
			GameOver_SubmitButton.SetActive(false);
			GameOver_SubmitButton2.SetActive(false);
		}
	}

	/// <summary>
	/// Closes the quit popup and resumes play. It restores the submit elements to their default
	/// state; openQuitPopup and endGameDueCrash hide them again whenever they apply.
	/// </summary>
	public override void closeQuitPopup()
	{
		main.settingsWindowActive = false;
		popupQuit.SetActive(false);
		playFunction();
		pauseButton.SetActive(true);
		playButton.SetActive(false);

		if (GameManager.aircraftLabelSetting == AicraftLabelSetting.alwaysOn)
			setTagsOn();
		else
			setTagsOff();

		GameOver_CannotSubmit_CastlegarText.SetActive(false);
		GameOver_SubmitButton.SetActive(true);
		GameOver_SubmitButton2.SetActive(true);
	}

	/// <summary>
	/// Pauses behind the pause popup and hides the labels. closePausePopup reverses both.
	/// </summary>
	public override void openPausePopup()
	{
		main.settingsWindowActive = true;
		pauseFunction();
		popupPause.SetActive(true);
		hideTags();
	}

	public override void closePausePopup()
	{
		main.settingsWindowActive = false;
		playFunction();
		popupPause.SetActive(false);

		if (GameManager.aircraftLabelSetting == AicraftLabelSetting.alwaysOn)
			setTagsOn();
		else
			setTagsOff();
	}

	/// <summary>
	/// Suspend and unsuspend only act under the alwaysOn label setting. Under click-on the labels
	/// are left exactly as they are.
	/// </summary>
	public override void suspendTags()
	{
		if (GameManager.aircraftLabelSetting == AicraftLabelSetting.alwaysOn)
			setTagsOff();
	}

	public override void unsuspendTags()
	{
		if (GameManager.aircraftLabelSetting == AicraftLabelSetting.alwaysOn)
			setTagsOn();
	}

	/// <summary>
	/// Saves the score, restarts the intro music and returns to the Intro scene.
	/// </summary>
	public override void quitSceneFunction()
	{
		GameManager.saveScore();
		GameManager.startIntroMusic();
		SceneManager.LoadScene("Intro");
	}

	/// <summary>
	/// Flushes PlayerPrefs to storage before quitting so pending settings and scores are kept.
	/// </summary>
	public override void quitGame()
	{
		PlayerPrefs.Save();
		Application.Quit();
	}

	/// <summary>
	/// Saves the score before loading the SubmitScore scene.
	/// </summary>
	public override void quitSceneAndSubmit()
	{
		GameManager.saveScore();
		SceneManager.LoadScene("SubmitScore");
	}

	/// <summary>
	/// The tower cab and the radar overlay displays are shown one at a time: cab on means overlays
	/// off, and the reverse.
	/// </summary>
	public override void towerCabOn()
	{
		radarOverlayDisplays.SetActive(false);
		towerCab.SetActive(true);
	}

	public override void towerCabOff()
	{
		radarOverlayDisplays.SetActive(true);
		towerCab.SetActive(false);
	}

	/// <summary>
	/// Switches among the three scene cameras, where choice n enables only cam n. It disables every
	/// aircraft pilot camera, moves the rain effect to the chosen camera, and sets fog and
	/// background by weather. Choice 4 only re-enables cam1 and restores its stored yaw, and the
	/// early returns below do not cover it.
	/// </summary>
	public override void toggleCameras(int cameraChoice)
	{
		if (Main.controlRoom == ControlRoom.off)
			radarOverlayDisplays.SetActive(true);

		// Choosing the camera that is already enabled returns here, so the stored yaws and fog
		// settings are left untouched.
		if (cam1.enabled && cameraChoice == 1)
			return;

		if (cam2.enabled && cameraChoice == 2)
			return;

		if (cam3.enabled && cameraChoice == 3)
			return;

		switch (cameraChoice)
		{
			case 1:
				// Swaps the remembered yaw values. The yaw the main camera has now is saved as
				// cam2's, then cam1's saved yaw is applied. Case 2 does the mirror of this, so
				// each of the two views keeps its own direction.
				main.rememberCam2RadarY = Camera.main.transform.localEulerAngles.y;

				cam1.enabled = true;
				cam2.enabled = false;
				cam3.enabled = false;
				main.rain.Camera = cam1;

				foreach (GameObject aircraft in aircraftList)
					aircraft.transform.Find("PilotCam").GetComponent<Camera>().enabled = false;

				Camera.main.transform.localEulerAngles = new Vector3(Camera.main.transform.localEulerAngles.x, main.rememberCam1RadarY, Camera.main.transform.localEulerAngles.z);

				// In rain the view uses linear fog from 0 to 3000 over a solid background colour.
				// Otherwise it returns to squared exponential fog with the skybox.
				if (GameManager.weather == Weather.rain)
				{
					RenderSettings.fogMode = FogMode.Linear;
					RenderSettings.fogStartDistance = 0f;
					RenderSettings.fogEndDistance = 3000f;
					cam1.clearFlags = CameraClearFlags.SolidColor;
					cam1.backgroundColor = new Color(0.612f, 0.69f, 0.808f);
				}

				else
				{
					RenderSettings.fogMode = FogMode.ExponentialSquared;
					cam1.clearFlags = CameraClearFlags.Skybox;
				}

				break;

			case 2:
				main.rememberCam1RadarY = Camera.main.transform.localEulerAngles.y;

				cam1.enabled = false;
				cam2.enabled = true;
				cam3.enabled = false;
				main.rain.Camera = cam2;

				foreach (GameObject aircraft in aircraftList)
					aircraft.transform.Find("PilotCam").GetComponent<Camera>().enabled = false;

				Camera.main.transform.localEulerAngles = new Vector3(Camera.main.transform.localEulerAngles.x, main.rememberCam2RadarY, Camera.main.transform.localEulerAngles.z);

				if (GameManager.weather == Weather.rain)
				{
					RenderSettings.fogMode = FogMode.Linear;
					RenderSettings.fogStartDistance = 0f;
					RenderSettings.fogEndDistance = 3000f;
					cam2.clearFlags = CameraClearFlags.SolidColor;
					cam2.backgroundColor = new Color(0.612f, 0.69f, 0.808f);
				}

				else
				{
					RenderSettings.fogMode = FogMode.ExponentialSquared;
					cam2.clearFlags = CameraClearFlags.Skybox;
				}

				break;

			case 3:
				cam1.enabled = false;
				cam2.enabled = false;
				cam3.enabled = true;
				main.rain.Camera = cam3;

				foreach (GameObject aircraft in aircraftList)
					aircraft.transform.Find("PilotCam").GetComponent<Camera>().enabled = false;

				if (GameManager.weather == Weather.rain)
				{
					RenderSettings.fogMode = FogMode.Linear;
					RenderSettings.fogStartDistance = 0f;
					RenderSettings.fogEndDistance = 3000f;
					cam3.clearFlags = CameraClearFlags.SolidColor;
					cam3.backgroundColor = new Color(0.612f, 0.69f, 0.808f);
				}

				else
				{
					RenderSettings.fogMode = FogMode.ExponentialSquared;
					cam3.clearFlags = CameraClearFlags.Skybox;
				}

				break;

			// Returns to cam1 without touching rain, fog or background, and without saving the
			// other camera's yaw.
			case 4:
				cam1.enabled = true;
				cam2.enabled = false;
				cam3.enabled = false;

				foreach (GameObject aircraft in aircraftList)
					aircraft.transform.Find("PilotCam").GetComponent<Camera>().enabled = false;

				Camera.main.transform.localEulerAngles = new Vector3(Camera.main.transform.localEulerAngles.x, main.rememberCam1RadarY, Camera.main.transform.localEulerAngles.z);

				break;
		}
	}

	/// <summary>
	/// Sets the main camera's field of view directly from the zoom slider value.
	/// </summary>
	public void cameraZoom()
	{
		Camera.main.fieldOfView = cameraSlider.value;
	}

	/// <summary>
	/// Turns an inverted best time back into m:ss. For example, 99700 gives 300 elapsed seconds,
	/// which becomes "5:00". Seconds below 10 get a leading zero, so 99935 gives 65 seconds, which
	/// becomes "1:05".
	/// </summary>
	string convertTimeForDisplay(float temp)
	{
		float elapsed = 100000f - temp;

		float minutes = Mathf.Floor(elapsed / 60);
		float seconds = Mathf.Floor(elapsed % 60);

		string minutesString = minutes.ToString();
		string secondsString = seconds.ToString();

		if (seconds < 10)
			secondsString = "0" + seconds.ToString();

		if (seconds == 60)
		{
			minutes++;
			minutesString = minutes.ToString();
			secondsString = "00";
		}

		return minutesString + ":" + secondsString;
	}

	/// <summary>
	/// Invoked every 60 s from Start to add to the lifetime play-time statistic.
	/// </summary>
	public void oncePerMinute()
	{
		Stats.addToCumulativeTime();
	}

	/// <summary>
	/// Runs every second from Start. It recounts holding aircraft, finishes a move100 run at 100
	/// movements, refreshes the sanity gauge, then checks challenge goals and stuck arrivals.
	/// aircraftList and aircraftScriptList are read with the same index, which works because Start
	/// fills both in the same loop.
	/// </summary>
	public void checkNumPlanesWaiting()
	{
		Stats.numPlanesWaiting = 0;

		for (int i = 0; i < aircraftScriptList.Count; i++)
		{
			// A plane counts as waiting if it is stopped for traffic or at zero speed. Planes
			// loading at a gate and inactive pool entries are excluded. UpdateTest uses this count
			// to lower the traffic rate in timed modes.
			bool holding = aircraftScriptList[i].stopForTraffic != -1 || aircraftScriptList[i].speed == 0;

			if (holding && aircraftScriptList[i].flightPhase != FlightPhase.loading && aircraftList[i].activeSelf)
				Stats.numPlanesWaiting++;
		}

		if (GameManager.gameMode == GameMode.move100)
		{
			float totalMovements = Stats.sessionLandings + Stats.sessionTakeoffs;

			// Landings plus takeoffs. The move100completed latch makes this block run once even
			// though the total stays at 100 or more on later ticks.
			if (totalMovements >= 100 && !move100completed)
			{
				move100completed = true;

				// Flooring first makes the shown time and the stored record use the same whole
				// seconds. For example, 437.8 s becomes 437, which shows as "7:17".
				Stats.sessionTimeElapsed = Mathf.Floor(Stats.sessionTimeElapsed);

				float minutes = Mathf.Floor(Stats.sessionTimeElapsed / 60);
				float seconds = Mathf.Floor(Stats.sessionTimeElapsed % 60);

				string minutesString = minutes.ToString();
				string secondsString = seconds.ToString();

				if (seconds < 10)
					secondsString = "0" + seconds.ToString();

				if (seconds == 60)
				{
					minutes++;
					minutesString = minutes.ToString();
					secondsString = "00";
				}

				move100CompletionTempString = "You moved 100 planes in " + minutesString + ":" + secondsString + "!";

				string displayKey = "";
				string scoreKey = "";

				// Picks the PlayerPrefs keys for this airport's best time and its display string.
				// An airport not listed here leaves both keys empty.
				switch (GameManager.airport)
				{
					case Airport.Boston:
						displayKey = "boston_m100_String";
						scoreKey = "boston_m100";
						break;
					case Airport.Castlegar:
						displayKey = "castlegar_m100_String";
						scoreKey = "castlegar_m100";
						break;
					case Airport.KingstonJamaica:
						displayKey = "kingston_m100_String";
						scoreKey = "kingston_m100";
						break;
					case Airport.LaGuardia:
						displayKey = "newyork_m100_String";
						scoreKey = "newyork_m100";
						break;
					case Airport.LosAngeles:
						displayKey = "losangeles_m100_String";
						scoreKey = "losangeles_m100";
						break;
					case Airport.RockyMountain:
						displayKey = "rockymt_m100_String";
						scoreKey = "rockymt_m100";
						break;
					case Airport.TorontoIsland:
						displayKey = "ontario_m100_String";
						scoreKey = "ontario_m100";
						break;
					case Airport.Vancouver:
						displayKey = "vancouver_m100_String";
						scoreKey = "vancouver_m100";
						break;
				}

				// Challenges 6 to 8 run in move100 mode but record no best time and show no finish
				// notification here. They still end the game after 6 s.
				if (!GameManager.challenge6Active && !GameManager.challenge7Active && !GameManager.challenge8Active)
				{
					// best times are stored inverted so that a higher value is a better time
					float invertedTime = 100000f - Stats.sessionTimeElapsed;

					// GetFloat returns 0 for a missing key, so the first finish at an airport is
					// stored without comparison. Later a larger inverted value means a faster run:
					// 437 s stores 99563, which beats 500 s stored as 99500.
					if (PlayerPrefs.GetFloat(scoreKey) == 0f)
					{
						PlayerPrefs.SetFloat(scoreKey, invertedTime);
						PlayerPrefs.SetString(displayKey, convertTimeForDisplay(invertedTime));
					}

					else if (invertedTime > PlayerPrefs.GetFloat(scoreKey))
					{
						PlayerPrefs.SetFloat(scoreKey, invertedTime);
						PlayerPrefs.SetString(displayKey, convertTimeForDisplay(invertedTime));
						move100CompletionTempString = "New record!  100 moved in just " + minutesString + ":" + secondsString + "!";
					}

					else
					{
						move100CompletionTempString = "You moved 100 planes in " + minutesString + ":" + secondsString + "!";
					}

					displayAchievementNotification(move100CompletionTempString, true);
				}

				// The 6 s delay leaves the notification on screen before the game-over popup
				// appears. The latch in endGameDueSuccess ignores any duplicate calls.
				Invoke("endGameDueSuccess", 6f);
			}
		}

		// Higher sanity values are worse. Above 0.66 the gauge is red, above 0.33 it is yellow,
		// and otherwise it is green. For example, 0.5 shows yellow.
		sanitySlider.value = Stats.sessionSanity;

		if (sanitySlider.value > 0.66)
			sanityImage.color = Color.red;
		else if (sanitySlider.value > 0.33)
			sanityImage.color = Color.yellow;
		else
			sanityImage.color = Color.green;

		checkForChallenges();
		checkForStuckAircraftAtParkingQueue();
	}

	/// <summary>
	/// Looks for one arrival that has stopped after its parking-queue waypoint but before any
	/// gate-alignment waypoint, and gives it a free gate. At most one aircraft is released per
	/// call, because the method returns after the first assignment.
	/// </summary>
	void checkForStuckAircraftAtParkingQueue()
	{
		for (int i = 0; i < numPlanes; i++)
		{
			Aircraft stuckAircraft = aircraftScriptList[i];

			// Skips aircraft that are inactive, moving, held for traffic, not taxiing in, or
			// without a path.
			if (!aircraftList[i].activeSelf || stuckAircraft.speed != 0 || stuckAircraft.stopForTraffic != -1 || stuckAircraft.flightPhase != FlightPhase.taxiIn || stuckAircraft.aircraftPath == null)
				continue;

			// The aircraft must already be past its parking-queue waypoint.
			if (!stuckAircraft.aircraftPath.parkingQueue.expired)
				continue;

			// If any gate-alignment waypoint has already expired, the aircraft is heading to a
			// gate and is not stuck.
			if (stuckAircraft.aircraftPath.gateAlign1.expired || stuckAircraft.aircraftPath.gateAlign2.expired || stuckAircraft.aircraftPath.gateAlign3.expired ||
				stuckAircraft.aircraftPath.gateAlign4.expired || stuckAircraft.aircraftPath.gateAlign5.expired || stuckAircraft.aircraftPath.gateAlign6.expired ||
				stuckAircraft.aircraftPath.gateAlign7.expired || stuckAircraft.aircraftPath.gateAlign8.expired || stuckAircraft.aircraftPath.gateAlign9.expired ||
				stuckAircraft.aircraftPath.gateAlign10.expired || stuckAircraft.aircraftPath.gateAlign11.expired || stuckAircraft.aircraftPath.gateAlign12.expired)
				continue;

			// The highest gate number to try at each airport, matching the gate counts set in
			// Start. An airport not listed gets 0, so no gate is tried.
			int gatesToCheck = 0;

			switch (GameManager.airport)
			{
				case Airport.TorontoIsland:
				case Airport.Boston:
				case Airport.LosAngeles:
				case Airport.LaGuardia:
					gatesToCheck = 12;
					break;
				case Airport.KingstonJamaica:
				case Airport.Vancouver:
					gatesToCheck = 3;
					break;
				case Airport.Castlegar:
					gatesToCheck = 10;
					break;
				case Airport.RockyMountain:
					gatesToCheck = 8;
					break;
			}

			for (int gateNumber = 1; gateNumber <= gatesToCheck; gateNumber++)
			{
				bool gateInUse = false;

				// A gate counts as busy if any pooled aircraft is assigned to it in a phase from
				// loading through taxiing. This scan does not consult GateManager's taken flags.
				for (int j = 0; j < numPlanes; j++)
				{
					if (aircraftScriptList[j].gate != gateNumber)
						continue;

					FlightPhase phase = aircraftScriptList[j].flightPhase;

					if (phase == FlightPhase.loading || phase == FlightPhase.requestingTaxi || phase == FlightPhase.taxiIn || phase == FlightPhase.taxiOut || phase == FlightPhase.taxiShort)
						gateInUse = true;
				}

				if (gateInUse)
					continue;

				// Gives the stuck aircraft the first free gate, counting upward from 1.
				// addGateWaypoints then builds its route from the new gate number, and the
				// aircraft is sent off at its taxi speed.
				stuckAircraft.gate = gateNumber;

				if (stuckAircraft.aircraftPath != null)
					stuckAircraft.aircraftPath.addGateWaypoints();

				stuckAircraft.speedAssigned = stuckAircraft.taxiSpeed;

				// Removes the aircraft from the single-apron waiting queue, checking only the
				// first two slots. After a removal at index 0 the list has shifted, so the second
				// check looks at what was index 2.
				if (GateManager.waitingAircraftSingleApron.Count >= 1 && aircraftList[i] == GateManager.waitingAircraftSingleApron[0])
					GateManager.waitingAircraftSingleApron.RemoveAt(0);

				if (GateManager.waitingAircraftSingleApron.Count >= 2 && aircraftList[i] == GateManager.waitingAircraftSingleApron[1])
					GateManager.waitingAircraftSingleApron.RemoveAt(1);

				// Marks the chosen gate taken in GateManager so the gate allocator does not hand
				// it out a second time.
				switch (gateNumber)
				{
					case 1:
						GateManager.gate1.taken = true;
						break;
					case 2:
						GateManager.gate2.taken = true;
						break;
					case 3:
						GateManager.gate3.taken = true;
						break;
					case 4:
						GateManager.gate4.taken = true;
						break;
					case 5:
						GateManager.gate5.taken = true;
						break;
					case 6:
						GateManager.gate6.taken = true;
						break;
					case 7:
						GateManager.gate7.taken = true;
						break;
					case 8:
						GateManager.gate8.taken = true;
						break;
					case 9:
						GateManager.gate9.taken = true;
						break;
					case 10:
						GateManager.gate10.taken = true;
						break;
					case 11:
						GateManager.gate11.taken = true;
						break;
					case 12:
						GateManager.gate12.taken = true;
						break;
				}

				// Ends the whole method after one assignment, leaving any other stuck aircraft for
				// the next one-second call.
				return;
			}
		}
	}

	/// <summary>
	/// Called every second. Challenges 1, 3, 4 and 5 write their completion flag and show a
	/// notification, with no once-only latch, so both repeat on every call while the total stays at
	/// the goal. Challenges 9 and 10 also schedule the successful end.
	/// </summary>
	void checkForChallenges()
	{
		float totalMovements = Stats.sessionLandings + Stats.sessionTakeoffs;

		if (GameManager.challenge1Active && totalMovements >= 50)
		{
			PlayerPrefs.SetInt("challenge1", 1);
			displayAchievementNotification("LONDON 50 IN 20 challenge complete!", true);
		}

		if (GameManager.challenge3Active && totalMovements >= 100)
		{
			PlayerPrefs.SetInt("challenge3", 1);
			displayAchievementNotification("SAN FRANCISCO 100 IN 20 challenge complete!", true);
		}

		if (GameManager.challenge4Active && totalMovements >= 100)
		{
			PlayerPrefs.SetInt("challenge4", 1);
			displayAchievementNotification("CHICAGO 100 IN 20 challenge complete!", true);
		}

		if (GameManager.challenge5Active && totalMovements >= 40)
		{
			PlayerPrefs.SetInt("challenge5", 1);
			displayAchievementNotification("LUKLA 40 IN 15 challenge complete!", true);
		}

		// Both of these goals end the run after 6 s. The repeated Invoke calls are harmless
		// because endGameDueSuccess acts only once.
		if (GameManager.challenge9Active && challenge9_passengersEvacuated >= 100)
		{
			PlayerPrefs.SetInt("challenge9", 1);
			displayAchievementNotification("100 PASSENGERS IN 10 MINUTES!", true);
			Invoke("endGameDueSuccess", 6f);
		}

		if (GameManager.challenge10Active && challenge10_planesAccumulated >= 20)
		{
			PlayerPrefs.SetInt("challenge10", 1);
			displayAchievementNotification("20 AIRPLANES AT LUKLA!", true);
			Invoke("endGameDueSuccess", 6f);
		}
	}

	/// <summary>
	/// Builds the starting rank label from this airport's stored lifetime movements. Every 25
	/// movements is one step, clamped to 0 to 24, with five levels per rank. For example, 137
	/// movements gives step 5, which is "PROBATION LVL1"; 700 clamps to step 24, which is
	/// "SUPERVISR LVL5".
	/// </summary>
	string checkRankAndLevelInitial()
	{
		string movementsKey = "";

		switch (GameManager.airport)
		{
			case Airport.Boston:
				movementsKey = "boston_movements";
				break;
			case Airport.Castlegar:
				movementsKey = "castlegar_movements";
				break;
			case Airport.KingstonJamaica:
				movementsKey = "jamaica_movements";
				break;
			case Airport.LaGuardia:
				movementsKey = "newyork_movements";
				break;
			case Airport.LosAngeles:
				movementsKey = "losangeles_movements";
				break;
			case Airport.RockyMountain:
				movementsKey = "rockymt_movements";
				break;
			case Airport.TorontoIsland:
				movementsKey = "ontario_movements";
				break;
			case Airport.Vancouver:
				movementsKey = "vancouver_movements";
				break;
		}

		// Rank tags index by step / 5 and levels by step % 5 + 1, so this array needs five entries
		// to cover steps up to 24.
		string[] rankTags = { "TRAINEE", "PROBATION", "QUALIFIED", "INSTRUCTR", "SUPERVISR" };

		// every 25 movements is one level, five levels per rank
		int step = (int)Mathf.Clamp(Mathf.Floor(PlayerPrefs.GetFloat(movementsKey) / 25f), 0, 24);

		return rankTags[step / 5] + " LVL" + (step % 5 + 1);
	}

	/// <summary>
	/// Called after each landing and takeoff, once the lifetime movement count has been updated.
	/// The label changes, with a notification, only when the stored count lands exactly on a
	/// multiple of 25; otherwise the current text is returned unchanged.
	/// </summary>
	string checkRankAndLevel(string originalString)
	{
		string movementsKey = "";

		switch (GameManager.airport)
		{
			case Airport.Boston:
				movementsKey = "boston_movements";
				break;
			case Airport.Castlegar:
				movementsKey = "castlegar_movements";
				break;
			case Airport.KingstonJamaica:
				movementsKey = "jamaica_movements";
				break;
			case Airport.LaGuardia:
				movementsKey = "newyork_movements";
				break;
			case Airport.LosAngeles:
				movementsKey = "losangeles_movements";
				break;
			case Airport.RockyMountain:
				movementsKey = "rockymt_movements";
				break;
			case Airport.TorontoIsland:
				movementsKey = "ontario_movements";
				break;
			case Airport.Vancouver:
				movementsKey = "vancouver_movements";
				break;
		}

		string[] rankTags = { "TRAINEE", "PROBATION", "QUALIFIED", "INSTRUCTR", "SUPERVISR" };
		string[] rankNames = { "Trainee", "Probation", "Qualified", "Instructor", "Supervisor" };

		float movements = PlayerPrefs.GetFloat(movementsKey);

		// a new level is reached exactly on each multiple of 25 movements
		if (movements % 25f != 0f)
			return originalString;

		// For example, 150 movements gives step 6, which is rank index 1, level 2: "Rank:
		// Probation Level 2!" and "PROBATION LVL2".
		int step = (int)(movements / 25f);

		// At 0 movements, and beyond 600 movements where no higher rank exists, the label is kept
		// as it is.
		if (step < 1 || step > 24)
			return originalString;

		int level = step % 5 + 1;

		displayAchievementNotification("Rank: " + rankNames[step / 5] + " Level " + level + "!", true);

		return rankTags[step / 5] + " LVL" + level;
	}

	/// <summary>
	/// Sets how many arrival runways the shared airport code uses for the current airport.
	/// </summary>
	void setNumArrivalRunways()
	{
		switch (GameManager.airport)
		{
			case Airport.Boston:
				numArrivalRunways = 4;
				break;
			case Airport.Castlegar:
				numArrivalRunways = 4;
				break;
			case Airport.KingstonJamaica:
				numArrivalRunways = 1;
				break;
			case Airport.LaGuardia:
				numArrivalRunways = 4;
				break;
			case Airport.LosAngeles:
				numArrivalRunways = 2;
				break;
			case Airport.RockyMountain:
				numArrivalRunways = 4;
				break;
			case Airport.TorontoIsland:
				numArrivalRunways = 4;
				break;
			case Airport.Vancouver:
				numArrivalRunways = 1;
				break;
		}
	}

	/// <summary>
	/// Builds the session. It resets statistics, positions the HUD, starts the repeating timers,
	/// creates the aircraft and label pools, reserves unused gates, parks the starting planes, sets
	/// wind and audio, caps the traffic rate, and adds the Emergency component. The pool lists must
	/// be complete before the spawner's first call at 1 s.
	/// </summary>
	void Start()
	{
		// Clears any emergency left over from an earlier session, because GameManager's fields are
		// static.
		GameManager.emergencyInEffect = false;
		GameManager.newEmergencyTweet = false;

		// Firehose challenges 6 to 8 get a larger pool of 40 aircraft, which sets how many can be
		// active at once.
		if (GameManager.challenge6Active || GameManager.challenge7Active || GameManager.challenge8Active)
			numPlanes = 40;

		newRadar = GameObject.Find("UI/Panels/Panel_Toolbar/newRadarScreens/NewRadarPanel");
		newAsde = GameObject.Find("UI/Panels/Panel_Toolbar/newRadarScreens/NewAsdePanel");

		if (radarScreen != null)
		{
			Color32 radarScreenColor = new Color(0, 0, 0, 128f);
			radarScreen.color = new Color(radarScreen.color.r, radarScreen.color.g, radarScreen.color.b, radarScreenColor.a);
		}

		// Pins the traffic-rate panel near the top-left corner and the counter near the top-right
		// corner, with the margin scaled by the screen-resolution factor.
		Vector3 trafficRateDisplayPosition = new Vector3();
		trafficRateDisplayPosition.x = 20f;
		trafficRateDisplayPosition.y = Screen.height - 20f * GameManager.screenResAdjustment;
		trafficRateDisplay.transform.position = trafficRateDisplayPosition;

		Vector3 counterCanvasPosition = new Vector3();
		counterCanvasPosition.x = Screen.width - 20f * GameManager.screenResAdjustment;
		counterCanvasPosition.y = Screen.height - 20f * GameManager.screenResAdjustment;
		counterCanvas.transform.position = counterCanvasPosition;

		// Three timers start here. UpdateTest every 0.1 s drives collisions, radar and the clock;
		// checkNumPlanesWaiting every 1 s drives waiting counts, finishes and challenges;
		// oncePerMinute every 60 s adds play time.
		InvokeRepeating("UpdateTest", 0.01f, .1f);
		InvokeRepeating("checkNumPlanesWaiting", 0.01f, 1f);
		InvokeRepeating("oncePerMinute", 0.01f, 60f);

		// Registers this instance as the active airport so static helpers and the main controller
		// can call back into it.
		GameManager.activeAirport = this;

		Stats.reset();

		settings.SetActive(false);
		popupQuit.SetActive(false);
		popupPause.SetActive(false);
		popupGameOver.SetActive(false);

		// The counter panel is hidden in modes without a countdown or a target. move100 counts
		// planes left and the time trials count time left.
		if (GameManager.gameMode == GameMode.buildingTraffic || GameManager.gameMode == GameMode.Training)
			counterCanvas.SetActive(false);

		if (GameManager.gameMode == GameMode.move100)
		{
			counterLabelText.text = "PLANES LEFT";
			counterValueText.text = "100";
		}

		if (GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20)
		{
			counterLabelText.text = "TIME LEFT";
		}

		// Gate n goes to index n - 1. createGatedPlanes and the door toggles below rely on this
		// mapping.
		GameObject[] gates = new GameObject[]
		{gate1, gate2, gate3, gate4, gate5, gate6, gate7, gate8, gate9, gate10, gate11, gate12};

		gateList.AddRange(gates);

		GameObject[] jeeps = new GameObject[]
		{jeep1, jeep2, jeep3, jeep4, jeep5, jeep6, jeep7, jeep8, jeep9, jeep10, jeep11, jeep12};

		jeepList.AddRange(jeeps);

		GameObject[] tankers = new GameObject[]
		{tanker1, tanker2, tanker3, tanker4, tanker5, tanker6, tanker7, tanker8, tanker9, tanker10, tanker11, tanker12};

		tankerList.AddRange(tankers);

		GameObject[] cargoTrucks = new GameObject[]
		{cargoTruck1, cargoTruck2, cargoTruck3, cargoTruck4, cargoTruck5, cargoTruck6,
		 cargoTruck7, cargoTruck8, cargoTruck9, cargoTruck10, cargoTruck11, cargoTruck12};

		cargoTruckList.AddRange(cargoTrucks);

		// The main controller holds the camera memory, the rain effect and the pause flags used
		// throughout this class.
		main = GameObject.Find("main").GetComponent<Main>();
		main.activeAirport = this;

		main.fieldElevation = 6.8f;

		aircraftParent = GameObject.Find("aircraftParent");

		trafficRateValueText = GameObject.Find("trafficRateValueText").GetComponent<Text>();
		trafficRateHeaderText = GameObject.Find("UI/Panels/TrafficRate/Panel/labelText").GetComponent<Text>();

		cameraSlider = GameObject.Find("cameraSlider").GetComponent<Slider>();
		sanitySlider = GameObject.Find("sanitySlider").GetComponent<Slider>();
		scoreText = GameObject.Find("ScoreText").GetComponent<Text>();
		landingsText = GameObject.Find("LandingsText").GetComponent<Text>();
		takeoffsText = GameObject.Find("TakeoffsText").GetComponent<Text>();
		mishapsText = GameObject.Find("MishapsText").GetComponent<Text>();
		timeElapsedText = GameObject.Find("TimeElapsedText").GetComponent<Text>();

		Stats.reset();

		scoreText.text = checkRankAndLevelInitial();
		landingsText.text = "LANDINGS  " + Stats.sessionLandings.ToString();
		takeoffsText.text = "TAKEOFFS  " + Stats.sessionTakeoffs.ToString();
		mishapsText.text = "MISHAPS  " + Stats.sessionMishaps.ToString();
		timeElapsedText.text = "TIME ELAPSED  " + Stats.sessionTimeElapsed.ToString();
		sanitySlider.value = Stats.sessionSanity;
		pauseButton.SetActive(true);
		playButton.SetActive(false);


		cam1.enabled = true;
		cam2.enabled = false;
		cam3.enabled = false;
		myClickScript = GetComponent<clickScript>();

		sounds = GetComponent<Sounds>();

		// Creates numPlanes aircraft up front, each inactive with its pilot camera off and its own
		// data label. The spawner and createGatedPlanes later reuse these entries by index and
		// never instantiate during play.
		for (int j = 0; j < numPlanes; j++)
		{
			GameObject airplane = Original747;
			int acRandom = 1;

			if (GameManager.airport == Airport.KingstonJamaica)
			{
				// The integer form of Random.Range excludes its upper bound, so Kingston draws 1
				// to 12, Vancouver 1 to 6, and other airports 1 to 37. Some values repeat a
				// prefab, which makes that prefab more likely.
				acRandom = Random.Range(1, 13);

				switch (acRandom)
				{
					case 1:
						airplane = B737;
						break;
					case 2:
						airplane = B737max;
						break;
					case 3:
						airplane = OriginalA320;
						break;
					case 4:
						airplane = redA320;
						break;
					case 5:
						airplane = blueDH8;
						break;
					case 6:
						airplane = redDH8;
						break;
					case 7:
						airplane = DH8C;
						break;
					case 8:
						airplane = DH8C2;
						break;
					case 9:
						airplane = GLF4;
						break;
					case 10:
						airplane = GLF4;
						break;
					case 11:
						airplane = SW4;
						break;
					case 12:
						airplane = DH8C2;
						break;

				}
			}

			else if (GameManager.airport == Airport.Vancouver)
			{
				acRandom = Random.Range(1, 7);

				switch (acRandom)
				{
					case 1:
						airplane = DHC61;
						break;
					case 2:
						airplane = DHC62;
						break;
					case 3:
						airplane = DHC63;
						break;
					case 4:
						airplane = D2281;
						break;
					case 5:
						airplane = D2282;
						break;
					case 6:
						airplane = D2283;
						break;
				}
			}



			else
			{
				acRandom = Random.Range(1, 38);

				switch (acRandom)
				{
					case 1:
						airplane = Original747;
						break;
					case 2:
						airplane = Red747;
						break;
					case 3:
						airplane = Arc757;
						break;
					case 4:
						airplane = Peak757;
						break;
					case 5:
						airplane = Revolven757;
						break;
					case 6:
						airplane = blueDH8;
						break;
					case 7:
						airplane = redDH8;
						break;
					case 8:
						airplane = Original767;
						break;
					case 9:
						airplane = BlueStar767;
						break;
					case 10:
						airplane = SlamJet767;
						break;
					case 11:
						airplane = OriginalA320;
						break;
					case 12:
						airplane = redA320;
						break;
					case 13:
						airplane = A380a;
						break;
					case 14:
						airplane = A380b;
						break;
					case 15:
						airplane = A380c;
						break;
					case 16:
						airplane = B787a;
						break;
					case 17:
						airplane = B787b;
						break;
					case 18:
						airplane = DH8C;
						break;
					case 19:
						airplane = DH8C2;
						break;
					case 20:
						airplane = Concorde;
						break;
					case 21:
						airplane = Concorde;
						break;
					case 22:
						airplane = B737;
						break;
					case 23:
						airplane = B737max;
						break;
					case 24:
						airplane = B787a;
						break;
					case 25:
						airplane = DH8C2;
						break;
					case 26:
						airplane = MD11a;
						break;
					case 27:
						airplane = MD11b;
						break;
					case 28:
						airplane = MD80a;
						break;
					case 29:
						airplane = MD80b;
						break;
					case 30:
						airplane = B777a;
						break;
					case 31:
						airplane = B777a;
						break;
					case 32:
						airplane = A3401;
						break;
					case 33:
						airplane = A3402;
						break;
					case 34:
						airplane = A380d;
						break;
					case 35:
						airplane = A380e;
						break;
					case 36:
						airplane = B787c;
						break;
					case 37:
						airplane = B787d;
						break;
				}
			}


			// Every pooled aircraft starts at the same off-field point with the same rotation.
			// Activation later moves it onto an arrival path or to a gate.
			GameObject newAirplane = Instantiate(airplane, new Vector3(6643, 400, 2660), Quaternion.Euler(new Vector3(350, 350, 0)));

			newAirplane.SetActive(false);

			aircraftList.Add(newAirplane);

			newAirplane.transform.parent = aircraftParent.transform;

			Camera pilotCam = newAirplane.transform.Find("PilotCam").GetComponent<Camera>();
			pilotCam.enabled = false;

			// arrayPos is the aircraft's index in both pool lists. collisionCheck stores it in
			// stopForTraffic and holdingAircraft, and createCrash looks aircraft up by it.
			Aircraft thisAircraftScript = newAirplane.GetComponent<Aircraft>();
			thisAircraftScript.arrayPos = j;
			thisAircraftScript.airportScript = this;

			aircraftScriptList.Add(thisAircraftScript);

			// Every aircraft shares these same list objects, so it can reach any gate or service
			// vehicle by gate index.
			thisAircraftScript.gateList = gateList;
			thisAircraftScript.jeepList = jeepList;
			thisAircraftScript.tankerList = tankerList;
			thisAircraftScript.cargoTruckList = cargoTruckList;

			// This second switch turns the same random number into the aircraft type and airline
			// code. It has to stay in step with the prefab switch above, or a model would carry
			// the wrong type.
			if (GameManager.airport == Airport.KingstonJamaica)
			{
				switch (acRandom)
				{
					case 1:
						thisAircraftScript.aircraftType = AircraftType.B737;
						thisAircraftScript.airline = "FTJ";

						break;

					case 2:
						thisAircraftScript.aircraftType = AircraftType.B737;
						thisAircraftScript.airline = "BZZ";

						break;

					case 3:
						thisAircraftScript.aircraftType = AircraftType.A320;
						thisAircraftScript.airline = "FTJ";

						break;

					case 4:
						thisAircraftScript.aircraftType = AircraftType.A320;
						thisAircraftScript.airline = "BZZ";

						break;

					case 5:
						thisAircraftScript.aircraftType = AircraftType.DH8;
						thisAircraftScript.airline = "FTJ";

						break;

					case 6:
						thisAircraftScript.aircraftType = AircraftType.DH8;
						thisAircraftScript.airline = "BZZ";

						break;

					case 7:
						thisAircraftScript.aircraftType = AircraftType.DH8C;
						thisAircraftScript.airline = "FTJ";

						break;

					case 8:
						thisAircraftScript.aircraftType = AircraftType.DH8C;
						thisAircraftScript.airline = "BZZ";

						break;

					case 9:
						thisAircraftScript.aircraftType = AircraftType.GLF4;
						thisAircraftScript.airline = "FTJ";

						break;

					case 10:
						thisAircraftScript.aircraftType = AircraftType.GLF4;
						thisAircraftScript.airline = "FTJ";

						break;

					case 11:
						thisAircraftScript.aircraftType = AircraftType.SW4;
						thisAircraftScript.airline = "BZZ";

						break;

					case 12:
						thisAircraftScript.aircraftType = AircraftType.DH8C;
						thisAircraftScript.airline = "BZZ";

						break;
				}
			}

			else if (GameManager.airport == Airport.Vancouver)
			{
				switch (acRandom)
				{
					case 1:
						thisAircraftScript.aircraftType = AircraftType.DHC6;
						thisAircraftScript.airline = "STB";

						break;

					case 2:
						thisAircraftScript.aircraftType = AircraftType.DHC6;
						thisAircraftScript.airline = "NTM";

						break;

					case 3:
						thisAircraftScript.aircraftType = AircraftType.DHC6;
						thisAircraftScript.airline = "BZZ";

						break;

					case 4:
						thisAircraftScript.aircraftType = AircraftType.DO28;
						thisAircraftScript.airline = "STB";

						break;

					case 5:
						thisAircraftScript.aircraftType = AircraftType.DO28;
						thisAircraftScript.airline = "NTM";

						break;

					case 6:
						thisAircraftScript.aircraftType = AircraftType.DO28;
						thisAircraftScript.airline = "BZZ";

						break;
				}
			}

			else
			{
				switch (acRandom)
				{
					case 1:
						thisAircraftScript.aircraftType = AircraftType.B747;
						thisAircraftScript.airline = "FTJ";

						break;
					case 2:
						thisAircraftScript.aircraftType = AircraftType.B747;
						thisAircraftScript.airline = "BZZ";

						break;
					case 3:
						thisAircraftScript.aircraftType = AircraftType.B757;
						thisAircraftScript.airline = "STM";

						break;
					case 4:
						thisAircraftScript.aircraftType = AircraftType.B757;
						thisAircraftScript.airline = "INF";

						break;
					case 5:
						thisAircraftScript.aircraftType = AircraftType.B757;
						thisAircraftScript.airline = "CPR";

						break;
					case 6:
						thisAircraftScript.aircraftType = AircraftType.DH8;
						thisAircraftScript.airline = "FTJ";

						break;
					case 7:
						thisAircraftScript.aircraftType = AircraftType.DH8;
						thisAircraftScript.airline = "BZZ";

						break;
					case 8:
						thisAircraftScript.aircraftType = AircraftType.B767;
						thisAircraftScript.airline = "FTJ";

						break;
					case 9:
						thisAircraftScript.aircraftType = AircraftType.B767;
						thisAircraftScript.airline = "BLS";

						break;
					case 10:
						thisAircraftScript.aircraftType = AircraftType.B767;
						thisAircraftScript.airline = "SLJ";

						break;
					case 11:
						thisAircraftScript.aircraftType = AircraftType.A320;
						thisAircraftScript.airline = "FTJ";

						break;
					case 12:
						thisAircraftScript.aircraftType = AircraftType.A320;
						thisAircraftScript.airline = "BZZ";

						break;
					case 13:
						thisAircraftScript.aircraftType = AircraftType.A380;
						thisAircraftScript.airline = "NTM";

						break;
					case 14:
						thisAircraftScript.aircraftType = AircraftType.A380;
						thisAircraftScript.airline = "STL";
						break;

					case 15:
						thisAircraftScript.aircraftType = AircraftType.A380;
						thisAircraftScript.airline = "SLJ";

						break;
					case 16:
						thisAircraftScript.aircraftType = AircraftType.B787;
						thisAircraftScript.airline = "NTM";

						break;

					case 17:
						thisAircraftScript.aircraftType = AircraftType.B787;
						thisAircraftScript.airline = "STL";

						break;
					case 18:
						thisAircraftScript.aircraftType = AircraftType.DH8C;
						thisAircraftScript.airline = "BZZ";

						break;
					case 19:
						thisAircraftScript.aircraftType = AircraftType.DH8C;
						thisAircraftScript.airline = "BZZ";

						break;
					case 20:
						thisAircraftScript.aircraftType = AircraftType.Concorde;
						thisAircraftScript.airline = "NTM";

						break;
					case 21:
						thisAircraftScript.aircraftType = AircraftType.Concorde;
						thisAircraftScript.airline = "NTM";

						break;
					case 22:
						thisAircraftScript.aircraftType = AircraftType.B737;
						thisAircraftScript.airline = "FTJ";

						break;
					case 23:
						thisAircraftScript.aircraftType = AircraftType.B737;
						thisAircraftScript.airline = "BZZ";

						break;
					case 24:
						thisAircraftScript.aircraftType = AircraftType.B787;
						thisAircraftScript.airline = "STL";

						break;
					case 25:
						thisAircraftScript.aircraftType = AircraftType.DH8C;
						thisAircraftScript.airline = "BZZ";

						break;
					case 26:
						thisAircraftScript.aircraftType = AircraftType.MD11;
						thisAircraftScript.airline = "SLJ";

						break;
					case 27:
						thisAircraftScript.aircraftType = AircraftType.MD11;
						thisAircraftScript.airline = "STL";

						break;
					case 28:
						thisAircraftScript.aircraftType = AircraftType.MD80;
						thisAircraftScript.airline = "SLJ";

						break;
					case 29:
						thisAircraftScript.aircraftType = AircraftType.MD80;
						thisAircraftScript.airline = "STL";

						break;
					case 30:
						thisAircraftScript.aircraftType = AircraftType.B777;
						thisAircraftScript.airline = "NTM";

						break;

					case 31:
						thisAircraftScript.aircraftType = AircraftType.B777;
						thisAircraftScript.airline = "NTM";

						break;

					case 32:
						thisAircraftScript.aircraftType = AircraftType.A340;
						thisAircraftScript.airline = "SLJ";

						break;
					case 33:
						thisAircraftScript.aircraftType = AircraftType.A340;
						thisAircraftScript.airline = "NTM";

						break;

					case 34:
						thisAircraftScript.aircraftType = AircraftType.A380;
						thisAircraftScript.airline = "STL";

						break;

					case 35:
						thisAircraftScript.aircraftType = AircraftType.A380;
						thisAircraftScript.airline = "SLJ";

						break;
					case 36:
						thisAircraftScript.aircraftType = AircraftType.B787;
						thisAircraftScript.airline = "NTM";

						break;

					case 37:
						thisAircraftScript.aircraftType = AircraftType.B787;
						thisAircraftScript.airline = "STL";

						break;
				}
			}

			// Sets the per-type performance values from the type just assigned, so it must come
			// after the type switch.
			SetAircraftProperties.setAircraftProperties(thisAircraftScript);

			// Each label is created inactive and added at the same index as its aircraft, so
			// aircraftLabelList[i] is the label for aircraftList[i].
			GameObject newAircraftLabel = Instantiate(acLabel, new Vector3(6643, 400, 2660), Quaternion.Euler(new Vector3(350, 350, 0)));

			newAircraftLabel.SetActive(false);

			if (GameManager.forMobile == true)
			{
				newAircraftLabel.GetComponent<RectTransform>().Find("DataTagPanel").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
			}

			aircraftLabelList.Add(newAircraftLabel);

			newAircraftLabel.transform.SetParent(aircraftParent.transform);

			Text planeLabelText = newAircraftLabel.transform.Find("DataTagPanel/SuperText").GetComponent<Text>();

			planeLabelText.text = "ARR\nRWY 30";

			thisAircraftScript.aircraftLabel = newAircraftLabel;
		}

		// Makes the first pool entry the initial active plane. This needs numPlanes to be at least
		// 1.
		myClickScript.activePlane = aircraftList[0];

		GateManager.resetGates();

		// Re-runs the gate manager's free-gate check every 10 s, starting 10 s in.
		InvokeRepeating("checkForFreeGates", 10f, 10f);

		// Gates beyond the airport's count are marked taken, so every gate lookup treats them as
		// occupied. For example, Kingston and Vancouver leave gates 1 to 3 open and block 4 to 12.
		switch (GameManager.airport)
		{
			case Airport.Castlegar:
				numGates = 10;
				GateManager.gate1.taken = false;
				GateManager.gate2.taken = false;
				GateManager.gate3.taken = false;
				GateManager.gate4.taken = false;
				GateManager.gate5.taken = false;
				GateManager.gate6.taken = false;
				GateManager.gate7.taken = false;
				GateManager.gate8.taken = false;
				GateManager.gate9.taken = false;
				GateManager.gate10.taken = false;
				GateManager.gate11.taken = true;
				GateManager.gate12.taken = true;

				break;

			case Airport.TorontoIsland:
			case Airport.LaGuardia:
			case Airport.LosAngeles:
			case Airport.Boston:
				numGates = 12;
				GateManager.gate1.taken = false;
				GateManager.gate2.taken = false;
				GateManager.gate3.taken = false;
				GateManager.gate4.taken = false;
				GateManager.gate5.taken = false;
				GateManager.gate6.taken = false;
				GateManager.gate7.taken = false;
				GateManager.gate8.taken = false;
				GateManager.gate9.taken = false;
				GateManager.gate10.taken = false;
				GateManager.gate11.taken = false;
				GateManager.gate12.taken = false;

				break;

			case Airport.KingstonJamaica:
			case Airport.Vancouver:
				numGates = 3;
				GateManager.gate1.taken = false;
				GateManager.gate2.taken = false;
				GateManager.gate3.taken = false;
				GateManager.gate4.taken = true;
				GateManager.gate5.taken = true;
				GateManager.gate6.taken = true;
				GateManager.gate7.taken = true;
				GateManager.gate8.taken = true;
				GateManager.gate9.taken = true;
				GateManager.gate10.taken = true;
				GateManager.gate11.taken = true;
				GateManager.gate12.taken = true;

				break;

			case Airport.RockyMountain:
				numGates = 8;
				GateManager.gate1.taken = false;
				GateManager.gate2.taken = false;
				GateManager.gate3.taken = false;
				GateManager.gate4.taken = false;
				GateManager.gate5.taken = false;
				GateManager.gate6.taken = false;
				GateManager.gate7.taken = false;
				GateManager.gate8.taken = false;
				GateManager.gate9.taken = true;
				GateManager.gate10.taken = true;
				GateManager.gate11.taken = true;
				GateManager.gate12.taken = true;

				break;
		}


		// Jeeps stay idle until createGatedPlanes connects one to a parked aircraft.
		for (int ac = 0; ac < jeepList.Count; ac++)
			jeepList[ac].transform.GetComponent<JeepMotion>().enabled = false;

		// Starts the one-second spawner. Its first call spawns straight away because
		// currentRandomInstantiateNumber starts at 1.
		InvokeRepeating("instantiateAnAircraft", 1f, 1f);

		// Parks starting planes at some gates. ChangeDoorState is called on exactly the gates left
		// empty: for example, at Boston planes fill 1, 3, 4, 5, 7, 8, 9 and 11 and the toggled
		// indexes 1, 5, 9 and 11 are gates 2, 6, 10 and 12.
		switch (GameManager.airport)
		{
			case Airport.Vancouver:
				createGatedPlanes(1, 1);
				createGatedPlanes(2, 1);
				createGatedPlanes(3, 1);
				break;

			case Airport.TorontoIsland:
			case Airport.LaGuardia:
			case Airport.LosAngeles:
			case Airport.Boston:
				createGatedPlanes(1, 1);
				createGatedPlanes(3, 1);
				createGatedPlanes(4, 1);
				createGatedPlanes(5, 1);
				createGatedPlanes(7, 1);
				createGatedPlanes(8, 1);
				createGatedPlanes(9, 1);
				createGatedPlanes(11, 1);

				gateList[1].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();
				gateList[5].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();
				gateList[9].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();
				gateList[11].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();

				gateList[1].transform.GetComponent<GateHeightScript>().ChangeDoorState();
				gateList[5].transform.GetComponent<GateHeightScript>().ChangeDoorState();
				gateList[9].transform.GetComponent<GateHeightScript>().ChangeDoorState();
				gateList[11].transform.GetComponent<GateHeightScript>().ChangeDoorState();

				break;

			case Airport.KingstonJamaica:
				createGatedPlanes(1, 1);
				createGatedPlanes(2, 1);
				createGatedPlanes(3, 1);
				break;

			case Airport.Castlegar:
				createGatedPlanes(1, 1);
				createGatedPlanes(3, 1);
				createGatedPlanes(5, 1);
				createGatedPlanes(7, 1);

				gateList[1].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();
				gateList[3].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();
				gateList[5].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();
				gateList[7].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();
				gateList[8].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();
				gateList[9].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();

				gateList[1].transform.GetComponent<GateHeightScript>().ChangeDoorState();
				gateList[3].transform.GetComponent<GateHeightScript>().ChangeDoorState();
				gateList[5].transform.GetComponent<GateHeightScript>().ChangeDoorState();
				gateList[7].transform.GetComponent<GateHeightScript>().ChangeDoorState();
				gateList[8].transform.GetComponent<GateHeightScript>().ChangeDoorState();
				gateList[9].transform.GetComponent<GateHeightScript>().ChangeDoorState();

				break;

			case Airport.RockyMountain:
				createGatedPlanes(1, 1);
				createGatedPlanes(3, 1);
				createGatedPlanes(5, 1);
				createGatedPlanes(7, 1);
				createGatedPlanes(8, 1);

				gateList[1].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();
				gateList[3].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();
				gateList[5].transform.Find("PivotArm").GetComponent<DoorScript>().ChangeDoorState();

				gateList[1].transform.GetComponent<GateHeightScript>().ChangeDoorState();
				gateList[3].transform.GetComponent<GateHeightScript>().ChangeDoorState();
				gateList[5].transform.GetComponent<GateHeightScript>().ChangeDoorState();

				break;
		}

		// The rotating radar object may be missing; UpdateTest checks for null before turning it.
		radar = GameObject.Find("Airport/Tower/radar");

		main.rain.Camera = cam1;

		// Each airport's windsocks get three values that depend on the selected traffic pattern.
		// For Vancouver, pattern A configures windsock1 and the other pattern configures
		// windsock2.
		switch (GameManager.airport)
		{
			case Airport.Castlegar:
				if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(20, 360, 340);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(20, 360, 340);
				}

				else
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(200, 180, 160);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(200, 180, 160);
				}

				break;

			case Airport.KingstonJamaica:
				if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(133, 113, 93);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(133, 113, 93);
				}

				else
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(313, 293, 273);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(313, 293, 273);
				}

				break;

			case Airport.Boston:
				if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(261, 241, 221);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(261, 241, 221);
				}

				else
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(81, 61, 41);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(81, 61, 41);
				}

				break;

			case Airport.TorontoIsland:
				if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(300, 280, 260);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(300, 280, 260);
				}

				else
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(120, 100, 80);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(120, 100, 80);
				}

				break;

			case Airport.RockyMountain:
				if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB)
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(185, 165, 145);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(185, 165, 145);
				}

				else
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(5, 345, 325);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(5, 345, 325);
				}

				break;

			case Airport.LosAngeles:
				if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(110, 90, 70);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(110, 90, 70);
				}

				else
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(290, 270, 250);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(290, 270, 250);
				}

				break;

			case Airport.LaGuardia:
				if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(245, 265, 285);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(245, 265, 285);
				}

				else
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(65, 85, 105);
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(65, 85, 105);
				}

				break;

			case Airport.Vancouver:
				if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA)
				{
					GameObject.Find("windsock1").GetComponent<Wind>().setParams(110, 90, 70);
				}

				else
				{
					GameObject.Find("windsock2").GetComponent<Wind>().setParams(290, 270, 250);
				}

				break;
		}

		// UpdateTest turns these two radar cameras every tick, so they must be found before the
		// first tick.
		radarCam = GameObject.Find("radarCams/radarCam");
		ASDECam = GameObject.Find("radarCams/ASDECam");
		radarOverlayDisplays.SetActive(false);

		GameManager.stopIntroMusic();

		if (Main.controlRoom == ControlRoom.on)
		{
			towerCabOn();
		}

		else
		{
			towerCabOff();
		}

		Time.timeScale = 1f;

		// GetComponents returns the sources in component order. This object needs at least four
		// AudioSources, which get the music, sounds, voices and sounds volumes by index.
		audioSources = GetComponents<AudioSource>();

		audioSources[0].volume = GameManager.musicVol;
		audioSources[1].volume = GameManager.soundsVol;
		audioSources[2].volume = GameManager.voicesVol;
		audioSources[3].volume = GameManager.soundsVol;

		// A stored traffic rate above 10 is capped at 10, and the cap is written back to the
		// trafficRate pref.
		if (GameManager.busyness > 10)
		{
			GameManager.busyness = 10;
			PlayerPrefs.SetFloat("trafficRate", 10);
		}

		// buildingTraffic and move100 start at rate 5. buildingTraffic is then set by movement
		// tiers in takeActionForGameMode, starting at 4 after the first movement.
		if (GameManager.gameMode == GameMode.buildingTraffic)
		{
			GameManager.busyness = 5;
		}

		if (GameManager.gameMode == GameMode.move100)
		{
			GameManager.busyness = 5;
		}

		trafficRateValueText.text = GameManager.busyness.ToString();

		// In challenges 9 and 10 the traffic-rate panel shows the challenge counter instead, and
		// UpdateTest keeps it refreshed.
		if (GameManager.challenge9Active)
		{
			GameObject.Find("UI/Panels/TrafficRate/Panel/labelText").GetComponent<Text>().text = "PEOPLE";
			trafficRateValueText.text = "0";
		}

		if (GameManager.challenge10Active)
		{
			GameObject.Find("UI/Panels/TrafficRate/Panel/labelText").GetComponent<Text>().text = "PLANES";
			trafficRateValueText.text = "3";
		}

		Terrain.activeTerrain.basemapDistance = 10000;

		// Sets the tower cab's height from this object's height minus a fixed offset, keeping its
		// x and z.
		float adjustment = transform.position.y - 5.56f;

		towerCab.transform.position = new Vector3(towerCab.transform.position.x, adjustment, towerCab.transform.position.z);

		GameOver_CannotSubmit_CastlegarText.SetActive(false);

		if(GameManager.airport == Airport.Vancouver)
		conflictSpeed = 25;

		// Once settings have been saved at least once, the stored controlRoom value overrides the
		// earlier cab choice: 0 means cab on.
		if (PlayerPrefs.GetInt("settingsHaveBeenSaved", 0) == 1)
		{
			if (PlayerPrefs.GetFloat("controlRoom") == 0f)
			{
				towerCabOn();
			}

			else
			{
				towerCabOff();
			}
		}

		// Emergency is added at run time and gets this airport through init. instantiateAnAircraft
		// passes each new flight to it.
		emergency = gameObject.AddComponent(typeof(Emergency)) as Emergency;
		emergency.init(this);

		setNumArrivalRunways();

		// Two reusable explosion objects are created far off-field. Crash code moves one into
		// place and activates it, and deactivateExplosions hides both after 3 s.
		explosion1 = Instantiate(explosion, new Vector3(10000, 10000, 10000), new Quaternion(0f, 0f, 0f, 0f));
		explosion2 = Instantiate(explosion, new Vector3(10000, 10000, 10000), new Quaternion(0f, 0f, 0f, 0f));
		explosion1.SetActive(false);
		explosion2.SetActive(false);

		explosion1.SetActive(true);
		explosion2.SetActive(true);

		Invoke("deactivateExplosions", 3f);
	}

	/// <summary>
	/// Every pending Invoke of this hides both explosions, including one that another crash just
	/// activated.
	/// </summary>
	void deactivateExplosions()
	{
		explosion1.SetActive(false);
		explosion2.SetActive(false);
	}

	/// <summary>
	/// Timer wrapper so InvokeRepeating can reach the static gate check.
	/// </summary>
	void checkForFreeGates()
	{
		GateManager.checkForFreeGates();
	}

	/// <summary>
	/// Runs every 0.1 s. It checks conflicts, spins the radar, lets sanity recover slightly,
	/// advances the session clock, turns the radar views to match the active camera, and recomputes
	/// the traffic rate for timed modes and challenges.
	/// </summary>
	void UpdateTest()
	{
		collisionCheck();

		if (radar != null)
		{
			radar.transform.Rotate(0, (360 * Time.deltaTime), 0);
		}

		adjustSanitySlider(Time.deltaTime * .01f);

		updateTimeElapsedCounter();

		// xRot is the active camera's yaw turned into a radar angle, with a different fixed offset
		// for each camera. With no scene camera enabled it is 0.
		float xRot = 0; 
		if(cam1.enabled)
		{
		xRot = -towerCam.transform.localEulerAngles.y + 93;
		}

		else if(cam2.enabled)
		{
		xRot = -thresholdCam.transform.localEulerAngles.y + 93;
		}
		
		else if(cam3.enabled)
		{
		xRot = -skyCam.transform.localEulerAngles.y + 68;
		}
		
		else
		{
		xRot = 0;
		}

		// Both radar panels are rotated about z by 90 - xRot, so the map turns against the camera
		// yaw.
		Quaternion target = new Quaternion();
		target.eulerAngles = new Vector3(0f, 0f, -xRot+90f);
		newRadar.transform.rotation = target;

		Quaternion target1 = new Quaternion();
		target1.eulerAngles = new Vector3(0f, 0f, -xRot+90f);
		newAsde.transform.rotation = target1;

		// The radar cameras get z = xRot. Their current x angle is reused for both x and y.
		Quaternion target2 = new Quaternion();
		target2.eulerAngles = new Vector3(radarCam.transform.localEulerAngles.x, radarCam.transform.localEulerAngles.x, xRot);

		radarCam.transform.rotation = target2;

		Quaternion target3 = new Quaternion();
		target3.eulerAngles = new Vector3(ASDECam.transform.localEulerAngles.x, ASDECam.transform.localEulerAngles.x, xRot);

		ASDECam.transform.rotation = target3;

		// Shows the rate first, then replaces it with the challenge 9 or 10 counter when one of
		// those is active.
		trafficRateValueText.text = GameManager.busyness.ToString();

		if (GameManager.challenge9Active)
		{
			trafficRateValueText.text = challenge9_passengersEvacuated.ToString();
		}

		if (GameManager.challenge10Active)
		{
			trafficRateValueText.text = challenge10_planesAccumulated.ToString();
		}

		// In timed modes the rate falls as planes wait: rate = 10 - waiting planes, floored at 2.
		// For example, 3 waiting gives 7, and 9 waiting gives 1, which is raised to 2.
		if (GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20 || GameManager.gameMode == GameMode.move100)
		{
			GameManager.busyness = 10 - Stats.numPlanesWaiting;

			if (GameManager.busyness < 2)
				GameManager.busyness = 2;

			// Any active challenge pins timed modes at rate 10. Challenge 2 then raises it to 11,
			// and challenges 6 to 8 pin it at 10 in any mode.
			if (GameManager.challenge1Active || GameManager.challenge2Active || GameManager.challenge3Active || GameManager.challenge4Active || GameManager.challenge5Active || GameManager.challenge6Active || GameManager.challenge7Active || GameManager.challenge8Active || GameManager.challenge9Active || GameManager.challenge10Active)
				GameManager.busyness = 10;
		}

		if (GameManager.challenge2Active)
		{
			GameManager.busyness = 11;
		}

		if (GameManager.challenge6Active || GameManager.challenge7Active || GameManager.challenge8Active)
		{
			GameManager.busyness = 10;
		}

		// In test mode the rank label is replaced by a gate-occupancy string every tick.
		if (GameManager.testMode)
		{
			overrideScoreTextWithGateInfo();
		}

		// During an emergency the panel's value is blanked and its header reads EMERGENCY.
		// emergencyOver clears the flag and resets the header colour.
		if (GameManager.emergencyInEffect)
		{
			trafficRateValueText.text = "";
			trafficRateHeaderText.text = "EMERGENCY";
		}

		else
		{
			trafficRateHeaderText.text = "TRAFFIC RATE:";
		}
	}

	/// <summary>
	/// Builds one letter per gate, from gate 1 to gate 12: T for taken and A for available. For
	/// example, Kingston at start shows "TTTTTTTTTTTT" after its three gates are filled, and
	/// "ATTTTTTTTTTT" once gate 1 frees.
	/// </summary>
	void overrideScoreTextWithGateInfo()
	{
		string result = "";

		if (GateManager.gate1.taken)
			result += "T";
		else
			result += "A";
		if (GateManager.gate2.taken)
			result += "T";
		else
			result += "A";
		if (GateManager.gate3.taken)
			result += "T";
		else
			result += "A";
		if (GateManager.gate4.taken)
			result += "T";
		else
			result += "A";
		if (GateManager.gate5.taken)
			result += "T";
		else
			result += "A";
		if (GateManager.gate6.taken)
			result += "T";
		else
			result += "A";
		if (GateManager.gate7.taken)
			result += "T";
		else
			result += "A";
		if (GateManager.gate8.taken)
			result += "T";
		else
			result += "A";
		if (GateManager.gate9.taken)
			result += "T";
		else
			result += "A";
		if (GateManager.gate10.taken)
			result += "T";
		else
			result += "A";
		if (GateManager.gate11.taken)
			result += "T";
		else
			result += "A";
		if (GateManager.gate12.taken)
			result += "T";
		else
			result += "A";

		scoreText.text = result;
	}

	/// <summary>
	/// Runs every second. It spawns one pooled aircraft when the second counter reaches the current
	/// random interval, then draws the next interval. If every pool entry is active, nothing
	/// spawns, but the new interval is still drawn.
	/// </summary>
	void instantiateAnAircraft()
	{
		aircraftInstantiateCounter++;

		if (aircraftInstantiateCounter == currentRandomInstantiateNumber)
		{
			aircraftInstantiateCounter = 0;
			// Interval = 38 + (1..20) - 3 × rate, minus 5 at Los Angeles and plus 15 at Kingston
			// or Vancouver, floored at 8. For example, rate 5 at Kingston with a draw of 10 gives
			// 38 + 10 - 15 + 15 = 48 s; rate 15 with a draw of 1 elsewhere gives -6, which is
			// raised to 8.
			currentRandomInstantiateNumber = 38 + Random.Range(1, 21) - (GameManager.busyness * 3);

			if (GameManager.airport == Airport.LosAngeles)
				currentRandomInstantiateNumber -= 5;

			if (GameManager.airport == Airport.KingstonJamaica || GameManager.airport == Airport.Vancouver)
				currentRandomInstantiateNumber += 15;

			if (currentRandomInstantiateNumber < 8)
				currentRandomInstantiateNumber = 8;
		}

		else
		{
			return;
		}

		// Takes the first inactive pool entry and stops after one activation.
		for (int l = 0; l < numPlanes; l++)
		{
			if (aircraftList[l].activeSelf)
				continue;
			
			aircraftList[l].SetActive(true);

			// The arrival path is set before resetAircraft and the path-line display run on the
			// newly active aircraft.
			SetAircraftProperties.setArrivalPath(aircraftList[l].GetComponent<Aircraft>());

			if (GameManager.aircraftLabelSetting == AicraftLabelSetting.alwaysOn)
			{
				aircraftLabelList[l].SetActive(true);
			}

			aircraftList[l].GetComponent<Aircraft>().resetAircraft();
			aircraftList[l].GetComponent<Aircraft>().startPathLineDisplay();
			aircraftList[l].GetComponent<Aircraft>().targetPropSpeed = 1440;

			aircraftScriptList[l].deactivateSmokeObject();
			aircraftScriptList[l].stopChutes();
			aircraftScriptList[l].stopCabinFire();
			aircraftScriptList[l].stopEngineFire();

			// The emergency system sees every new flight and may pick it for an emergency.
			emergency.newFlight(aircraftList[l], aircraftScriptList[l]);

			break;
		}
	}

	/// <summary>
	/// Places the first inactive pool aircraft at the given gate as a parked departure waiting for
	/// taxi: stopped, READY label, jeep connected, gate marked taken. A gate that is not listed for
	/// the current airport leaves the position and heading untouched, and if no pool entry is free
	/// nothing happens.
	/// </summary>
	void createGatedPlanes(int gate, int apron)
	{
		for (int l = 0; l < numPlanes; l++)
		{
			if (aircraftList[l].activeSelf)
				continue;

			aircraftList[l].SetActive(true);

			aircraftLabelList[l].SetActive(true);

			Aircraft myAircraft = aircraftList[l].GetComponent<Aircraft>();
			// Parked planes start silent with propellers stopped. The prop speed is raised again
			// at the end of setup.
			myAircraft.baseSoundVolume = 0;
			myAircraft.targetPropSpeed = 0;

			myAircraft.deactivateSmokeObject();
			myAircraft.stopChutes();
			myAircraft.stopCabinFire();
			myAircraft.stopEngineFire();

			GameObject myAircraftRadar = myAircraft.transform.Find("radar").gameObject;
			myAircraftRadar.SetActive(false);

			myAircraft.gate = gate;
			myAircraft.apron = apron;

			// Each gate has a base point and a yaw. AdjustPositionByAngle shifts the base point
			// for the aircraft type along that angle, so different types sit correctly at the same
			// gate.
			switch (GameManager.airport)
			{
				case Airport.TorontoIsland:
					switch (gate)
					{
						case 1:
							GateManager.gate1.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(1192.3f, myAircraft.aircraftType, 303),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-432.5f, myAircraft.aircraftType, 303));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 303f, 0f);
							break;

						case 2:
							GateManager.gate2.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(1081.8f, myAircraft.aircraftType, 303),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-574.3f, myAircraft.aircraftType, 303));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 303f, 0f);
							break;

						case 3:
							GateManager.gate3.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(971f, myAircraft.aircraftType, 303),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-721.5f, myAircraft.aircraftType, 303));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 303f, 0f);
							break;

						case 4:
							GateManager.gate4.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(828.2f, myAircraft.aircraftType, 24),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-709.75f, myAircraft.aircraftType, 24));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 24f, 0f);
							break;

						case 5:
							GateManager.gate5.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(656.9f, myAircraft.aircraftType, 24),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-634f, myAircraft.aircraftType, 24));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 24f, 0f);
							break;

						case 6:
							GateManager.gate6.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(575.08f, myAircraft.aircraftType, 105),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-553.53f, myAircraft.aircraftType, 105));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 105f, 0f);
							break;

						case 7:
							GateManager.gate7.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(617.63f, myAircraft.aircraftType, 105),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-385.43f, myAircraft.aircraftType, 105));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 105f, 0f);
							break;

						case 8:
							GateManager.gate8.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(653.2f, myAircraft.aircraftType, 105),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-213.83f, myAircraft.aircraftType, 105));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 105f, 0f);
							break;

						case 9:
							GateManager.gate9.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-311.84f, myAircraft.aircraftType, 211),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-449.87f, myAircraft.aircraftType, 211));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 211f, 0f);
							break;

						case 10:
							GateManager.gate10.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-276.2f, myAircraft.aircraftType, 270),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-560.9f, myAircraft.aircraftType, 270));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 270f, 0f);
							break;

						case 11:
							GateManager.gate11.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-278.6f, myAircraft.aircraftType, 270),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-750, myAircraft.aircraftType, 270));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 270f, 0f);
							break;

						case 12:
							GateManager.gate12.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-316, myAircraft.aircraftType, 319),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-858.6f, myAircraft.aircraftType, 319));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 319f, 0f);
							break;
					}
					break;

				case Airport.KingstonJamaica:
					switch (gate)
					{
						case 1:
							GateManager.gate1.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-15.2f, myAircraft.aircraftType, 180),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-571.8f, myAircraft.aircraftType, 180));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 180, 0f);
							break;

						case 2:
							GateManager.gate2.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-199.2f, myAircraft.aircraftType, 180),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-572.5f, myAircraft.aircraftType, 180));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 180f, 0f);
							break;

						case 3:
							GateManager.gate3.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-375.9f, myAircraft.aircraftType, 180),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-570.9f, myAircraft.aircraftType, 180));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 180f, 0f);
							break;
					}
					break;

				case Airport.Castlegar:
					switch (gate)
					{
						case 10:
							GateManager.gate10.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-13f, myAircraft.aircraftType, 290),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(149f, myAircraft.aircraftType, 290));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 290f, 0f);
							break;

						case 9:
							GateManager.gate9.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-74f, myAircraft.aircraftType, 357),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(62.7f, myAircraft.aircraftType, 357));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 357f, 0f);
							break;

						case 8:
							GateManager.gate8.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-265.5f, myAircraft.aircraftType, 357),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(64, myAircraft.aircraftType, 357));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 357f, 0f);
							break;

						case 7:
							GateManager.gate7.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-463.86f, myAircraft.aircraftType, 357),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(64.6f, myAircraft.aircraftType, 357));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 357f, 0f);
							break;

						case 6:
							GateManager.gate6.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-641.78f, myAircraft.aircraftType, 209),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-692.13f, myAircraft.aircraftType, 231f));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 231f, 0f);
							break;

						case 5:
							GateManager.gate5.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-462.1f, myAircraft.aircraftType, 209),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-795.5f, myAircraft.aircraftType, 209));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 209f, 0f);
							break;

						case 4:
							GateManager.gate4.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-293.57f, myAircraft.aircraftType, 209),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-897.84f, myAircraft.aircraftType, 209));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 209f, 0f);
							break;

						case 3:
							GateManager.gate3.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-121.09f, myAircraft.aircraftType, 209),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-997.84f, myAircraft.aircraftType, 209));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 209f, 0f);
							break;

						case 2:
							GateManager.gate2.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-39.3f, myAircraft.aircraftType, 247),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-1073.2f, myAircraft.aircraftType, 247));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 247f, 0f);
							break;

						case 1:
							GateManager.gate1.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(-59.2f, myAircraft.aircraftType, 301),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-1174, myAircraft.aircraftType, 301));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 301f, 0f);
							break;
					}
					break;

				case Airport.RockyMountain:
					switch (gate)
					{
						case 1:
							GateManager.gate1.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14514f, myAircraft.aircraftType, 31f),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-663.6f, myAircraft.aircraftType, 31));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 31, 0f);
							break;

						case 2:
							GateManager.gate2.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14242.7f, myAircraft.aircraftType, 359f),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-640.4f, myAircraft.aircraftType, 359));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 359f, 0f);
							break;

						case 3:
							GateManager.gate3.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14071.88f, myAircraft.aircraftType, 73f),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-614.96f, myAircraft.aircraftType, 73));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 73f, 0f);
							break;

						case 4:
							GateManager.gate4.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14174.4f, myAircraft.aircraftType, 118),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-492.3f, myAircraft.aircraftType, 118));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 118, 0f);
							break;

						case 5:
							GateManager.gate5.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14183.83f, myAircraft.aircraftType, 70),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-142.11f, myAircraft.aircraftType, 70));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 70, 0f);
							break;

						case 6:
							GateManager.gate6.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14055.31f, myAircraft.aircraftType, 111),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-10.68f, myAircraft.aircraftType, 111));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 111f, 0f);
							break;

						case 7:
							GateManager.gate7.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14224.33f, myAircraft.aircraftType, 177),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(16.27f, myAircraft.aircraftType, 177));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 177f, 0f);
							break;

						case 8:
							GateManager.gate8.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14463.51f, myAircraft.aircraftType, 158),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(37.78f, myAircraft.aircraftType, 158));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 158f, 0f);
							break;
					}
					break;

				case Airport.Boston:
					switch (gate)
					{
						case 1:
							GateManager.gate1.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(13864.5f, myAircraft.aircraftType, 95),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-6544.8f, myAircraft.aircraftType, 95));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 95, 0f);
							break;

						case 2:
							GateManager.gate2.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(13855.3f, myAircraft.aircraftType, 95),
							0f, AdjustPositionByAngle.adjustInstantiationZ(-6730f, myAircraft.aircraftType, 95));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 95f, 0f);
							break;

						case 3:
							GateManager.gate3.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14013.6f, myAircraft.aircraftType, 337),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-6809.1f, myAircraft.aircraftType, 337));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 337, 0f);
							break;

						case 4:
							GateManager.gate4.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14408.5f, myAircraft.aircraftType, 16),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-6683.3f, myAircraft.aircraftType, 16));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 16, 0f);
							break;

						case 5:
							GateManager.gate5.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14503.4f, myAircraft.aircraftType, 231),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-6526.1f, myAircraft.aircraftType, 231));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 231, 0f);
							break;

						case 6:
							GateManager.gate6.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14386.5f, myAircraft.aircraftType, 231),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-6366.5f, myAircraft.aircraftType, 231));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 231, 0f);
							break;

						case 7:
							GateManager.gate7.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14209.8f, myAircraft.aircraftType, 273),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-5775, myAircraft.aircraftType, 273));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 273f, 0f);
							break;

						case 8:
							GateManager.gate8.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14223.3f, myAircraft.aircraftType, 273),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-5589.2f, myAircraft.aircraftType, 273));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 273f, 0f);
							break;

						case 9:
							GateManager.gate9.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14044.2f, myAircraft.aircraftType, 127),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-5552.1f, myAircraft.aircraftType, 127));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 127, 0f);
							break;

						case 10:
							GateManager.gate10.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(13632.3f, myAircraft.aircraftType, 174),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-5627.3f, myAircraft.aircraftType, 174));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 174, 0f);
							break;

						case 11:
							GateManager.gate11.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(13569.9f, myAircraft.aircraftType, 55),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-5766.2f, myAircraft.aircraftType, 55));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 55f, 0f);
							break;

						case 12:
							GateManager.gate12.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(13680.2f, myAircraft.aircraftType, 55),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-5914.2f, myAircraft.aircraftType, 55));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 55, 0f);
							break;
					}
					break;

				case Airport.LosAngeles:
					switch (gate)
					{
						case 1:
							GateManager.gate1.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(17134.3f, myAircraft.aircraftType, 110),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-3558.7f, myAircraft.aircraftType, 110));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 110, 0f);
							break;

						case 2:
							GateManager.gate2.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(17055.6f, myAircraft.aircraftType, 110),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-3726f, myAircraft.aircraftType, 110));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 110, 0f);
							break;

						case 3:
							GateManager.gate3.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(16859.6f, myAircraft.aircraftType, 161),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-3873.9f, myAircraft.aircraftType, 161));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 161, 0f);
							break;

						case 4:
							GateManager.gate4.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(16673.54f, myAircraft.aircraftType, 161),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-3924.77f, myAircraft.aircraftType, 161));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 161, 0f);
							break;

						case 5:
							GateManager.gate5.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(16340.6f, myAircraft.aircraftType, 216),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-3805.39f, myAircraft.aircraftType, 216));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 216, 0f);
							break;

						case 6:
							GateManager.gate6.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(16187.88f, myAircraft.aircraftType, 97),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-3859.58f, myAircraft.aircraftType, 97));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 97, 0f);
							break;

						case 7:
							GateManager.gate7.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(16415.58f, myAircraft.aircraftType, 27),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-4444.58f, myAircraft.aircraftType, 27));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 27, 0f);
							break;

						case 8:
							GateManager.gate8.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(16554.92f, myAircraft.aircraftType, 277),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-4391.15f, myAircraft.aircraftType, 277));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 277, 0f);
							break;

						case 9:
							GateManager.gate9.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(16740.45f, myAircraft.aircraftType, 339),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-4098.9f, myAircraft.aircraftType, 339));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 339, 0f);
							break;

						case 10:
							GateManager.gate10.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(16920.1f, myAircraft.aircraftType, 339),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-4029.81f, myAircraft.aircraftType, 339));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 339, 0f);
							break;

						case 11:
							GateManager.gate11.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(17213f, myAircraft.aircraftType, 24),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-4033.9f, myAircraft.aircraftType, 24));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 24f, 0f);
							break;

						case 12:
							GateManager.gate12.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(17386.4f, myAircraft.aircraftType, 24),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-4116.1f, myAircraft.aircraftType, 24));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 24, 0f);
							break;
					}
					break;

				case Airport.LaGuardia:
					switch (gate)
					{
						case 1:
							GateManager.gate1.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(15434.7f, myAircraft.aircraftType, 270),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(143f, myAircraft.aircraftType, 270));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 270, 0f);
							break;

						case 2:
							GateManager.gate2.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(15424.5f, myAircraft.aircraftType, 270),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-44.6f, myAircraft.aircraftType, 270));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 270, 0f);
							break;

						case 3:
							GateManager.gate3.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(15427.01f, myAircraft.aircraftType, 337),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-229.13f, myAircraft.aircraftType, 337));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 337, 0f);
							break;

						case 4:
							GateManager.gate4.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(15248.02f, myAircraft.aircraftType, 21),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(-225.35f, myAircraft.aircraftType, 21));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 21, 0f);
							break;

						case 5:
							GateManager.gate5.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(15011.19f, myAircraft.aircraftType, 1),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(126.9f, myAircraft.aircraftType, 1));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 1, 0f);
							break;

						case 6:
							GateManager.gate6.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14869.72f, myAircraft.aircraftType, 69),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(148.56f, myAircraft.aircraftType, 69));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 69, 0f);
							break;

						case 7:
							GateManager.gate7.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14601.37f, myAircraft.aircraftType, 356),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(466.91f, myAircraft.aircraftType, 356));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 356, 0f);
							break;

						case 8:
							GateManager.gate8.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14501.5f, myAircraft.aircraftType, 93),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(554.2f, myAircraft.aircraftType, 273));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 93, 0f);
							break;

						case 9:
							GateManager.gate9.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14402.32f, myAircraft.aircraftType, 29),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(871.2f, myAircraft.aircraftType, 29));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 29, 0f);
							break;

						case 10:
							GateManager.gate10.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14333.8f, myAircraft.aircraftType, 92),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(955, myAircraft.aircraftType, 92));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 92, 0f);
							break;

						case 11:
							GateManager.gate11.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14390.66f, myAircraft.aircraftType, 175),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(1036.73f, myAircraft.aircraftType, 175));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 175, 0f);
							break;

						case 12:
							GateManager.gate12.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(14581.02f, myAircraft.aircraftType, 175),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(1031.8f, myAircraft.aircraftType, 175));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 175, 0f);
							break;
					}
					break;

				case Airport.Vancouver:
					switch (gate)
					{
						case 1:
							GateManager.gate1.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(4658.8f, myAircraft.aircraftType, 176),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(6233.2f, myAircraft.aircraftType, 176));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 176, 0f);
							break;

						case 2:
							GateManager.gate2.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(4594.4f, myAircraft.aircraftType, 176),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(6229.4f, myAircraft.aircraftType, 176));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 176, 0f);
							break;

						case 3:
							GateManager.gate3.taken = true;
							aircraftList[l].transform.position = new Vector3(
							AdjustPositionByAngle.adjustInstantiationX(4527.7f, myAircraft.aircraftType, 176),
							0f,
							AdjustPositionByAngle.adjustInstantiationZ(6225.0f, myAircraft.aircraftType, 176));
							aircraftList[l].transform.rotation = Quaternion.Euler(359.9f, 176, 0f);
							break;
					}
					break;
			}


			// Zeroing both assigned and current speed keeps the parked plane from creeping
			// forward.
			myAircraft.speedAssigned = myAircraft.speed = 0;

			// The heading matches the yaw used for the gate rotation above, so steering and the
			// drawn model agree when pushback starts.
			switch (GameManager.airport)
			{
				case Airport.Castlegar:
					switch (gate)
					{
						case 1:
							myAircraft.headingAssigned = myAircraft.heading = 301f;
							break;

						case 2:
							myAircraft.headingAssigned = myAircraft.heading = 247f;
							break;

						case 3:
							myAircraft.headingAssigned = myAircraft.heading = 209;
							break;

						case 4:
							myAircraft.headingAssigned = myAircraft.heading = 209f;
							break;

						case 5:
							myAircraft.headingAssigned = myAircraft.heading = 209f;
							break;

						case 6:
							myAircraft.headingAssigned = myAircraft.heading = 209f;
							break;

						case 7:
							myAircraft.headingAssigned = myAircraft.heading = 357f;
							break;

						case 8:
							myAircraft.headingAssigned = myAircraft.heading = 357f;
							break;

						case 9:
							myAircraft.headingAssigned = myAircraft.heading = 357f;
							break;

						case 10:
							myAircraft.headingAssigned = myAircraft.heading = 290f;
							break;
					}
					break;

				case Airport.KingstonJamaica:
					switch (gate)
					{
						case 1:
							myAircraft.headingAssigned = myAircraft.heading = 180f;
							break;

						case 2:
							myAircraft.headingAssigned = myAircraft.heading = 180f;
							break;

						case 3:
							myAircraft.headingAssigned = myAircraft.heading = 180f;
							break;
					}
					break;

				case Airport.TorontoIsland:
					switch (gate)
					{
						case 1:
							myAircraft.headingAssigned = myAircraft.heading = 303f;
							break;

						case 2:
							myAircraft.headingAssigned = myAircraft.heading = 303f;
							break;

						case 3:
							myAircraft.headingAssigned = myAircraft.heading = 303f;
							break;

						case 4:
							myAircraft.headingAssigned = myAircraft.heading = 24f;
							break;

						case 5:
							myAircraft.headingAssigned = myAircraft.heading = 24f;
							break;

						case 6:
							myAircraft.headingAssigned = myAircraft.heading = 105;
							break;

						case 7:
							myAircraft.headingAssigned = myAircraft.heading = 105;
							break;

						case 8:
							myAircraft.headingAssigned = myAircraft.heading = 105;
							break;

						case 9:
							myAircraft.headingAssigned = myAircraft.heading = 211;
							break;

						case 10:
							myAircraft.headingAssigned = myAircraft.heading = 270;
							break;

						case 11:
							myAircraft.headingAssigned = myAircraft.heading = 270;
							break;

						case 12:
							myAircraft.headingAssigned = myAircraft.heading = 319f;
							break;
					}
					break;

				case Airport.RockyMountain:
					switch (gate)
					{
						case 1:
							myAircraft.headingAssigned = myAircraft.heading = 31f;
							break;

						case 2:
							myAircraft.headingAssigned = myAircraft.heading = 359f;
							break;

						case 3:
							myAircraft.headingAssigned = myAircraft.heading = 73f;
							break;

						case 4:
							myAircraft.headingAssigned = myAircraft.heading = 118;
							break;

						case 5:
							myAircraft.headingAssigned = myAircraft.heading = 70;
							break;

						case 6:
							myAircraft.headingAssigned = myAircraft.heading = 111;
							break;

						case 7:
							myAircraft.headingAssigned = myAircraft.heading = 177;
							break;

						case 8:
							myAircraft.headingAssigned = myAircraft.heading = 158;
							break;
					}
					break;

				case Airport.LosAngeles:
					switch (gate)
					{
						case 1:
							myAircraft.headingAssigned = myAircraft.heading = 110;
							break;

						case 2:
							myAircraft.headingAssigned = myAircraft.heading = 110;
							break;

						case 3:
							myAircraft.headingAssigned = myAircraft.heading = 161;
							break;

						case 4:
							myAircraft.headingAssigned = myAircraft.heading = 161;
							break;

						case 5:
							myAircraft.headingAssigned = myAircraft.heading = 216;
							break;

						case 6:
							myAircraft.headingAssigned = myAircraft.heading = 97;
							break;

						case 7:
							myAircraft.headingAssigned = myAircraft.heading = 27;
							break;

						case 8:
							myAircraft.headingAssigned = myAircraft.heading = 277;
							break;

						case 9:
							myAircraft.headingAssigned = myAircraft.heading = 339;
							break;

						case 10:
							myAircraft.headingAssigned = myAircraft.heading = 339;
							break;

						case 11:
							myAircraft.headingAssigned = myAircraft.heading = 24;
							break;

						case 12:
							myAircraft.headingAssigned = myAircraft.heading = 24;
							break;
					}
					break;

				case Airport.Boston:
					switch (gate)
					{
						case 1:
							myAircraft.headingAssigned = myAircraft.heading = 95;
							break;

						case 2:
							myAircraft.headingAssigned = myAircraft.heading = 95;
							break;

						case 3:
							myAircraft.headingAssigned = myAircraft.heading = 337;
							break;

						case 4:
							myAircraft.headingAssigned = myAircraft.heading = 16;
							break;

						case 5:
							myAircraft.headingAssigned = myAircraft.heading = 231;
							break;

						case 6:
							myAircraft.headingAssigned = myAircraft.heading = 231;
							break;

						case 7:
							myAircraft.headingAssigned = myAircraft.heading = 273;
							break;

						case 8:
							myAircraft.headingAssigned = myAircraft.heading = 273;
							break;

						case 9:
							myAircraft.headingAssigned = myAircraft.heading = 127;
							break;

						case 10:
							myAircraft.headingAssigned = myAircraft.heading = 174;
							break;

						case 11:
							myAircraft.headingAssigned = myAircraft.heading = 55;
							break;

						case 12:
							myAircraft.headingAssigned = myAircraft.heading = 55;
							break;
					}
					break;

				case Airport.LaGuardia:
					switch (gate)
					{
						case 1:
							myAircraft.headingAssigned = myAircraft.heading = 270;
							break;

						case 2:
							myAircraft.headingAssigned = myAircraft.heading = 270;
							break;

						case 3:
							myAircraft.headingAssigned = myAircraft.heading = 337;
							break;

						case 4:
							myAircraft.headingAssigned = myAircraft.heading = 21;
							break;

						case 5:
							myAircraft.headingAssigned = myAircraft.heading = 1f;
							break;

						case 6:
							myAircraft.headingAssigned = myAircraft.heading = 69;
							break;

						case 7:
							myAircraft.headingAssigned = myAircraft.heading = 356;
							break;

						case 8:
							myAircraft.headingAssigned = myAircraft.heading = 93;
							break;

						case 9:
							myAircraft.headingAssigned = myAircraft.heading = 29;
							break;

						case 10:
							myAircraft.headingAssigned = myAircraft.heading = 92;
							break;

						case 11:
							myAircraft.headingAssigned = myAircraft.heading = 175;
							break;

						case 12:
							myAircraft.headingAssigned = myAircraft.heading = 175;
							break;
					}
					break;

				case Airport.Vancouver:
					switch (gate)
					{
						case 1:
							myAircraft.headingAssigned = myAircraft.heading = 176;
							break;

						case 2:
							myAircraft.headingAssigned = myAircraft.heading = 176;
							break;

						case 3:
							myAircraft.headingAssigned = myAircraft.heading = 176;
							break;
					}
					break;
			}

			// requestingTaxi keeps this plane's label visible in setTagsOff even when labels are
			// otherwise hidden.
			myAircraft.flightPhase = FlightPhase.requestingTaxi;

			myAircraft.airborne = false;

			// Start time of the wait at the gate, read elsewhere to measure how long the plane has
			// waited.
			myAircraft.timeStartedWaitingAtGate = Time.time;

			// The green ground-radar marker replaces the normal one while the plane waits at the
			// gate.
			myAircraft.transform.Find("asdeGreen").GetComponent<MeshRenderer>().enabled = true;
			myAircraft.transform.Find("asde").GetComponent<MeshRenderer>().enabled = false;

			myAircraft.aircraftLabel = aircraftLabelList[l];
			myAircraft.aircraftLabelText = aircraftLabelList[l].transform.Find("DataTagPanel/SuperText").GetComponent<Text>();
			myAircraft.aircraftLabelText.text = "READY";

			// The gate's arm and height scripts are indexed by gate - 1, so gate numbers must
			// start at 1.
			DoorScript gateScript = gateList[gate - 1].transform.Find("PivotArm").transform.GetComponent<DoorScript>();
			gateScript.open = false;

			GateHeightScript gateHeightScript = gateList[gate - 1].transform.GetComponent<GateHeightScript>();
			gateHeightScript.open = false;
			gateHeightScript.gateAngle = myAircraft.gateAngle;

			// The gate's jeep begins attached to this aircraft with its wheels set turning.
			JeepMotion jeepScript = jeepList[gate - 1].transform.GetComponent<JeepMotion>();
			jeepScript.aircraft = myAircraft;
			jeepScript.state = "connected";
			jeepScript.enabled = true;
			jeepScript.targetJeepWheelSpeed = -300f;

			myAircraft.targetPropSpeed = 1440;

			break;
		}
	}

	/// <summary>
	/// Checks every unordered pair of active aircraft once per tick. Close slow pairs resolve by
	/// give-way: the one that sees the other more nearly ahead stops for it. Close fast pairs at
	/// similar height crash. Pairs that have moved apart are released. Aircraft flagged taxiAnyway
	/// are cleared and skipped.
	/// </summary>
	public void collisionCheck()
	{
		for (int m = 0; m < aircraftList.Count; m++)
		{
			if (!aircraftList[m].activeSelf)
			{
				continue;
			}

			// taxiAnyway overrides traffic holds: the aircraft's hold is cleared every tick and it
			// is left out of all pair tests.
			if (aircraftScriptList[m].taxiAnyway)
			{
				aircraftScriptList[m].stopForTraffic = -1;
				aircraftScriptList[m].givingWay = false;
				continue;
			}

			aircraftGameObjectA = aircraftList[m];
			aircraftScriptA = aircraftScriptList[m];

			// Starting at m + 1 visits each pair once. A is always the lower pool index.
			for (int n = m + 1; n < aircraftList.Count; n++)
			{
				if (!aircraftList[n].activeSelf)
				{
					continue;
				}

				if (aircraftScriptList[n].taxiAnyway)
				{
					aircraftScriptList[n].stopForTraffic = -1;
					aircraftScriptList[n].givingWay = false;
					continue;
				}

				aircraftGameObjectB = aircraftList[n];
				aircraftScriptB = aircraftScriptList[n];

				// Two stopped aircraft cannot close on each other, so the pair is skipped.
				if (aircraftScriptA.speed == 0 && aircraftScriptB.speed == 0)
				{
					continue;
				}

				// Separation is measured on the ground plane, using x and z only. Height is tested
				// separately in the crash branch.
				xDist = (aircraftGameObjectB.transform.position.x - aircraftGameObjectA.transform.position.x);
				yDist = (aircraftGameObjectB.transform.position.z - aircraftGameObjectA.transform.position.z);

				separation = Mathf.Sqrt(xDist * xDist + yDist * yDist);

				conflictDistance = aircraftScriptA.conflictDistance + aircraftScriptB.conflictDistance;

				// When both aircraft are within 8 of their taxi speed, the smaller ground "bump"
				// distances are used in place of the airborne conflict distances.
				if (aircraftScriptA.speed <= aircraftScriptA.taxiSpeed + 8 && aircraftScriptB.speed <= aircraftScriptB.taxiSpeed + 8)
				{
					// in kingston use a fixed conflict distance on the ground to avoid onGround crashes
					if (GameManager.airport == Airport.KingstonJamaica)
					{
						// For example, at Kingston two taxiing aircraft give way at any separation
						// below 43 + 43 = 86.
						aircraftScriptA.bumpConflictDistance = 43;
						aircraftScriptB.bumpConflictDistance = 43;
					}

					conflictDistance = aircraftScriptA.bumpConflictDistance + aircraftScriptB.bumpConflictDistance;
				}


				// Both aircraft at or below conflictSpeed means a ground or slow conflict, which
				// is resolved by giving way instead of crashing.
				if (separation < conflictDistance && aircraftScriptA.speed <= conflictSpeed && aircraftScriptB.speed <= conflictSpeed)
				{
					dX = aircraftGameObjectB.transform.position.x - aircraftGameObjectA.transform.position.x;
					dZ = aircraftGameObjectB.transform.position.z - aircraftGameObjectA.transform.position.z;

					// Compass bearing from A to B, measured clockwise from +Z, with 57.3
					// converting radians to degrees. B at +Z gives 0, B at +X gives 90, and B at
					// -Z gives 180.
					bearingA = -(Mathf.Atan2(dZ, dX) * 57.3f) + 90;

					relativeBearingA = bearingA - aircraftScriptA.heading;

					// The absolute difference between bearing and heading is folded into 0 to 180,
					// so 0 means the other aircraft is dead ahead. For example, a bearing of -80
					// with heading 350 gives 430, then 70 after subtracting 360.
					positiveRelativeBearingA = (relativeBearingA >= 0) ? relativeBearingA : -relativeBearingA;

					if (positiveRelativeBearingA > 360)
					{
						positiveRelativeBearingA -= 360;
					}

					if (positiveRelativeBearingA > 180)
					{
						positiveRelativeBearingA = 360 - positiveRelativeBearingA;
					}

					// An aircraft being pushed back moves tail first, so its ahead-angle is
					// mirrored: what is behind the nose is ahead of its motion.
					if (aircraftScriptA.pushback == true)
					{
						positiveRelativeBearingA = 180 - positiveRelativeBearingA;
					}

					dX = aircraftGameObjectA.transform.position.x - aircraftGameObjectB.transform.position.x;
					dZ = aircraftGameObjectA.transform.position.z - aircraftGameObjectB.transform.position.z;

					bearingB = -(Mathf.Atan2(dZ, dX) * 57.3f) + 90;

					relativeBearingB = bearingB - aircraftScriptB.heading;

					positiveRelativeBearingB = (relativeBearingB >= 0) ? relativeBearingB : -relativeBearingB;

					if (positiveRelativeBearingB > 360)
					{
						positiveRelativeBearingB -= 360;
					}

					if (positiveRelativeBearingB > 180)
					{
						positiveRelativeBearingB = 360 - positiveRelativeBearingB;
					}

					if (aircraftScriptB.pushback == true)
					{
						positiveRelativeBearingB = 180 - positiveRelativeBearingB;
					}

					// The aircraft that sees the other more nearly ahead yields. For example, with
					// both heading 90 and B 60 units ahead of A, A sees 0 and B sees 180, so A
					// stops for B. The yielder is set to speed 5, keeps its current heading, and
					// saves its assigned heading for later.
					if (positiveRelativeBearingA < positiveRelativeBearingB && aircraftScriptA.givingWay == false)
					{
						aircraftScriptA.stopForTraffic = aircraftScriptB.arrayPos;
						aircraftScriptB.holdingAircraft = aircraftScriptA.arrayPos;

						aircraftScriptA.givingWay = true;
						aircraftScriptA.speed = 5;
						aircraftScriptA.headingAssignedBeforeGivingWay = aircraftScriptA.headingAssigned;
						aircraftScriptA.headingAssigned = aircraftScriptA.heading;
					}

					else if (positiveRelativeBearingB < positiveRelativeBearingA && aircraftScriptB.givingWay == false)
					{
						aircraftScriptB.stopForTraffic = aircraftScriptA.arrayPos;
						aircraftScriptA.holdingAircraft = aircraftScriptB.arrayPos;

						aircraftScriptB.givingWay = true;
						aircraftScriptB.speed = 5;
						aircraftScriptB.headingAssignedBeforeGivingWay = aircraftScriptB.headingAssigned;
						aircraftScriptB.headingAssigned = aircraftScriptB.heading;
					}

					// If each aircraft ends up stopping for the other, both holds are cleared and
					// the saved headings restored, so neither waits forever.
					if (aircraftScriptA.stopForTraffic == aircraftScriptB.arrayPos && aircraftScriptB.stopForTraffic == aircraftScriptA.arrayPos)
					{
						aircraftScriptA.stopForTraffic = aircraftScriptB.stopForTraffic = -1;
						aircraftScriptA.givingWay = aircraftScriptB.givingWay = false;
						aircraftScriptA.headingAssigned = aircraftScriptA.headingAssignedBeforeGivingWay;
						aircraftScriptB.headingAssigned = aircraftScriptB.headingAssignedBeforeGivingWay;
					}
				}

				else if (separation < conflictDistance)
				{
					// Close, at least one aircraft faster than conflictSpeed, and less than 25
					// units apart in height: this is treated as a collision.
					if (Mathf.Abs(aircraftGameObjectA.transform.position.y - aircraftGameObjectB.transform.position.y) < verticalConflictDistance)
					{
						if (aircraftScriptA.crashed && aircraftScriptB.crashed)
						{
							// Both returns here, and the one after a crash, leave collisionCheck
							// entirely, so the remaining pairs are not checked until the next
							// tick.
							return;
						}

						// new code to solve issue with crash on KJA RWY 01
						else if (aircraftGameObjectA.transform.position.y > 500f || aircraftGameObjectB.transform.position.y > 500f)
						{
							return;
						}

						// Marking both as crashed before createCrash means a later tick that finds
						// the same pair returns at the both-crashed test above.
						crashedAircraftScriptA = aircraftScriptA;
						crashedAircraftScriptB = aircraftScriptB;

						crashedAircraftScriptA.stopPathLineDisplay();
						crashedAircraftScriptB.stopPathLineDisplay();

						aircraftScriptA.crashed = true;
						aircraftScriptB.crashed = true;

						// A crash involving an emergency aircraft ends the emergency display.
						if (aircraftScriptA.emergencyInEffect || aircraftScriptB.emergencyInEffect)
							emergencyOver();

						// Crashes seen during a replay are not added to lifetime statistics.
						if (!replaying)
							Stats.addToCumulativeCrashes();

						createCrash();

						// Modes with a crash-ends-shift rule schedule the game-over popup after 5
						// s, leaving time for the explosion.
						if (GameManager.gameMode == GameMode.buildingTraffic || GameManager.gameMode == GameMode.timeTrial || GameManager.gameMode == GameMode.timeTrial20 || GameManager.gameMode == GameMode.move100)
						{
							Invoke("endGameDueCrash", 5f);
						}

						// A negative value raises sanity by 0.5, because adjustSanitySlider
						// subtracts its argument.
						adjustSanitySlider(-0.5f);

						return;
					}
				}

				else if (separation > conflictDistance * 1.1)
				{
					// Release uses 1.1 × the conflict distance. The gap between that and the
					// give-way distance stops a pair from flicking between holding and released:
					// for example, with 86 the hold lifts only beyond 94.6.
					if (aircraftScriptA.givingWay && aircraftScriptA.stopForTraffic == aircraftScriptB.arrayPos)
					{
						aircraftScriptA.stopForTraffic = -1;
						aircraftScriptA.givingWay = false;
						aircraftScriptA.holdingAircraft = -1;
						aircraftScriptA.headingAssigned = aircraftScriptA.headingAssignedBeforeGivingWay;
					}

					if (aircraftScriptB.givingWay && aircraftScriptB.stopForTraffic == aircraftScriptA.arrayPos)
					{
						aircraftScriptB.stopForTraffic = -1;
						aircraftScriptB.holdingAircraft = -1;
						aircraftScriptB.givingWay = false;
						aircraftScriptB.headingAssigned = aircraftScriptB.headingAssignedBeforeGivingWay;
					}
				}
			}
		}

	}

	/// <summary>
	/// Eases the tower camera's yaw toward newRot each frame, covering 8 × deltaTime of the
	/// remaining gap. It stops once within 3 degrees.
	/// </summary>
	IEnumerator CameraAimCoroutine(float newRot)
	{
		while (Mathf.Abs(towerCam.transform.localEulerAngles.y - newRot) > 3)
		{
			towerCam.transform.localEulerAngles = new Vector3(towerCam.transform.localEulerAngles.x, Mathf.Lerp(towerCam.transform.localEulerAngles.y, newRot, 8 * Time.deltaTime), towerCam.transform.localEulerAngles.z);
			yield return null;
		}
	}

	/// <summary>
	/// Handles a single aircraft crashing on its own. It hides the label, leaves pilot view for a
	/// tower view, places an explosion, throws debris along the aircraft's motion, and removes the
	/// aircraft while keeping it available for the replay.
	/// </summary>
	public override void crashLanding(GameObject crashedAircraftGameObject)
	{
		Aircraft crashedAircraftScript = crashedAircraftGameObject.GetComponent<Aircraft>();

		crashedAircraftScript.aircraftLabel.SetActive(false);

		// With a pilot camera active, the view switches to cam1 unless cam1 or cam2 is already on,
		// then the pilot camera is turned off.
		if (main.aircraftWithActiveCamera == null)
		{
		}

		else
		{
			if (!cam1.enabled && !cam2.enabled)
			{
				toggleCameras(1);
			}

			main.aircraftWithActiveCamera.transform.Find("PilotCam").GetComponent<Camera>().enabled = false;
			main.aircraftWithActiveCamera = null;
		}

		explosion1.transform.position = crashedAircraftGameObject.transform.position;
		explosion1.SetActive(true);
		Invoke("deactivateExplosions", 3f);

		// Maps each aircraft type to one of five debris prefabs. Types not listed keep the
		// debris320 default.
		GameObject debrisType = debris320;

		switch (crashedAircraftScript.aircraftType)
		{
			case AircraftType.A320:
				debrisType = debris320;
				break;
			case AircraftType.MD80:
				debrisType = debris320;
				break;
			case AircraftType.B747:
				debrisType = debris747;
				break;
			case AircraftType.B777:
				debrisType = debris747;
				break;
			case AircraftType.B757:
				debrisType = debris757;
				break;
			case AircraftType.B767:
				debrisType = debris767;
				break;
			case AircraftType.DH8:
				debrisType = debrisDH8;
				break;
			case AircraftType.B787:
				debrisType = debris767;
				break;
			case AircraftType.A380:
				debrisType = debris747;
				break;
			case AircraftType.A340:
				debrisType = debris747;
				break;
			case AircraftType.MD11:
				debrisType = debris747;
				break;
			case AircraftType.DH8C:
				debrisType = debrisDH8;
				break;
			case AircraftType.Concorde:
				debrisType = debris757;
				break;
			case AircraftType.C172F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC2F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC3F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC6F:
				debrisType = debris_floater;
				break;
			case AircraftType.CL215F:
				debrisType = debris_floater;
				break;
			case AircraftType.CL215L:
				debrisType = debris_floater;
				break;
			case AircraftType.DC10:
				debrisType = debris767;
				break;
			case AircraftType.DC6:
				debrisType = debrisDH8;
				break;
			case AircraftType.BER2:
				debrisType = debrisDH8;
				break;
			case AircraftType.GLF4:
				debrisType = debrisDH8;
				break;
			case AircraftType.SW4:
				debrisType = debrisDH8;
				break;
			case AircraftType.B737:
				debrisType = debris320;
				break;
			case AircraftType.DO28:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC6:
				debrisType = debris_floater;
				break;
		}

		debris1 = Instantiate(debrisType, crashedAircraftGameObject.transform.position, crashedAircraftGameObject.transform.localRotation);

		// Every debris piece starts with the aircraft's ground velocity: x = speed × sin(heading)
		// and z = speed × cos(heading), written here with shifted cosine and sine. For example,
		// heading 90 at speed 30 gives (30, 0, 0).
		foreach (Transform child in debris1.transform)
			child.gameObject.GetComponent<Rigidbody>().velocity = new Vector3(
			Mathf.Cos((-90 + crashedAircraftScript.heading) * Mathf.Deg2Rad) * crashedAircraftScript.speed,
			0f,
			Mathf.Sin((90 - crashedAircraftScript.heading) * Mathf.Deg2Rad) * crashedAircraftScript.speed);

		Destroy(debris1, 15f);


		// Marking the aircraft for replay lets replay reactivate it after removeExpiredAircraft
		// has taken it out of play.
		crashedAircraftScript.enabledForReplay = true;

		crashedAircraftScript.removeExpiredAircraft();

		sounds.playExplosion();
	}

	/// <summary>
	/// Handles a two-aircraft collision using the pair left in aircraftScriptA/B by collisionCheck.
	/// It hides both labels, turns the tower camera toward the crash, scores the mishap, releases
	/// aircraft held behind either one, and creates explosions and debris for both.
	/// </summary>
	void createCrash()
	{
		aircraftScriptA.aircraftLabel.SetActive(false);
		aircraftScriptB.aircraftLabel.SetActive(false);

		if (main.aircraftWithActiveCamera == null)
		{
		}

		else
		{
			if (!cam1.enabled && !cam2.enabled)
			{
				toggleCameras(1);
			}

			main.aircraftWithActiveCamera.transform.Find("PilotCam").GetComponent<Camera>().enabled = false;
			main.aircraftWithActiveCamera = null;
		}

		// Yaw from the tower camera to aircraft A, clockwise from +Z, matching localEulerAngles.y.
		// Values below 1 are shifted by 360, so -30 becomes 330.
		float xDist = aircraftScriptA.transform.position.x - towerCam.transform.position.x;
		float zDist = aircraftScriptA.transform.position.z - towerCam.transform.position.z;
		float angleToCrash = Mathf.Atan2(xDist, zDist) * 57.3f;

		if (angleToCrash < 1)
			angleToCrash += 360;

		// The camera turns only when the crash is more than 25 degrees away on the short side of
		// the circle. For example, a camera at 350 and a crash at 10 differ by 340, which is past
		// 335, so they count as 20 apart and the camera stays.
		if (Mathf.Abs(towerCam.transform.localEulerAngles.y - angleToCrash) > 25)
		{
			if (Mathf.Abs(towerCam.transform.localEulerAngles.y - angleToCrash) < 335)
			{
				StartCoroutine(CameraAimCoroutine(angleToCrash));
			}
		}

		// Each collision adds one mishap and takes 2000 points, with the score floored at 0.
		adjustMishaps(1);
		adjustScore(-2000);

		// Any aircraft that was stopped for a crashed one is released, since it would otherwise
		// wait on an aircraft that is gone.
		if (aircraftScriptA.holdingAircraft != -1)
		{
			aircraftScriptList[aircraftScriptA.holdingAircraft].stopForTraffic = -1;
		}

		if (aircraftScriptB.holdingAircraft != -1)
		{
			aircraftScriptList[aircraftScriptB.holdingAircraft].stopForTraffic = -1;
		}

		explosion1.transform.position = aircraftGameObjectA.transform.position;
		explosion2.transform.position = aircraftGameObjectB.transform.position;

		explosion1.SetActive(true);
		explosion2.SetActive(true);

		Invoke("deactivateExplosions", 3f);

		GameObject debrisType = debris320;

		switch (aircraftScriptA.aircraftType)
		{
			case AircraftType.A320:
				debrisType = debris320;
				break;
			case AircraftType.MD80:
				debrisType = debris320;
				break;
			case AircraftType.B747:
				debrisType = debris747;
				break;
			case AircraftType.B777:
				debrisType = debris747;
				break;
			case AircraftType.B757:
				debrisType = debris757;
				break;
			case AircraftType.B767:
				debrisType = debris767;
				break;
			case AircraftType.DH8:
				debrisType = debrisDH8;
				break;
			case AircraftType.B787:
				debrisType = debris767;
				break;
			case AircraftType.A380:
				debrisType = debris747;
				break;
			case AircraftType.A340:
				debrisType = debris747;
				break;
			case AircraftType.MD11:
				debrisType = debris747;
				break;
			case AircraftType.DH8C:
				debrisType = debrisDH8;
				break;
			case AircraftType.Concorde:
				debrisType = debris757;
				break;
			case AircraftType.C172F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC2F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC3F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC6F:
				debrisType = debris_floater;
				break;
			case AircraftType.CL215F:
				debrisType = debris_floater;
				break;
			case AircraftType.CL215L:
				debrisType = debris_floater;
				break;
			case AircraftType.DC10:
				debrisType = debris767;
				break;
			case AircraftType.DC6:
				debrisType = debrisDH8;
				break;
			case AircraftType.BER2:
				debrisType = debrisDH8;
				break;
			case AircraftType.GLF4:
				debrisType = debrisDH8;
				break;
			case AircraftType.SW4:
				debrisType = debrisDH8;
				break;
			case AircraftType.B737:
				debrisType = debris320;
				break;
			case AircraftType.DO28:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC6:
				debrisType = debris_floater;
				break;
		}

		// Debris for A is created before B's type is looked up, because debrisType is reused for
		// B.
		debris1 = Instantiate(debrisType, aircraftGameObjectA.transform.position, aircraftGameObjectA.transform.localRotation);

		switch (aircraftScriptB.aircraftType)
		{
			case AircraftType.A320:
				debrisType = debris320;
				break;
			case AircraftType.MD80:
				debrisType = debris320;
				break;
			case AircraftType.B747:
				debrisType = debris747;
				break;
			case AircraftType.B777:
				debrisType = debris747;
				break;
			case AircraftType.B757:
				debrisType = debris757;
				break;
			case AircraftType.B767:
				debrisType = debris767;
				break;
			case AircraftType.DH8:
				debrisType = debrisDH8;
				break;
			case AircraftType.B787:
				debrisType = debris767;
				break;
			case AircraftType.A380:
				debrisType = debris747;
				break;
			case AircraftType.A340:
				debrisType = debris747;
				break;
			case AircraftType.MD11:
				debrisType = debris747;
				break;
			case AircraftType.DH8C:
				debrisType = debrisDH8;
				break;
			case AircraftType.Concorde:
				debrisType = debris757;
				break;
			case AircraftType.C172F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC2F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC3F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC6F:
				debrisType = debris_floater;
				break;
			case AircraftType.CL215F:
				debrisType = debris_floater;
				break;
			case AircraftType.CL215L:
				debrisType = debris_floater;
				break;
			case AircraftType.DC10:
				debrisType = debris767;
				break;
			case AircraftType.DC6:
				debrisType = debrisDH8;
				break;
			case AircraftType.BER2:
				debrisType = debrisDH8;
				break;
			case AircraftType.GLF4:
				debrisType = debrisDH8;
				break;
			case AircraftType.SW4:
				debrisType = debrisDH8;
				break;
			case AircraftType.B737:
				debrisType = debris320;
				break;
			case AircraftType.DO28:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC6:
				debrisType = debris_floater;
				break;
		}

		debris2 = Instantiate(debrisType, aircraftGameObjectB.transform.position, aircraftGameObjectB.transform.localRotation);

		foreach (Transform child in debris1.transform)
			child.gameObject.GetComponent<Rigidbody>().velocity = new Vector3(
			Mathf.Cos((-90 + aircraftScriptA.heading) * Mathf.Deg2Rad) * aircraftScriptA.speed,
			0f,
			Mathf.Sin((90 - aircraftScriptA.heading) * Mathf.Deg2Rad) * aircraftScriptA.speed);

		foreach (Transform child in debris2.transform)
			child.gameObject.GetComponent<Rigidbody>().velocity = new Vector3(
			Mathf.Cos((-90 + aircraftScriptB.heading) * Mathf.Deg2Rad) * aircraftScriptB.speed,
			0f,
			Mathf.Sin((90 - aircraftScriptB.heading) * Mathf.Deg2Rad) * aircraftScriptB.speed);

		Destroy(debris1, 15f);
		Destroy(debris2, 15f);

		aircraftScriptA.enabledForReplay = true;
		aircraftScriptB.enabledForReplay = true;

		aircraftScriptA.removeExpiredAircraft();
		aircraftScriptB.removeExpiredAircraft();

		sounds.playExplosion();
	}

	/// <summary>
	/// Points are floored before they are added, and the total cannot go below 0. For example, a
	/// score of 1500 minus 2000 becomes 0.
	/// </summary>
	public override void adjustScore(float value)
	{
		Stats.sessionScore = Stats.sessionScore + Mathf.Floor(value);
		if (Stats.sessionScore < 0)
			Stats.sessionScore = 0;
	}

	/// <summary>
	/// Records one landing. The order matters: the lifetime count is updated first so
	/// checkRankAndLevel sees it, then game-mode tiers, the move100 counter, achievements, the rank
	/// label and the challenge 10 tally follow.
	/// </summary>
	public override void adjustLandings(int value)
	{
		Stats.addToCumulativeMovements();

		Stats.sessionLandings = Stats.sessionLandings + value;
		landingsText.text = "ARRIVALS:  " + Stats.sessionLandings.ToString();

		takeActionForGameMode();

		if (GameManager.gameMode == GameMode.move100)
		{
			// Planes left in move100 = 100 - landings - takeoffs. For example, 37 landings and 41
			// takeoffs show 22.
			float temp = 100 - Stats.sessionLandings - Stats.sessionTakeoffs;
			counterValueText.text = (temp).ToString();
		}

		GameManager.checkForAndSaveAchievements(this, MovementType.landing);
		GameManager.checkForAndSaveMovementAchievements(this);

		// Passes the current label through, so it changes only on a 25-movement boundary.
		scoreText.text = checkRankAndLevel(scoreText.text);

		if (GameManager.challenge10Active)
		{
			challenge10_planesAccumulated = challenge10_planesAccumulated + 1;
			trafficRateValueText.text = challenge10_planesAccumulated.ToString();
		}

		if (GameManager.testMode)
		{
			overrideScoreTextWithGateInfo();
		}
	}

	/// <summary>
	/// Records one takeoff in the same order as adjustLandings, then updates the challenge 9 and 10
	/// counters.
	/// </summary>
	public override void adjustTakeoffs(int value)
	{
		Stats.addToCumulativeMovements();

		Stats.sessionTakeoffs = Stats.sessionTakeoffs + value;

		takeoffsText.text = "DEPARTURES:  " + Stats.sessionTakeoffs.ToString();

		takeActionForGameMode();

		if (GameManager.gameMode == GameMode.move100)
		{
			float temp = 100 - Stats.sessionLandings - Stats.sessionTakeoffs;
			counterValueText.text = (temp).ToString();
		}

		GameManager.checkForAndSaveAchievements(this, MovementType.takeoff);
		GameManager.checkForAndSaveMovementAchievements(this);

		scoreText.text = checkRankAndLevel(scoreText.text);

		if (GameManager.challenge9Active)
		{
			// The integer form of Random.Range excludes 9, so each takeoff adds 6, 7 or 8
			// passengers.
			challenge9_passengersEvacuated = challenge9_passengersEvacuated + Random.Range(6, 9);
			trafficRateValueText.text = challenge9_passengersEvacuated.ToString();
		}

		if (GameManager.challenge10Active)
		{
			challenge10_planesAccumulated = challenge10_planesAccumulated - 1;
			if (challenge10_planesAccumulated <= 0)
				challenge10_planesAccumulated = 0;
			trafficRateValueText.text = challenge10_planesAccumulated.ToString();
		}

		if (GameManager.testMode)
		{
			overrideScoreTextWithGateInfo();
		}
	}

	/// <summary>
	/// Adds to the session mishap count and refreshes its label.
	/// </summary>
	public override void adjustMishaps(int value)
	{
		Stats.sessionMishaps = Stats.sessionMishaps + value;
		mishapsText.text = "CRASHES:  " + Stats.sessionMishaps.ToString();
	}

	/// <summary>
	/// Runs from UpdateTest every 0.1 s. It advances the session clock by a fixed 0.1, shows
	/// elapsed time, fires the one-time countdown messages, ends time trials at their limit, and
	/// draws the time-left counter.
	/// </summary>
	public override void updateTimeElapsedCounter()
	{
		// The clock counts calls, not real time, so a pause that stops the timer also stops the
		// clock.
		Stats.sessionTimeElapsed = Stats.sessionTimeElapsed + 0.1f;

		float minutes = Mathf.Floor(Stats.sessionTimeElapsed / 60);
		float seconds = Mathf.Floor(Stats.sessionTimeElapsed % 60);

		if (seconds < 10)
		{
			timeElapsedText.text = "TIME ELAPSED:  " + minutes.ToString() + ":0" + seconds.ToString();
		}

		else
		{
			timeElapsedText.text = "TIME ELAPSED:  " + minutes.ToString() + ":" + seconds.ToString();
		}

		// achievements for time trial mode
		if (GameManager.gameMode == GameMode.timeTrial && Stats.sessionTimeElapsed >= 300 && tenMinutesLeftNotification == false && GameManager.challenge9Active == false)
		{
			displayAchievementNotification("10 minutes to go!  Keep those planes moving!", false);
			tenMinutesLeftNotification = true;
		}

		if (GameManager.gameMode == GameMode.timeTrial && Stats.sessionTimeElapsed >= 600 && fiveMinutesLeftNotification == false && GameManager.challenge2Active == false && GameManager.challenge9Active == false)
		{
			displayAchievementNotification("Only 5 minutes left!  Let's push some tin!", false);
			fiveMinutesLeftNotification = true;
		}

		if (GameManager.gameMode == GameMode.timeTrial && Stats.sessionTimeElapsed >= 780 && twoMinutesLeftNotification == false && GameManager.challenge2Active == false && GameManager.challenge5Active == false)
		{
			displayAchievementNotification("Hurry!  Only 2 minutes left!", false);
			twoMinutesLeftNotification = true;
		}

		// The 15-minute trial ends at 900 s. The call can repeat each tick, but endGameDueSuccess
		// acts only once.
		if (GameManager.gameMode == GameMode.timeTrial && Stats.sessionTimeElapsed >= 900)
		{
			endGameDueSuccess();
		}

		// Challenge 9 runs as a 10-minute time trial and ends at 600 s.
		if (GameManager.gameMode == GameMode.timeTrial && Stats.sessionTimeElapsed >= 600 && GameManager.challenge9Active == true)
		{
			endGameDueSuccess();
		}

		if (GameManager.gameMode == GameMode.timeTrial20 && Stats.sessionTimeElapsed >= 300 && t20fifteenMinutesLeftNotification == false)
		{
			displayAchievementNotification("15 minutes to go!  Push those planes!", false);
			t20fifteenMinutesLeftNotification = true;
		}

		if (GameManager.gameMode == GameMode.timeTrial20 && Stats.sessionTimeElapsed >= 600 && t20tenMinutesLeftNotification == false)
		{
			displayAchievementNotification("That's 10 minutes!  You're half-way there!", false);
			t20tenMinutesLeftNotification = true;
		}

		if (GameManager.gameMode == GameMode.timeTrial20 && Stats.sessionTimeElapsed >= 900 && t20fiveMinutesLeftNotification == false)
		{
			displayAchievementNotification("Only 5 minutes left!  Get those planes off the ground!", false);
			t20fiveMinutesLeftNotification = true;
		}

		if (GameManager.gameMode == GameMode.timeTrial20 && Stats.sessionTimeElapsed >= 1080 && t20twoMinutesLeftNotification == false)
		{
			displayAchievementNotification("Hustle hard! Just 2 minutes left!", false);
			t20twoMinutesLeftNotification = true;
		}

		if (GameManager.gameMode == GameMode.timeTrial20 && Stats.sessionTimeElapsed >= 1140 && t20oneMinutesLeftNotification == false)
		{
			displayAchievementNotification("One minute left!!", false);
			t20oneMinutesLeftNotification = true;
		}

		if (GameManager.gameMode == GameMode.timeTrial20 && Stats.sessionTimeElapsed >= 1200)
		{
			endGameDueSuccess();
		}

		// Time left is shown as (14 - minutes):(60 - seconds). For example, 125.3 s gives 2 min 5
		// s, shown as "12:55". Challenge 9 uses 9 - minutes for its 10-minute limit.
		if (GameManager.gameMode == GameMode.timeTrial)
		{
			float displayedMinutes = 14 - minutes;
			float displayedSeconds = 60 - seconds;

			if (GameManager.challenge9Active == true)
			{
				displayedMinutes = 9 - minutes;
			}

			// A zero seconds part gives 60 shown seconds, which is written as the next whole
			// minute: 120 s shows "13:00" instead of "12:60".
			if (displayedSeconds < 10)
			{
				counterValueText.text = displayedMinutes.ToString() + ":0" + displayedSeconds.ToString();
			}

			else if (displayedSeconds == 60)
			{
				float smashAddition = displayedMinutes + 1;

				counterValueText.text = smashAddition.ToString() + ":00";

			}

			else if (minutes >= 15)
			{
				// Past 15 minutes the counter stays at 0:00. This branch is only reached when the
				// shown seconds are between 10 and 59.
				counterValueText.text = "0:00";
			}

			else
			{
				counterValueText.text = displayedMinutes.ToString() + ":" + displayedSeconds.ToString();
			}
		}

		if (GameManager.gameMode == GameMode.timeTrial20)
		{
			float displayedMinutes = 19 - minutes;
			float displayedSeconds = 60 - seconds;

			if (displayedSeconds < 10)
			{
				counterValueText.text = displayedMinutes.ToString() + ":0" + displayedSeconds.ToString();
			}

			else if (displayedSeconds == 60)
			{
				float smashAddition = displayedMinutes + 1;

				counterValueText.text = smashAddition.ToString() + ":00";

			}

			else if (minutes >= 20)
			{
				counterValueText.text = "0:00";
			}

			else
			{
				counterValueText.text = displayedMinutes.ToString() + ":" + displayedSeconds.ToString();
			}
		}

	}

	/// <summary>
	/// Subtracts the value and clamps sanity to the range 0 to 1. Positive values ease sanity
	/// toward 0 (calm) and negative values push it toward 1.
	/// </summary>
	public override void adjustSanitySlider(float value)
	{
		Stats.sessionSanity = Stats.sessionSanity - value;
		if (Stats.sessionSanity < 0)
			Stats.sessionSanity = 0;
		if (Stats.sessionSanity > 1)
			Stats.sessionSanity = 1;
	}

	/// <summary>
	/// Shows every label, including those of inactive pool aircraft.
	/// </summary>
	public override void setTagsOn()
	{
		for (int i = 0; i < aircraftLabelList.Count; i++)
		{
			aircraftLabelList[i].SetActive(true);
		}
	}

	/// <summary>
	/// Hides every label except those of aircraft waiting at a gate for taxi, so pending requests
	/// stay visible.
	/// </summary>
	public override void setTagsOff()
	{
		for (int i = 0; i < aircraftLabelList.Count; i++)
		{
			if (aircraftScriptList[i].flightPhase == FlightPhase.requestingTaxi)
			{
				aircraftLabelList[i].SetActive(true);
			}

			else
			{
				aircraftLabelList[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Saves whether labels were always on, then drops to click-on while the pilot camera is
	/// active.
	/// </summary>
	public override void hideTagsFromPilotCam()
	{
		if (GameManager.aircraftLabelSetting == AicraftLabelSetting.alwaysOn)
		{
			main.rememberIfTagsWereOnBeforePilotCam = true;
		}

		else
		{
			main.rememberIfTagsWereOnBeforePilotCam = false;
		}

		GameManager.aircraftLabelSetting = AicraftLabelSetting.clickOn;
	}

	/// <summary>
	/// Restores always-on if it was saved as on before pilot view, then reapplies the label
	/// visibility for the setting in force.
	/// </summary>
	public override void showTagsAfterPilotCam()
	{
		if (main.rememberIfTagsWereOnBeforePilotCam)
		{
			GameManager.aircraftLabelSetting = AicraftLabelSetting.alwaysOn;
		}

		if (GameManager.aircraftLabelSetting == AicraftLabelSetting.alwaysOn)
		{
			setTagsOn();
		}

		else
		{
			setTagsOff();
		}
	}

	/// <summary>
	/// Hides every label regardless of phase. This is used while popups or settings are open.
	/// </summary>
	public override void hideTags()
	{
		for (int i = 0; i < aircraftLabelList.Count; i++)
		{
			aircraftLabelList[i].SetActive(false);
		}
	}

	/// <summary>
	/// Runs after every landing and takeoff. buildingTraffic raises the traffic rate in movement
	/// tiers and announces each rise; the other modes show milestone messages at exact totals.
	/// Because the total rises by one per call, each exact milestone fires once.
	/// </summary>
	public void takeActionForGameMode()
	{
		float totalMovements = Stats.sessionLandings + Stats.sessionTakeoffs;

		switch (GameManager.gameMode)
		{
			case GameMode.buildingTraffic:
				// Tiers run from rate 4 below 10 movements up to 15 at 235 and above. For example,
				// 45 movements is rate 8. The message appears only when the rate goes up.
				if (totalMovements < 10)
				{
					GameManager.busyness = 4;
				}

				else if (10 <= totalMovements && totalMovements < 20)
				{
					if (GameManager.busyness < 5)
					{
						displayAchievementNotification("The traffic rate is increasing...", false);
					}

					GameManager.busyness = 5;
				}

				else if (20 <= totalMovements && totalMovements < 30)
				{
					if (GameManager.busyness < 6)
					{
						displayAchievementNotification("Great job! Adding a little more traffic...", false);
					}

					GameManager.busyness = 6;
				}

				else if (30 <= totalMovements && totalMovements < 40)
				{
					if (GameManager.busyness < 7)
					{
						displayAchievementNotification("Let's see if you can handle more traffic...", false);
					}

					GameManager.busyness = 7;
				}

				else if (40 <= totalMovements && totalMovements < 60)
				{
					if (GameManager.busyness < 8)
					{
						displayAchievementNotification("Turning up the traffic rate...", false);
					}

					GameManager.busyness = 8;
				}

				else if (60 <= totalMovements && totalMovements < 95)
				{
					if (GameManager.busyness < 9)
					{
						displayAchievementNotification("The traffic rate is increasing...", false);
					}

					GameManager.busyness = 9;
				}

				else if (95 <= totalMovements && totalMovements < 130)
				{
					if (GameManager.busyness < 10)
					{
						displayAchievementNotification("Can you handle LEVEL 10 traffic?", false);
					}

					GameManager.busyness = 10;
				}

				else if (130 <= totalMovements && totalMovements < 160)
				{
					if (GameManager.busyness < 11)
					{
						displayAchievementNotification("Adding more traffic...", false);
					}

					GameManager.busyness = 11;
				}

				else if (160 <= totalMovements && totalMovements < 185)
				{
					if (GameManager.busyness < 12)
					{
						displayAchievementNotification("Adding even more traffic.", false);
					}

					GameManager.busyness = 12;
				}

				else if (185 <= totalMovements && totalMovements < 210)
				{
					if (GameManager.busyness < 13)
					{
						displayAchievementNotification("It's about to get even busier!", false);
					}

					GameManager.busyness = 13;
				}

				else if (210 <= totalMovements && totalMovements < 235)
				{
					if (GameManager.busyness < 14)
					{
						displayAchievementNotification("A little more traffic...", false);
					}

					GameManager.busyness = 14;
				}

				else if (235 <= totalMovements)
				{
					if (GameManager.busyness < 15)
					{
						displayAchievementNotification("Here comes Max Traffic!!", false);
					}

					GameManager.busyness = 15;
				}
				break;

			case GameMode.Training:
				break;

			// Messages are skipped while challenges 2, 9 or 10 are active.
			case GameMode.timeTrial:
				// achievements for time trial mode
				if (totalMovements == 5 && GameManager.challenge2Active == false && GameManager.challenge9Active == false && GameManager.challenge10Active == false)
				{
					displayAchievementNotification("5 planes moved!", false);
				}

				if (totalMovements == 10 && GameManager.challenge2Active == false && GameManager.challenge9Active == false && GameManager.challenge10Active == false)
				{
					displayAchievementNotification("10 planes moved...", false);
				}

				if (totalMovements == 20 && GameManager.challenge2Active == false && GameManager.challenge9Active == false && GameManager.challenge10Active == false)
				{
					displayAchievementNotification("You've moved 20 planes!", false);
				}

				if (totalMovements == 30 && GameManager.challenge2Active == false && GameManager.challenge9Active == false && GameManager.challenge10Active == false)
				{
					displayAchievementNotification("30 planes!  You are doing great!", false);
				}

				if (totalMovements == 40 && GameManager.challenge2Active == false && GameManager.challenge9Active == false && GameManager.challenge10Active == false)
				{
					displayAchievementNotification("40 planes! Keep them rolling!!", false);
				}

				if (totalMovements == 50 && GameManager.challenge2Active == false && GameManager.challenge9Active == false && GameManager.challenge10Active == false)
				{
					displayAchievementNotification("50 planes! Wow!!", false);
				}

				if (totalMovements == 60 && GameManager.challenge2Active == false && GameManager.challenge9Active == false && GameManager.challenge10Active == false)
				{
					displayAchievementNotification("YOU ARE A MACHINE!!", false);
				}

				break;

			// The 20-minute trial has milestones every 10 movements up to 100, with no challenge
			// exclusions.
			case GameMode.timeTrial20:
				// achievements for time trial mode
				if (totalMovements == 5)
				{
					displayAchievementNotification("5 planes moved!", false);
				}

				if (totalMovements == 10)
				{
					displayAchievementNotification("10 planes moved...", false);
				}

				if (totalMovements == 20)
				{
					displayAchievementNotification("You've moved 20 planes!", false);
				}

				if (totalMovements == 30)
				{
					displayAchievementNotification("30 planes!  Keep it up!", false);
				}

				if (totalMovements == 40)
				{
					displayAchievementNotification("40 planes! Gotta push the tin!!", false);
				}

				if (totalMovements == 50)
				{
					displayAchievementNotification("50 planes! Come on, move traffic!!", false);
				}

				if (totalMovements == 60)
				{
					displayAchievementNotification("60 planes!  You're awesome!", false);
				}

				if (totalMovements == 70)
				{
					displayAchievementNotification("70 planes!  Incredible!!", false);
				}

				if (totalMovements == 80)
				{
					displayAchievementNotification("80 planes!  You're the boss!!", false);
				}

				if (totalMovements == 90)
				{
					displayAchievementNotification("90 planes!  Go for 100, baby!", false);
				}

				if (totalMovements == 100)
				{
					displayAchievementNotification("100 PLANES! YOU WIN AT LIFE!!", false);
				}
				break;

			case GameMode.move100:
				// achievements for the 100-movement mode


				if (totalMovements == 3)
				{
					// For firehose challenges 6 to 8 a hint appears at 3 movements.
					if (GameManager.challenge6Active || GameManager.challenge7Active || GameManager.challenge8Active)
					{
						displayAchievementNotification("Takeoff clearances are not the priority.  Focus on separating arrivals.", false);
					}
				}

				if (totalMovements == 5)
				{
					displayAchievementNotification("5 planes moved!", false);
				}

				if (totalMovements == 10)
				{
					displayAchievementNotification("10 planes moved!  90 to go!", false);
				}

				if (totalMovements == 20)
				{
					displayAchievementNotification("You've moved 20 planes!  Keep them moving!", false);
				}

				if (totalMovements == 30)
				{
					displayAchievementNotification("Successfully moved 30 planes!", false);
				}

				if (totalMovements == 50)
				{
					displayAchievementNotification("50 planes moved!  50 to go!", false);
				}

				if (totalMovements == 75)
				{
					displayAchievementNotification("You've moved 75 planes!  Only 25 to go!", false);
				}

				if (totalMovements == 90)
				{
					displayAchievementNotification("90 planes moved, you're almost there!", false);
				}

				// move100 completion also records the firehose challenge flags; checkNumPlanesWaiting
				// ends the game.
				if (totalMovements >= 100)
				{
					// Reaching 100 in move100 marks whichever firehose challenge is active as
					// done. The end itself is scheduled by checkNumPlanesWaiting.
					if (GameManager.challenge6Active)
						PlayerPrefs.SetInt("challenge6", 1);

					if (GameManager.challenge7Active)
						PlayerPrefs.SetInt("challenge7", 1);

					if (GameManager.challenge8Active)
						PlayerPrefs.SetInt("challenge8", 1);
				}
				break;

			case GameMode.continuousPlay:
				// achievements for continuous mode
				if (GameManager.challenge2Active == false && GameManager.challenge9Active == false && GameManager.challenge10Active == false)
				{
					if (totalMovements == 5)
					{
						displayAchievementNotification("5 planes moved!", false);
					}

					if (totalMovements == 10)
					{
						displayAchievementNotification("You've moved 10 planes!", false);
					}

					// Continuous play also announces every multiple of 25, so the 25, 50, ...
					// messages come from here.
					if (totalMovements % 25 == 0 && totalMovements > 0)
					{
						displayAchievementNotification("You've moved " + totalMovements + " planes!", false);
					}
				}
				break;
		}
	}

	/// <summary>
	/// Shows the crash game-over popup. It plays the failure sound, switches into replay mode,
	/// clears debris, fades in the popup, writes a title and feedback by mode and challenge, saves
	/// the score, decides whether submission is offered, and resets gates.
	/// </summary>
	public override void endGameDueCrash()
	{
		float totalMovements = Stats.sessionLandings + Stats.sessionTakeoffs;

		// The failure sound plays before replaying is set, so it plays on the first live call and
		// not after a replay starts.
		if (!replaying)
		{
			sounds.playFailure();
		}

		// A popup that is already open means this ran before, and returning avoids building it
		// again.
		if (popupGameOver.activeSelf)
		{
			return;
		}

		// From here on, crashes are not counted toward lifetime statistics, and the game-over
		// state is treated as replay.
		replaying = true;

		Destroy(debris1);
		Destroy(debris2);

		popupGameOver.SetActive(true);
		gameOverCanvas.alpha = 0;
		gameOverInternalCanvas.alpha = 0;
		// Fade is started by name, so renaming that coroutine breaks this call.
		StartCoroutine("Fade");

		hideTags();

		// Only time trials, move100 and buildingTraffic set a title here. Other modes keep
		// whatever title was there before.
		switch (GameManager.gameMode)
		{
			case GameMode.timeTrial:
			case GameMode.timeTrial20:
			case GameMode.move100:
				gameOverTitle = "A CRASH HAS ENDED YOUR SHIFT";
				float totalMovements2 = Stats.sessionLandings + Stats.sessionTakeoffs;
				gameOverFeedback = "YOU MOVED " + totalMovements2.ToString() + " PLANES.";
				break;

			case GameMode.buildingTraffic:
				gameOverTitle = "A CRASH HAS ENDED YOUR SHIFT";
				gameOverFeedback = "YOU MOVED " + totalMovements.ToString() + " PLANES.";
				break;
		}

		// Challenge checks run in order and each overwrites the feedback, so the last active
		// challenge decides the message.
		if (GameManager.challenge1Active)
		{
			if (PlayerPrefs.GetInt("challenge1") == 1)
			{
				gameOverFeedback = "YOU COMPLETED THE LONDON 50 IN 20 CHALLENGE\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}

			else
			{
				gameOverFeedback = "TRY THE LONDON 50 IN 20 CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
				print(gameOverFeedback);
			}
		}

		if (GameManager.challenge3Active)
		{
			if (PlayerPrefs.GetInt("challenge3") == 1)
			{
				gameOverFeedback = "YOU COMPLETED THE SAN FRANCISCO 100 IN 20 CHALLENGE.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}

			else
			{
				gameOverFeedback = "TRY THE SAN FRANCISCO 100 IN 20 CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}
		}

		if (GameManager.challenge4Active)
		{
			if (PlayerPrefs.GetInt("challenge4") == 1)
			{
				gameOverFeedback = "YOU COMPLETED THE CHICAGO 100 IN 20 CHALLENGE.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}

			else
			{
				gameOverFeedback = "TRY THE CHICAGO 100 IN 20 CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}
		}

		if (GameManager.challenge5Active)
		{
			if (PlayerPrefs.GetInt("challenge5") == 1)
			{
				gameOverFeedback = "YOU COMPLETED THE LUKLA 40 IN 15 CHALLENGE.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}

			else
			{
				gameOverFeedback = "TRY THE LUKLA 40 IN 15 CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}
		}

		if (GameManager.challenge6Active)
		{
			gameOverFeedback = "TRY THE HONG KONG FIREHOSE CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
		}

		if (GameManager.challenge7Active)
		{
			gameOverFeedback = "TRY THE SAN FRANCISCO FIREHOSE CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
		}

		if (GameManager.challenge8Active)
		{
			gameOverFeedback = "TRY THE MIAMI FIREHOSE CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
		}

		if (GameManager.challenge9Active)
		{
			if (PlayerPrefs.GetInt("challenge9") == 1)
			{
				gameOverFeedback = "YOU SUCCESSFULLY DEPARTED 100 PEOPLE";
			}

			else
			{
				gameOverFeedback = "TRY THE LUKLA 100 IN 10 CHALLENGE AGAIN.";
			}
		}

		if (GameManager.challenge10Active)
		{
			if (PlayerPrefs.GetInt("challenge10") == 1)
			{
				gameOverFeedback = "YOU SUCCESSFULLY ACCUMULATED 20 AIRCRAFT";
			}

			else
			{
				gameOverFeedback = "TRY THE LUKLA 20-PLANE CHALLENGE AGAIN.";
			}
		}



		gameOverTitleText.text = gameOverTitle;
		gameOverFeedbackText.text = gameOverFeedback;

		// The score is saved before the gate manager is reset.
		GameManager.saveScore();

		if (GameManager.gameMode == GameMode.move100)
		{
			float sessionTotalMovements = Stats.sessionLandings + Stats.sessionTakeoffs;

			if (sessionTotalMovements < 100)
			{
				GameOver_CannotSubmit_CastlegarText.SetActive(true);

				GameOver_SubmitButton.SetActive(false);
				GameOver_SubmitButton2.SetActive(false);
			}
		}

		if (GameManager.challenge1Active || GameManager.challenge2Active || GameManager.challenge3Active || GameManager.challenge4Active || GameManager.challenge5Active || GameManager.challenge6Active || GameManager.challenge7Active || GameManager.challenge8Active || GameManager.challenge9Active || GameManager.challenge10Active)
		{
			GameOver_SubmitButton.SetActive(false);
			GameOver_SubmitButton2.SetActive(false);
		}

		// Resets the static gate state so the next session starts with clean gates.
		GateManager.reset();
	}

	/// <summary>
	/// Shows the success game-over popup once per session. It hides the replay button, stops
	/// emergency coroutines, writes the title and feedback by mode and challenge, saves the score,
	/// plays the success sound, and hides submission for challenge runs.
	/// </summary>
	public void endGameDueSuccess()
	{
		float totalMovements = Stats.sessionLandings + Stats.sessionTakeoffs;

		// This latch is set before the popup check, so even a blocked first call stops every later
		// one.
		if (endGameDueSuccessAlreadyCalled)
		{
			return;
		}

		endGameDueSuccessAlreadyCalled = true;

		if (popupGameOver.activeSelf)
		{
			return;
		}

		popupGameOver.SetActive(true);

		// A successful shift offers no replay, since there is no crash to replay.
		GameObject.Find("UI/Panels/PopupGameOver/Panel/ReplayButton").SetActive(false);

		gameOverCanvas.alpha = 0;
		gameOverInternalCanvas.alpha = 0;
		StartCoroutine("Fade");

		hideTags();
		// Emergency coroutines are stopped so no new emergency starts behind the popup.
		emergency.StopAllCoroutines();

		switch (GameManager.gameMode)
		{
			case GameMode.move100:
				gameOverTitle = "YOU COMPLETED YOUR SHIFT!";
				gameOverFeedback = move100CompletionTempString;
				break;

			case GameMode.timeTrial:
			case GameMode.timeTrial20:
				gameOverTitle = "YOU COMPLETED YOUR SHIFT!";
				gameOverFeedback = "YOU MOVED " + totalMovements.ToString() + " PLANES.";
				break;
		}

		if (GameManager.challenge1Active)
		{
			if (PlayerPrefs.GetInt("challenge1") == 1)
			{
				gameOverFeedback = "YOU COMPLETED THE LONDON 50 IN 20 CHALLENGE\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}

			else
			{
				gameOverFeedback = "TRY THE LONDON 50 IN 20 CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}
		}

		// Challenge 2 is completed simply by reaching a successful end, so its flag is written
		// here, not in checkForChallenges.
		if (GameManager.challenge2Active)
		{
			PlayerPrefs.SetInt("challenge2", 1);

			gameOverFeedback = "YOU MANAGED HEAVY TRAFFIC FOR 15 MINUTES!\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
		}

		if (GameManager.challenge3Active)
		{
			if (PlayerPrefs.GetInt("challenge3") == 1)
			{
				gameOverFeedback = "YOU COMPLETED THE SAN FRANCISCO 100 IN 20 CHALLENGE\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}

			else
			{
				gameOverFeedback = "TRY THE SAN FRANCISCO 100 IN 20 CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}
		}

		if (GameManager.challenge4Active)
		{
			if (PlayerPrefs.GetInt("challenge4") == 1)
			{
				gameOverFeedback = "YOU COMPLETED THE CHICAGO 100 IN 20 CHALLENGE\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}

			else
			{
				gameOverFeedback = "TRY THE CHICAGO 100 IN 20 CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}
		}

		if (GameManager.challenge5Active)
		{
			if (PlayerPrefs.GetInt("challenge5") == 1)
			{
				gameOverFeedback = "YOU COMPLETED THE LUKLA 40 IN 15 CHALLENGE\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}

			else
			{
				gameOverFeedback = "TRY THE LUKLA 40 IN 15 CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}
		}

		if (GameManager.challenge6Active)
		{
			if (PlayerPrefs.GetInt("challenge6") == 1)
			{
				gameOverFeedback = "YOU COMPLETED THE HONG KONG FIREHOSE CHALLENGE\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}

			else
			{
				gameOverFeedback = "TRY THE HONG KONG FIREHOSE CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}
		}

		if (GameManager.challenge7Active)
		{
			if (PlayerPrefs.GetInt("challenge7") == 1)
			{
				gameOverFeedback = "YOU COMPLETED THE SAN FRANCISCO FIREHOSE CHALLENGE\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}

			else
			{
				gameOverFeedback = "TRY THE SAN FRANCISCO FIREHOSE CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}
		}

		if (GameManager.challenge8Active)
		{
			if (PlayerPrefs.GetInt("challenge8") == 1)
			{
				gameOverFeedback = "YOU COMPLETED THE MIAMI FIREHOSE CHALLENGE\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}

			else
			{
				gameOverFeedback = "TRY THE MIAMI FIREHOSE CHALLENGE AGAIN.\nYOU MOVED " + totalMovements.ToString() + " PLANES.";
			}
		}

		if (GameManager.challenge9Active)
		{
			if (PlayerPrefs.GetInt("challenge9") == 1)
			{
				gameOverFeedback = "YOU SUCCESSFULLY DEPARTED 100 PEOPLE";
			}

			else
			{
				gameOverFeedback = "TRY THE LUKLA 100 IN 10 CHALLENGE AGAIN.";
			}
		}

		if (GameManager.challenge10Active)
		{
			if (PlayerPrefs.GetInt("challenge10") == 1)
			{
				gameOverFeedback = "YOU SUCCESSFULLY ACCUMULATED 20 AIRCRAFT";
			}

			else
			{
				gameOverFeedback = "TRY THE LUKLA 20-PLANE CHALLENGE AGAIN.";
			}
		}

		gameOverTitleText.text = gameOverTitle;
		gameOverFeedbackText.text = gameOverFeedback;

		GameManager.saveScore();

		sounds.playSuccess();

		if (GameManager.challenge1Active || GameManager.challenge2Active || GameManager.challenge3Active || GameManager.challenge4Active || GameManager.challenge5Active || GameManager.challenge6Active || GameManager.challenge7Active || GameManager.challenge8Active || GameManager.challenge9Active || GameManager.challenge10Active)
		{
			GameOver_SubmitButton.SetActive(false);
			GameOver_SubmitButton2.SetActive(false);
		}

		GateManager.reset();
	}

	/// <summary>
	/// Hides the HUD panels, then raises the popup's alpha by 0.01 every 0.02 s. At 0.95, about 95
	/// steps or roughly 1.9 s, it snaps both canvases to full, pauses, and silences every aircraft.
	/// The pause must come after the loop, because WaitForSeconds uses scaled time and would stall
	/// at time scale 0.
	/// </summary>
	IEnumerator Fade()
	{
		if (GameObject.Find("UI/Panels/Counter") != null)
			GameObject.Find("UI/Panels/Counter").SetActive(false);

		if (GameObject.Find("UI/Panels/TrafficRate") != null)
			GameObject.Find("UI/Panels/TrafficRate").SetActive(false);

		if (GameObject.Find("UI/Panels/achievementNotification") != null)
			GameObject.Find("UI/Panels/achievementNotification").SetActive(false);

		if (GameObject.Find("UI/Panels/Panel_Toolbar") != null)
			GameObject.Find("UI/Panels/Panel_Toolbar").SetActive(false);

		if (GameObject.Find("UI/Panels/madTweets") != null)
			GameObject.Find("UI/Panels/madTweets").SetActive(false);

		for (float ft = 0f; ft <= 1; ft += .01f)
		{
			gameOverCanvas.alpha = ft;
			if (ft >= .95f)
			{
				gameOverCanvas.alpha = 1;
				gameOverInternalCanvas.alpha = 1;

				// Pausing here, after the fade, freezes the session behind the finished popup.
				pauseFunction();

				for (int i = 0; i < aircraftScriptList.Count; i++)
				{
					aircraftScriptList[i].killSounds();
				}

				pauseButton.SetActive(false);
				playButton.SetActive(true);

				break;
			}

			yield return new WaitForSeconds(.02f);
		}
	}

	/// <summary>
	/// Passes the message and the image flag straight to the notification window.
	/// </summary>
	public override void displayAchievementNotification(string value, bool img = true)
	{
		achievementNotification.showWindow(value, img);
	}

	/// <summary>
	/// Shakes the main camera for 0.5 s with random small rotations, then resets both scene cameras
	/// to their remembered yaw.
	/// </summary>
	IEnumerator Shake()
	{
		float elapsed = 0.0f;
		float duration = 0.5f;
		float magnitude = 0.1f;

		Transform originalCamRotation = Camera.main.transform;

		while (elapsed < duration)
		{
			elapsed += Time.deltaTime;

			float percentComplete = elapsed / duration;
			// The shake stays at full strength for the first 75% of the time, then fades linearly
			// to 0. For example, at 87.5% the factor is 1 - (3.5 - 3) = 0.5.
			float damper = 1.0f - Mathf.Clamp(4.0f * percentComplete - 3.0f, 0.0f, 1.0f);

			// map value to [-1, 1]
			float x = Random.value * 2.0f - 1.0f;
			float y = Random.value * 2.0f - 1.0f;
			x *= magnitude * damper;
			y *= magnitude * damper;

			Camera.main.transform.Rotate(x, y, originalCamRotation.transform.localEulerAngles.z, Space.World);

			yield return null;
		}

		// The shake's small rotations add up, so both cameras are reset to zero pitch and roll
		// with their saved yaw.
		cam1.transform.localEulerAngles = new Vector3(0, main.rememberCam1RadarY, 0);
		cam2.transform.localEulerAngles = new Vector3(0, main.rememberCam2RadarY, 0);
	}

	/// <summary>
	/// Moves the shared tire-smoke effect to the touchdown point at height 20 and plays it.
	/// </summary>
	public override void showTireSmoke(float xPos, float zPos)
	{
		Vector3 smokePosition = new Vector3(xPos, 20f, zPos);
		tireSmoke.transform.position = smokePosition;
		tireSmoke.Play();
	}

	/// <summary>
	/// Resumes play, closes the popup, resets the frame count, and restarts the replay coroutine on
	/// every aircraft that is active or was marked for replay. This includes crashed ones that
	/// removeExpiredAircraft had taken out of play.
	/// </summary>
	public override void replay()
	{
		playFunction();

		popupGameOver.SetActive(false);

		replayFrameCount = 0;

		for (int i = 0; i < aircraftList.Count; i++)
		{
			// enabledForReplay brings back aircraft removed by a crash so their last moments can
			// be shown again.
			if (aircraftList[i].activeSelf || aircraftScriptList[i].enabledForReplay == true)
			{
				aircraftList[i].SetActive(true);
				StartCoroutine(aircraftScriptList[i].replayCoroutine());
			}
		}

		StartCoroutine(replayCoroutine());
	}

	/// <summary>
	/// Counts up to 500 frames, one per frame. The aircraft replay coroutines can read
	/// replayFrameCount to know where they are in the replay.
	/// </summary>
	public IEnumerator replayCoroutine()
	{
		while (replayFrameCount < 500)
		{
			replayFrameCount += 1;

			yield return null;
		}
	}
	/// <summary>
	/// Rebuilds one aircraft's crash during replay. Successive calls alternate between explosion
	/// and debris slots 1 and 2 through the toggle, so a replayed pair gets one of each. The
	/// explosion sound plays only on the slot-1 call, and the aircraft is deactivated at the end.
	/// </summary>
	public override void createReplayCrash(Aircraft aircraftScript, GameObject aircraftGameObject)
	{
		if (toggleReplayExplosionAndDebrisObjects)
		{
			explosion1.transform.position = aircraftGameObjectA.transform.position;
			explosion1.SetActive(true);
			Invoke("deactivateExplosions", 3f);
		}

		else
		{
			explosion2.transform.position = aircraftGameObjectB.transform.position;
			explosion2.SetActive(true);
			Invoke("deactivateExplosions", 3f);
		}

		GameObject debrisType = debris320;

		switch (aircraftScript.aircraftType)
		{
			case AircraftType.A320:
				debrisType = debris320;
				break;
			case AircraftType.MD80:
				debrisType = debris320;
				break;
			case AircraftType.B747:
				debrisType = debris747;
				break;
			case AircraftType.B777:
				debrisType = debris747;
				break;
			case AircraftType.B757:
				debrisType = debris757;
				break;
			case AircraftType.B767:
				debrisType = debris767;
				break;
			case AircraftType.DH8:
				debrisType = debrisDH8;
				break;
			case AircraftType.B787:
				debrisType = debris767;
				break;
			case AircraftType.A380:
				debrisType = debris747;
				break;
			case AircraftType.A340:
				debrisType = debris747;
				break;
			case AircraftType.MD11:
				debrisType = debris747;
				break;
			case AircraftType.DH8C:
				debrisType = debrisDH8;
				break;
			case AircraftType.Concorde:
				debrisType = debris757;
				break;
			case AircraftType.C172F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC2F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC3F:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC6F:
				debrisType = debris_floater;
				break;
			case AircraftType.CL215F:
				debrisType = debris_floater;
				break;
			case AircraftType.CL215L:
				debrisType = debris_floater;
				break;
			case AircraftType.DC10:
				debrisType = debris767;
				break;
			case AircraftType.DC6:
				debrisType = debrisDH8;
				break;
			case AircraftType.BER2:
				debrisType = debrisDH8;
				break;
			case AircraftType.GLF4:
				debrisType = debrisDH8;
				break;
			case AircraftType.SW4:
				debrisType = debrisDH8;
				break;
			case AircraftType.B737:
				debrisType = debris320;
				break;
			case AircraftType.DO28:
				debrisType = debris_floater;
				break;
			case AircraftType.DHC6:
				debrisType = debris_floater;
				break;
		}

		if (toggleReplayExplosionAndDebrisObjects)
		{
			debris1 = Instantiate(debrisType, aircraftGameObject.transform.position, aircraftGameObject.transform.localRotation);

			foreach (Transform child in debris1.transform)
				child.gameObject.GetComponent<Rigidbody>().velocity = new Vector3(
				Mathf.Cos((-90 + aircraftScript.heading) * Mathf.Deg2Rad) * aircraftScript.speed,
				0f,
				Mathf.Sin((90 - aircraftScript.heading) * Mathf.Deg2Rad) * aircraftScript.speed);

			Destroy(debris1, 15f);
		}

		else
		{
			debris2 = Instantiate(debrisType, aircraftGameObject.transform.position, aircraftGameObject.transform.localRotation);

			foreach (Transform child in debris2.transform)
				child.gameObject.GetComponent<Rigidbody>().velocity = new Vector3(
				Mathf.Cos((-90 + aircraftScript.heading) * Mathf.Deg2Rad) * aircraftScript.speed,
				0f,
				Mathf.Sin((90 - aircraftScript.heading) * Mathf.Deg2Rad) * aircraftScript.speed);

			Destroy(debris2, 15f);
		}

		// Only the slot-1 call plays the sound, so a replayed collision of two aircraft produces
		// one explosion sound.
		if (toggleReplayExplosionAndDebrisObjects)
		{
			sounds.playExplosion();
		}

		// The replayed aircraft disappears at its crash point, leaving the debris in its place.
		aircraftGameObject.SetActive(false);

		// The toggle flips after each call, so the next crashed aircraft in the replay uses the
		// other slot.
		toggleReplayExplosionAndDebrisObjects = !toggleReplayExplosionAndDebrisObjects;
	}

	/// <summary>
	/// Clears the static emergency flag, which lets UpdateTest restore the TRAFFIC RATE header, and
	/// resets the header colour.
	/// </summary>
	public override void emergencyOver()
	{
		GameManager.emergencyInEffect = false;
		trafficRateHeaderText.color = Color.white;
	}
}
