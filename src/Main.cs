/*
 * Main is a scene singleton that runs the command panel for one selected aircraft. Start loads
 * saved settings into GameManager, then finds and hides thirteen flight-phase panels.
 * openAircraftPanel shows the panel that matches the aircraft's flight phase and fills in its text
 * and button states. Update turns letter keys into commands for that aircraft and closes the panel
 * after each key. closeAircraftPanel hides every panel and clears the selection, but panelIsOpen
 * only resets 0.125 s later through Invoke; refreshPanel uses the same delay to close and reopen a
 * panel, and all these methods share aircraftWithOpenPanel, panelIsOpen and tempText.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DigitalRuby.RainMaker;

public class Main : MonoBehaviour
{

  /// <summary>
  /// Set in Awake, so the most recently awakened Main is the one every caller reaches.
  /// </summary>
  public static Main instance { get; private set; }

  public bool suspendPanForRadarDrag = false;

  /// <summary>
  /// Built only when a panel is opened by right click, so the thirteen panels can be moved
  /// together. closeAircraftPanel clears it and sets it to null.
  /// </summary>
  public List<GameObject> listOfAllPanels;

  /// <summary>
  /// Holds the flag from the latest openAircraftPanel call. closeAircraftPanel reads it to decide
  /// whether listOfAllPanels must be cleared.
  /// </summary>
  public bool openOnRightClick = false;

  /// <summary>
  /// openAircraftPanel reads its replaying flag and opens nothing while a replay is running.
  /// </summary>
  public AirportScript activeAirport;
  public Airport airport;

  /// <summary>
  /// The aircraft whose panel is showing, or null. Update returns at once while this is null, so
  /// the key shortcuts only act while a panel is open.
  /// </summary>
  public Aircraft aircraftWithOpenPanel;
  /// <summary>
  /// Holds the aircraft through the 0.125 s gap between refreshPanel and refreshPanelAfterDelay,
  /// because Invoke cannot pass arguments.
  /// </summary>
  public GameObject aircraftWithPanelToBeRefreshed;

  public bool pauseState = false;

  /// <summary>
  /// Static, so every Main shares it. Start sets it from the saved "controlRoom" value.
  /// </summary>
  public static ControlRoom controlRoom;

  [NonSerialized] public GameObject aircraftWithActiveCamera;
  public bool rememberIfTagsWereOnBeforePilotCam = true;
  /// <summary>
  /// Awake sets these per airport. Any airport without a case there keeps these initial values of
  /// 90 and 325.
  /// </summary>
  [NonSerialized] public float rememberCam1RadarY = 90f;
  [NonSerialized] public float rememberCam2RadarY = 325f;
  public bool aircraftTags;

  public GameObject Panel_Inbound;
  public GameObject Panel_FinalApproach;
  public GameObject Panel_GoAround;
  public GameObject Panel_RunwayChange;
  public GameObject Panel_LandingRoll;
  public GameObject Panel_TaxiIn;
  public GameObject Panel_Loading;
  public GameObject Panel_RequestingTaxi;
  public GameObject Panel_TaxiOut;
  public GameObject Panel_TaxiShort;
  public GameObject Panel_PastHoldLine;
  public GameObject Panel_Takeoff;
  public GameObject Panel_Climbout;
  /// <summary>
  /// Guard that makes openAircraftPanel stop before filling a panel. It becomes true when a panel
  /// opens and false only through the delayed setPanelIsOpenFalse call.
  /// </summary>
  public bool panelIsOpen;
  /// <summary>
  /// Reused by each flight-phase case to point at the Text of whichever panel is being filled.
  /// </summary>
  private Text tempText;

  public float fieldElevation;
  public RainScript rain;
  public Light sun;

  public bool settingsWindowActive;
  public bool cameraDrawerActive;
  public RadarSize radarSize;
  public ASDESize aSDESize;

  /// <summary>
  /// closeAircraftPanel resets this to false. Nothing in this class sets it to true.
  /// </summary>
  public bool openedPanelByRadar = false;

  public string errorLogText;

  /// <summary>
  /// The pauseState parameter hides the field of the same name, so this handler never changes the
  /// field.
  /// </summary>
  void OnApplicationPause(bool pauseState)
  {
  }

  void Awake()
  {
    // Assigned in Awake so that Start methods elsewhere in the scene can already reach
    // Main.instance.
    instance = this;
    // Only TorontoIsland (110, 80) and Castlegar (310, 310) differ from the defaults. Every other
    // listed airport writes 90 and 325 again.
    switch (GameManager.airport)
    {
      case (Airport.KingstonJamaica):
        rememberCam1RadarY = 90f;
        rememberCam2RadarY = 325f;
        break;
      case (Airport.TorontoIsland):
        rememberCam1RadarY = 110f;
        rememberCam2RadarY = 80f;
        break;
      case (Airport.RockyMountain):
        rememberCam1RadarY = 90f;
        rememberCam2RadarY = 325f;
        break;
      case (Airport.LosAngeles):
        rememberCam1RadarY = 90f;
        rememberCam2RadarY = 325f;
        break;
      case (Airport.Boston):
        rememberCam1RadarY = 90f;
        rememberCam2RadarY = 325f;
        break;
      case (Airport.LaGuardia):
        rememberCam1RadarY = 90f;
        rememberCam2RadarY = 325f;
        break;
      case (Airport.Vancouver):
        rememberCam1RadarY = 90f;
        rememberCam2RadarY = 325f;
        break;
      case (Airport.Castlegar):
        rememberCam1RadarY = 310f;
        rememberCam2RadarY = 310f;
        break;
    }
    errorLogText = string.Empty;
  }

  /// <summary>
  /// Each key is checked on its own with GetKeyUp. Every handled key closes the panel even when the
  /// aircraft's phase does not allow that command, so a key that doesn't fit the phase simply
  /// dismisses the panel.
  /// </summary>
  void Update()
  {
    if (aircraftWithOpenPanel == null)
      return;

    // Takeoff is only issued from taxiOut or pastHoldLine. The same phase rule holds for the
    // line-up key below.
    if (Input.GetKeyUp("t"))
    {
      if ((aircraftWithOpenPanel.flightPhase == FlightPhase.taxiOut) ||
           (aircraftWithOpenPanel.flightPhase == FlightPhase.pastHoldLine))
      {
        aircraftWithOpenPanel.takeoff();
      }
      closeAircraftPanel();
    }
    if (Input.GetKeyUp("l"))
    {
      if ((aircraftWithOpenPanel.flightPhase == FlightPhase.taxiOut) ||
           (aircraftWithOpenPanel.flightPhase == FlightPhase.pastHoldLine))
      {
        aircraftWithOpenPanel.lineUp();
      }
      closeAircraftPanel();
    }
    // H means hold short of the runway while in taxiOut, and hold for the other runway while in
    // taxiShort.
    if (Input.GetKeyUp("h"))
    {
      if (aircraftWithOpenPanel.flightPhase == FlightPhase.taxiOut)
      {
        aircraftWithOpenPanel.holdShortRunway();
      }
      if (aircraftWithOpenPanel.flightPhase == FlightPhase.taxiShort)
      {
        aircraftWithOpenPanel.holdForOtherRunway();
      }
      closeAircraftPanel();
    }
    // Crossing the runway is only offered to an aircraft holding short (taxiShort).
    if (Input.GetKeyUp("c"))
    {
      if (aircraftWithOpenPanel.flightPhase == FlightPhase.taxiShort)
      {
        aircraftWithOpenPanel.crossRunway();
      }
      closeAircraftPanel();
    }
    // Speed changes, faster here and slower below, apply only to the six approach and departure
    // phases in the list. Ground phases ignore the key.
    if (Input.GetKeyUp("f"))
    {
      if ((aircraftWithOpenPanel.flightPhase == FlightPhase.baseLeg) ||
          (aircraftWithOpenPanel.flightPhase == FlightPhase.climbout) ||
          (aircraftWithOpenPanel.flightPhase == FlightPhase.downWind) ||
          (aircraftWithOpenPanel.flightPhase == FlightPhase.final) ||
          (aircraftWithOpenPanel.flightPhase == FlightPhase.goAround) ||
          (aircraftWithOpenPanel.flightPhase == FlightPhase.runwayChange))
      {
        aircraftWithOpenPanel.assignedFaster();
      }
      closeAircraftPanel();
    }
    if (Input.GetKeyUp("s"))
    {
      if ((aircraftWithOpenPanel.flightPhase == FlightPhase.baseLeg) ||
          (aircraftWithOpenPanel.flightPhase == FlightPhase.climbout) ||
          (aircraftWithOpenPanel.flightPhase == FlightPhase.downWind) ||
          (aircraftWithOpenPanel.flightPhase == FlightPhase.final) ||
          (aircraftWithOpenPanel.flightPhase == FlightPhase.goAround) ||
          (aircraftWithOpenPanel.flightPhase == FlightPhase.runwayChange))
      {
        aircraftWithOpenPanel.assignedSlower();
      }
      closeAircraftPanel();
    }
    // A go-around can only be ordered from final.
    if (Input.GetKeyUp("g"))
    {
      if (aircraftWithOpenPanel.flightPhase == FlightPhase.final)
      {
        aircraftWithOpenPanel.assignedGoAround();
      }
      closeAircraftPanel();
    }
    // E has two meanings: expedite off the runway during landingRoll, and extend the approach on
    // downWind or baseLeg.
    if (Input.GetKeyUp("e"))
    {
      if (aircraftWithOpenPanel.flightPhase == FlightPhase.landingRoll)
      {
        aircraftWithOpenPanel.expediteOff();
      }
      if ((aircraftWithOpenPanel.flightPhase == FlightPhase.downWind) ||
          (aircraftWithOpenPanel.flightPhase == FlightPhase.baseLeg))
      {
        aircraftWithOpenPanel.extendApproach();
      }
      closeAircraftPanel();
    }
  }



  /// <summary>
  /// Defaults go into GameManager first. They are overwritten only when "settingsHaveBeenSaved"
  /// equals 1. Saved choices are stored as floats, where 1 selects the non-default option.
  /// </summary>
  void Start()
  {
    radarSize = RadarSize.Large;
    aSDESize = ASDESize.Large;

    GameManager.busyness = 5f;
    GameManager.aircraftLabelSetting = AicraftLabelSetting.alwaysOn;
    GameManager.swipeDirection = SwipeDirection.normal;
    GameManager.towerHeight = 0.5f;
    GameManager.weather = Weather.sun;
    GameManager.madTweetsOn = true;
    GameManager.musicVol = 0.5f;
    GameManager.soundsVol = 0.5f;
    GameManager.voicesVol = 0.5f;
    Main.controlRoom = ControlRoom.off;

    //do this the first time the player launches after control room is implemented
    if (PlayerPrefs.GetInt("setControlRoomToOff") != 1)
    {
      PlayerPrefs.SetFloat("controlRoom", 1);
      PlayerPrefs.SetInt("setControlRoomToOff", 1);
    }

    if (PlayerPrefs.GetInt("settingsHaveBeenSaved") == 1)
    {
      // In buildingTraffic mode the saved traffic rate is ignored and busyness stays at 5.
      if (GameManager.gameMode != GameMode.buildingTraffic)
      {
        GameManager.busyness = PlayerPrefs.GetFloat("trafficRate");
      }
      if (PlayerPrefs.GetFloat("aircraftTags") == 1)
      {
        GameManager.aircraftLabelSetting = AicraftLabelSetting.alwaysOn;
      }
      else
      {
        GameManager.aircraftLabelSetting = AicraftLabelSetting.clickOn;
      }
      if (PlayerPrefs.GetFloat("swipeDirection") == 1)
      {
        GameManager.swipeDirection = SwipeDirection.reverse;
      }
      else
      {
        GameManager.swipeDirection = SwipeDirection.normal;
      }
      GameManager.towerHeight = PlayerPrefs.GetFloat("towerHeight");
      if (PlayerPrefs.GetFloat("weather") == 1)
      {
        GameManager.weather = Weather.rain;
      }
      else
      {
        GameManager.weather = Weather.sun;
      }
      // This mapping is reversed: a stored 0 means the control room is on.
      if (PlayerPrefs.GetFloat("controlRoom") == 0)
      {
        controlRoom = ControlRoom.on;
      }
      else
      {
        controlRoom = ControlRoom.off;
      }
      // Also reversed: a stored 1 turns the tweet comments off.
      if (PlayerPrefs.GetFloat("tweetComments") == 1)
      {
        GameManager.madTweetsOn = false;
      }
      else
      {
        GameManager.madTweetsOn = true;
      }
      GameManager.musicVol = PlayerPrefs.GetFloat("musicVolume");
      GameManager.soundsVol = PlayerPrefs.GetFloat("soundsVolume");
      GameManager.voicesVol = PlayerPrefs.GetFloat("voicesVolume");
    }



    // GameObject.Find only locates active objects, so every panel must be active when the scene
    // starts. Each one is found and then hidden, and the reference is kept because Find could not
    // locate it again once it is inactive.
    Panel_Inbound = GameObject.Find("Panel_Inbound");
    Panel_Inbound.SetActive(false);
    Panel_FinalApproach = GameObject.Find("Panel_FinalApproach");
    Panel_FinalApproach.SetActive(false);
    Panel_GoAround = GameObject.Find("Panel_GoAround");
    Panel_GoAround.SetActive(false);
    Panel_RunwayChange = GameObject.Find("Panel_RunwayChange");
    Panel_RunwayChange.SetActive(false);
    Panel_LandingRoll = GameObject.Find("Panel_LandingRoll");
    Panel_LandingRoll.SetActive(false);
    Panel_TaxiIn = GameObject.Find("Panel_TaxiIn");
    Panel_TaxiIn.SetActive(false);
    Panel_Loading = GameObject.Find("Panel_Loading");
    Panel_Loading.SetActive(false);
    Panel_RequestingTaxi = GameObject.Find("Panel_RequestingTaxi");
    Panel_RequestingTaxi.SetActive(false);
    Panel_TaxiOut = GameObject.Find("Panel_TaxiOut");
    Panel_TaxiOut.SetActive(false);
    Panel_TaxiShort = GameObject.Find("Panel_TaxiShort");
    Panel_TaxiShort.SetActive(false);
    Panel_PastHoldLine = GameObject.Find("Panel_PastHoldLine");
    Panel_PastHoldLine.SetActive(false);
    Panel_Takeoff = GameObject.Find("Panel_Takeoff");
    Panel_Takeoff.SetActive(false);
    Panel_Climbout = GameObject.Find("Panel_Climbout");
    Panel_Climbout.SetActive(false);

    // The scene needs objects named "Sun" and "RainPrefab". Rain starts at intensity 0 and gets
    // the main camera to render against.
    this.sun = GameObject.Find("Sun").GetComponent<UnityEngine.Light>();
    this.rain = GameObject.Find("RainPrefab").GetComponent<RainScript>();
    this.rain.RainIntensity = 0.0f;
    this.rain.Camera = Camera.main;
  }

  /// <summary>
  /// Panel placement: Y is 70% of screen height, and X depends on which band rightClickX falls in.
  /// For a 1000 px wide screen, a click at 200 gives X 500, 400 gives 670, 600 gives 330, and 800
  /// gives 500. The position is only applied when openOnRightClick is true.
  /// </summary>
  public void openAircraftPanel(GameObject activePlane, bool openOnRightClick = false, float rightClickX = 400f, float rightClickY = 300f)
  {
    if (activeAirport.replaying)
      return;

    this.openOnRightClick = openOnRightClick;

    Vector2 panelPosition = new Vector2(0f, 0f);

    float newPanelX;
    float newPanelY;
    newPanelY = Screen.height * 0.7f;

    if (rightClickX < (Screen.width * 0.3f))
    {
      newPanelX = Screen.width * 0.5f;
    }
    else if (rightClickX < (Screen.width * 0.5f))
    {
      newPanelX = Screen.width * 0.67f;
    }
    else if (rightClickX < (Screen.width * 0.7f))
    {
      newPanelX = Screen.width * 0.33f;
    }
    else
    {
      newPanelX = Screen.width * 0.5f;
    }

    Vector2 newPanelPosition = new Vector2(newPanelX, newPanelY);

    // Rebuilt on every right-click open. Each panel's inner "Panel" child is reset to local zero
    // and its root moved to the computed point; transform.Find reaches these children even though
    // the panels are inactive.
    if (openOnRightClick)
    {
      listOfAllPanels = new List<GameObject>();
      GameObject[] temp =
      {
        Panel_Inbound, Panel_FinalApproach, Panel_GoAround, Panel_RunwayChange,
        Panel_LandingRoll, Panel_TaxiIn, Panel_Loading, Panel_RequestingTaxi,
        Panel_TaxiOut, Panel_TaxiShort, Panel_PastHoldLine, Panel_Takeoff, Panel_Climbout
      };
      listOfAllPanels.AddRange(temp);
      for (int i = 0; i < listOfAllPanels.Count; i++)
      {
        listOfAllPanels[i].transform.Find("Panel").transform.localPosition = panelPosition;
        listOfAllPanels[i].transform.position = newPanelPosition;
      }
    }

    // The aircraft is marked selected and its tag turned green before the panelIsOpen check.
    // Clicking a second aircraft while a panel is open therefore highlights it but opens no new
    // panel.
    activePlane.GetComponent<Aircraft>().planeIsSelected = true;
    activePlane.GetComponent<Aircraft>().aircraftLabel.transform.Find("DataTagPanel/SuperText").GetComponent<Text>().color = Color.green;

    if (panelIsOpen)
      return;
    panelIsOpen = true;

    FlightPhase flightPhase;
    flightPhase = activePlane.GetComponent<Aircraft>().flightPhase;

    // From here the aircraft counts as the open one. In clickOn label mode its label is shown
    // until closeAircraftPanel hides it again.
    aircraftWithOpenPanel = null;
    aircraftWithOpenPanel = activePlane.GetComponent<Aircraft>();

    Aircraft aircraftScript = activePlane.GetComponent<Aircraft>();

    if (aircraftWithOpenPanel != null &&
        GameManager.aircraftLabelSetting == AicraftLabelSetting.clickOn)
      aircraftWithOpenPanel.aircraftLabel.SetActive(true);

    // Each phase turns on its panel before calling GameObject.Find on that panel's children,
    // because Find cannot see them while the panel is inactive. A phase without a case shows no
    // panel, yet panelIsOpen stays true.
    switch (flightPhase)
    {
      // downWind and baseLeg share Panel_Inbound. Both speed buttons are re-enabled, then the one
      // matching the current speedAdjustment is disabled so the same instruction cannot be given
      // twice.
      case FlightPhase.downWind:
        Panel_Inbound.SetActive(true);

        SetAircraftProperties.setRunwayChangeButtons(aircraftScript);
        GameObject.Find("Panel_Inbound/Panel/Faster").GetComponent<Button>().interactable = true;
        GameObject.Find("Panel_Inbound/Panel/Slower").GetComponent<Button>().interactable = true;
        // KingstonJamaica and Vancouver get no Change Runway button on this panel.
        if ((GameManager.airport == Airport.KingstonJamaica) ||
            (GameManager.airport == Airport.Vancouver))
        {
          Panel_Inbound.transform.Find("Panel/Change Runway").gameObject.SetActive(false);
        }

        switch (aircraftScript.speedAdjustment)
        {
          case SpeedAdjustment.faster:
            GameObject.Find("Panel_Inbound/Panel/Faster").GetComponent<Button>().interactable = false;
            break;
          case SpeedAdjustment.slower:
            GameObject.Find("Panel_Inbound/Panel/Slower").GetComponent<Button>().interactable = false;
            break;
        }
        tempText = GameObject.Find("Panel_Inbound/Panel/Image/Text").GetComponent<Text>();
        tempText.text = aircraftScript.panelContent;
        break;
      case FlightPhase.baseLeg:
        SetAircraftProperties.setRunwayChangeButtons(aircraftScript);
        Panel_Inbound.SetActive(true);
        GameObject.Find("Panel_Inbound/Panel/Faster").GetComponent<Button>().interactable = true;
        GameObject.Find("Panel_Inbound/Panel/Slower").GetComponent<Button>().interactable = true;
        if ((GameManager.airport == Airport.KingstonJamaica) ||
            (GameManager.airport == Airport.Vancouver))
        {
          Panel_Inbound.transform.Find("Panel/Change Runway").gameObject.SetActive(false);
        }

        switch (aircraftScript.speedAdjustment)
        {
          case SpeedAdjustment.faster:
            GameObject.Find("Panel_Inbound/Panel/Faster").GetComponent<Button>().interactable = false;
            break;
          case SpeedAdjustment.slower:
            GameObject.Find("Panel_Inbound/Panel/Slower").GetComponent<Button>().interactable = false;
            break;
        }
        tempText = GameObject.Find("Panel_Inbound/Panel/Image/Text").GetComponent<Text>();
        tempText.text = aircraftScript.panelContent;
        break;
      case FlightPhase.final:
        SetAircraftProperties.setRunwayChangeButtons(aircraftScript);
        Panel_FinalApproach.SetActive(true);
        GameObject.Find("Panel_FinalApproach/Panel/Faster").GetComponent<Button>().interactable = true;
        GameObject.Find("Panel_FinalApproach/Panel/Slower").GetComponent<Button>().interactable = true;

        switch (aircraftScript.speedAdjustment)
        {
          case SpeedAdjustment.faster:
            GameObject.Find("Panel_FinalApproach/Panel/Faster").GetComponent<Button>().interactable = false;
            break;
          case SpeedAdjustment.slower:
            GameObject.Find("Panel_FinalApproach/Panel/Slower").GetComponent<Button>().interactable = false;
            break;
        }
        tempText = GameObject.Find("Panel_FinalApproach/Panel/Image/Text").GetComponent<Text>();
        tempText.text = aircraftScript.panelContent;
        break;
      // flare and landingRoll share one panel. ExpediteOff is disabled once the aircraft is
      // already expediting.
      case FlightPhase.flare:
      case FlightPhase.landingRoll:
        Panel_LandingRoll.SetActive(true);
        tempText = GameObject.Find("Panel_LandingRoll/Panel/Image/Text").GetComponent<Text>();
        GameObject.Find("Panel_LandingRoll/Panel/ExpediteOff").GetComponent<Button>().interactable = true;
        if (aircraftScript.expeditingOff)
        {
          GameObject.Find("Panel_LandingRoll/Panel/ExpediteOff").GetComponent<Button>().interactable = false;
        }
        tempText.text = aircraftScript.panelContent;
        break;
      // The traffic-jam marker is hidden first, then shown if either check passes. Both checks
      // need the aircraft to be giving way and to have a nonzero gate. They then look at the
      // aircraft in aircraftScriptList at index stopForTraffic: the first passes if its gate is
      // nonzero, the second if it is not in taxiIn.
      case FlightPhase.taxiIn:
        Panel_TaxiIn.SetActive(true);
        tempText = GameObject.Find("Panel_TaxiIn/Panel/Image/Text").GetComponent<Text>();
        Panel_TaxiIn.transform.Find("Panel/trafficJam").gameObject.SetActive(false);
        tempText.text = aircraftScript.panelContent;

        if (aircraftScript.givingWay &&
            aircraftScript.gate != 0 &&
            //make sure to check for a rare bug where aircraft.stopForTraffic is set to zero
            aircraftScript.airportScript.aircraftScriptList[aircraftScript.stopForTraffic].gate != 0)
        {
          Panel_TaxiIn.transform.Find("Panel/trafficJam").gameObject.SetActive(true);
        }
        if (aircraftScript.givingWay &&
           aircraftScript.gate != 0 &&
           //make sure to check for a rare bug where aircraft.stopForTraffic is set to zero
           aircraftScript.airportScript.aircraftScriptList[aircraftScript.stopForTraffic].flightPhase != FlightPhase.taxiIn)
        {
          Panel_TaxiIn.transform.Find("Panel/trafficJam").gameObject.SetActive(true);
        }
        break;
      case FlightPhase.loading:
        Panel_Loading.SetActive(true);
        tempText = GameObject.Find("Panel_Loading/Panel/Image/Text").GetComponent<Text>();
        tempText.text = aircraftScript.panelContent;
        break;
      case FlightPhase.requestingTaxi:
        requestingTaxi(aircraftScript);
        break;
      case FlightPhase.goAround:
        SetAircraftProperties.setRunwayChangeButtons(aircraftScript);
        Panel_GoAround.SetActive(true);
        tempText = GameObject.Find("Panel_GoAround/Panel/Image/Text").GetComponent<Text>();
        tempText.text = aircraftScript.panelContent;
        break;
      // How many runway button labels get filled depends on the airport: one for KingstonJamaica
      // and Vancouver, two for LosAngeles, four for the other listed airports. An airport not
      // listed here gets no labels.
      case FlightPhase.runwayChange:
        SetAircraftProperties.setRunwayChangeButtons(aircraftScript);
        Panel_RunwayChange.SetActive(true);
        tempText = GameObject.Find("Panel_RunwayChange/Panel/Image/Text").GetComponent<Text>();
        tempText.text = aircraftScript.panelContent;
        switch (GameManager.airport)
        {
          case Airport.KingstonJamaica:
          case Airport.Vancouver:
            GameObject.Find("Panel_RunwayChange/Panel/runwayA/Text").GetComponent<Text>().text = aircraftScript.buttonAContent;
            break;
          case Airport.TorontoIsland:
          case Airport.RockyMountain:
          case Airport.LaGuardia:
          case Airport.Castlegar:
          case Airport.Boston:
            GameObject.Find("Panel_RunwayChange/Panel/runwayA/Text").GetComponent<Text>().text = aircraftScript.buttonAContent;
            GameObject.Find("Panel_RunwayChange/Panel/runwayB/Text").GetComponent<Text>().text = aircraftScript.buttonBContent;
            GameObject.Find("Panel_RunwayChange/Panel/runwayC/Text").GetComponent<Text>().text = aircraftScript.buttonCContent;
            GameObject.Find("Panel_RunwayChange/Panel/runwayD/Text").GetComponent<Text>().text = aircraftScript.buttonDContent;
            break;
          case Airport.LosAngeles:
            GameObject.Find("Panel_RunwayChange/Panel/runwayA/Text").GetComponent<Text>().text = aircraftScript.buttonAContent;
            GameObject.Find("Panel_RunwayChange/Panel/runwayB/Text").GetComponent<Text>().text = aircraftScript.buttonBContent;
            break;
        }
        break;
      // While the aircraft has a path and none of its twelve pushback stops has expired, it still
      // counts as requesting taxi, so the requesting-taxi panel is shown instead. The inner break
      // leaves the switch. Vancouver and KingstonJamaica skip this and always get Panel_TaxiOut.
      case FlightPhase.taxiOut:
        if (aircraftScript.aircraftPath != null)
        {
          if (!aircraftScript.aircraftPath.pushbackStop1.expired &&
            !aircraftScript.aircraftPath.pushbackStop2.expired &&
            !aircraftScript.aircraftPath.pushbackStop3.expired &&
            !aircraftScript.aircraftPath.pushbackStop4.expired &&
            !aircraftScript.aircraftPath.pushbackStop5.expired &&
            !aircraftScript.aircraftPath.pushbackStop6.expired &&
            !aircraftScript.aircraftPath.pushbackStop7.expired &&
            !aircraftScript.aircraftPath.pushbackStop8.expired &&
            !aircraftScript.aircraftPath.pushbackStop9.expired &&
            !aircraftScript.aircraftPath.pushbackStop10.expired &&
            !aircraftScript.aircraftPath.pushbackStop11.expired &&
            !aircraftScript.aircraftPath.pushbackStop12.expired)
          {
            if ((GameManager.airport != Airport.Vancouver) &&
                (GameManager.airport != Airport.KingstonJamaica))
            {
              requestingTaxi(aircraftScript);
              break;
            }
          }
        }

        Panel_TaxiOut.SetActive(true);
        tempText = GameObject.Find("Panel_TaxiOut/Panel/Image/Text").GetComponent<Text>();
        tempText.text = aircraftScript.panelContent;
        GameObject.Find("Panel_TaxiOut/Panel/HoldShort").GetComponent<Button>().interactable = true;
        GameObject.Find("Panel_TaxiOut/Panel/LineUp").GetComponent<Button>().interactable = true;
        GameObject.Find("Panel_TaxiOut/Panel/TakeOff").GetComponent<Button>().interactable = true;
        GameObject.Find("Panel_TaxiOut/Panel/iTakeOff").GetComponent<Button>().interactable = true;
        GameObject.Find("Panel_TaxiOut/Panel/TakeOff").GetComponent<Button>().interactable = true;

        // The button for the instruction already given is disabled. A takeoff clearance disables
        // iTakeOff when it was immediate, and TakeOff otherwise.
        switch (aircraftScript.instruction)
        {
          case Instruction.holdShort:
            GameObject.Find("Panel_TaxiOut/Panel/HoldShort").GetComponent<Button>().interactable = false;
            break;
          case Instruction.lineUp:
            GameObject.Find("Panel_TaxiOut/Panel/LineUp").GetComponent<Button>().interactable = false;
            break;
          case Instruction.takeoff:
            if (aircraftScript.immediateTakeoffAssigned)
            {
              GameObject.Find("Panel_TaxiOut/Panel/iTakeOff").GetComponent<Button>().interactable = false;
            }
            else
            {
              GameObject.Find("Panel_TaxiOut/Panel/TakeOff").GetComponent<Button>().interactable = false;
            }
            break;
        }
        break;
      case FlightPhase.taxiShort:
        // crossTwice is looked up with null checks, since transform.Find returns null when the
        // child is missing. It is shown first, then hidden unless a double crossing is offered and
        // not yet assigned.
        if (Panel_TaxiShort.transform.Find("Panel/crossTwice") != null)
        {
          Panel_TaxiShort.transform.Find("Panel/crossTwice").gameObject.SetActive(true);
        }
        if (!aircraftScript.offerCrossTwice || aircraftScript.crossTwice)
        {
          if (Panel_TaxiShort.transform.Find("Panel/crossTwice") != null)
          {
            Panel_TaxiShort.transform.Find("Panel/crossTwice").gameObject.SetActive(false);
          }
        }
        // When a backtrack is requested, the cross button's label is changed to BACKTRACK.
        if (aircraftScript.requestBacktrack)
        {
          Panel_TaxiShort.transform.Find("Panel/cross/Text").GetComponent<Text>().text = "BACKTRACK";
        }
        if (aircraftScript.aircraftPath != null)
        {
          // The pushback redirect here applies only to departures. Arrivals holding short always
          // get Panel_TaxiShort.
          if (aircraftScript.arrivalOrDeparture == ArrivalOrDeparture.departure)
          {
            if (!aircraftScript.aircraftPath.pushbackStop1.expired &&
              !aircraftScript.aircraftPath.pushbackStop2.expired &&
              !aircraftScript.aircraftPath.pushbackStop3.expired &&
              !aircraftScript.aircraftPath.pushbackStop4.expired &&
              !aircraftScript.aircraftPath.pushbackStop5.expired &&
              !aircraftScript.aircraftPath.pushbackStop6.expired &&
              !aircraftScript.aircraftPath.pushbackStop7.expired &&
              !aircraftScript.aircraftPath.pushbackStop8.expired &&
              !aircraftScript.aircraftPath.pushbackStop9.expired &&
              !aircraftScript.aircraftPath.pushbackStop10.expired &&
              !aircraftScript.aircraftPath.pushbackStop11.expired &&
              !aircraftScript.aircraftPath.pushbackStop12.expired)
            {
              if ((GameManager.airport != Airport.Vancouver) &&
                  (GameManager.airport != Airport.KingstonJamaica))
              {
                requestingTaxi(aircraftScript);
                break;
              }
            }
          }
        }

        Panel_TaxiShort.SetActive(true);
        tempText = GameObject.Find("Panel_TaxiShort/Panel/Image/Text").GetComponent<Text>();
        tempText.text = aircraftScript.panelContent;
        break;
      case FlightPhase.pastHoldLine:
        Panel_PastHoldLine.SetActive(true);
        tempText = GameObject.Find("Panel_PastHoldLine/Panel/Image/Text").GetComponent<Text>();
        tempText.text = aircraftScript.panelContent;
        GameObject.Find("Panel_PastHoldLine/Panel/LineUp").GetComponent<Button>().interactable = true;
        GameObject.Find("Panel_PastHoldLine/Panel/TakeOff").GetComponent<Button>().interactable = true;

        // Same rule as taxiOut: the button for the current instruction is disabled.
        switch (aircraftScript.instruction)
        {
          case Instruction.lineUp:
            GameObject.Find("Panel_PastHoldLine/Panel/LineUp").GetComponent<Button>().interactable = false;
            break;
          case Instruction.takeoff:
            GameObject.Find("Panel_PastHoldLine/Panel/TakeOff").GetComponent<Button>().interactable = false;
            break;
        }
        break;
      case FlightPhase.takeoff:
        Panel_Takeoff.SetActive(true);
        tempText = GameObject.Find("Panel_Takeoff/Panel/Image/Text").GetComponent<Text>();
        tempText.text = aircraftScript.panelContent;
        GameObject.Find("Panel_Takeoff/Panel/Abort").GetComponent<Button>().interactable = true;
        // Abort is only possible up to a speed of 110. For example, 110 leaves it enabled and 111
        // disables it.
        if (aircraftScript.speed > 110)
        {
          GameObject.Find("Panel_Takeoff/Panel/Abort").GetComponent<Button>().interactable = false;
        }
        break;
      case FlightPhase.rotate:
      case FlightPhase.climbout:
        Panel_Climbout.SetActive(true);
        tempText = GameObject.Find("Panel_Climbout/Panel/Image/Text").GetComponent<Text>();
        tempText.text = aircraftScript.panelContent;
        break;
    }
  }

  /// <summary>
  /// Used by the requestingTaxi phase, and by taxiOut and taxiShort when the aircraft is still in
  /// pushback. SetAircraftProperties sets the buttons first, then the panel is shown and labelled
  /// per airport, following the same one, two or four label rule as runwayChange.
  /// </summary>
  void requestingTaxi(Aircraft aircraftScript)
  {
    SetAircraftProperties.setRequestingTaxiButtons(aircraftScript);
    Panel_RequestingTaxi.SetActive(true);
    tempText = GameObject.Find("Panel_RequestingTaxi/Panel/Image/Text").GetComponent<Text>();
    tempText.text = aircraftScript.panelContent;
    switch (GameManager.airport)
    {
      case Airport.KingstonJamaica:
      case Airport.Vancouver:
        GameObject.Find("Panel_RequestingTaxi/Panel/runwayA/Text").GetComponent<Text>().text = aircraftScript.buttonAContent;
        break;
      case Airport.TorontoIsland:
      case Airport.RockyMountain:
      case Airport.LaGuardia:
      case Airport.Castlegar:
      case Airport.Boston:
        GameObject.Find("Panel_RequestingTaxi/Panel/runwayA/Text").GetComponent<Text>().text = aircraftScript.buttonAContent;
        GameObject.Find("Panel_RequestingTaxi/Panel/runwayB/Text").GetComponent<Text>().text = aircraftScript.buttonBContent;
        GameObject.Find("Panel_RequestingTaxi/Panel/runwayC/Text").GetComponent<Text>().text = aircraftScript.buttonCContent;
        GameObject.Find("Panel_RequestingTaxi/Panel/runwayD/Text").GetComponent<Text>().text = aircraftScript.buttonDContent;
        break;
      case Airport.LosAngeles:
        GameObject.Find("Panel_RequestingTaxi/Panel/runwayA/Text").GetComponent<Text>().text = aircraftScript.buttonAContent;
        GameObject.Find("Panel_RequestingTaxi/Panel/runwayB/Text").GetComponent<Text>().text = aircraftScript.buttonBContent;
        break;
    }
  }

  /// <summary>
  /// Undoes openAircraftPanel: hides the click-on label, turns the tag back to white, deselects the
  /// aircraft and hides all thirteen panels. openedPanelByRadar is reset as well.
  /// </summary>
  public void closeAircraftPanel()
  {
    openedPanelByRadar = false;
    if (aircraftWithOpenPanel != null &&
        GameManager.aircraftLabelSetting == AicraftLabelSetting.clickOn)
      aircraftWithOpenPanel.aircraftLabel.SetActive(false);

    if (aircraftWithOpenPanel != null)
    {
      aircraftWithOpenPanel.aircraftLabel.transform.Find("DataTagPanel/SuperText").GetComponent<Text>().color = Color.white;
      aircraftWithOpenPanel.GetComponent<Aircraft>().planeIsSelected = false;
    }
    aircraftWithOpenPanel = null;
    Panel_Inbound.SetActive(false);
    Panel_FinalApproach.SetActive(false);
    Panel_GoAround.SetActive(false);
    Panel_RunwayChange.SetActive(false);
    Panel_LandingRoll.SetActive(false);
    Panel_TaxiIn.SetActive(false);
    Panel_Loading.SetActive(false);
    Panel_RequestingTaxi.SetActive(false);
    Panel_TaxiOut.SetActive(false);
    Panel_TaxiShort.SetActive(false);
    Panel_PastHoldLine.SetActive(false);
    Panel_Takeoff.SetActive(false);
    Panel_Climbout.SetActive(false);

    // panelIsOpen stays true for 0.125 s after closing, so openAircraftPanel stops early during
    // that window. The string must match the method name setPanelIsOpenFalse.
    Invoke("setPanelIsOpenFalse", 0.125f);

    // Only a right-click open built listOfAllPanels, so only then is it cleared and set to null.
    if (openOnRightClick)
    {
      listOfAllPanels.Clear();
      listOfAllPanels = null;
      openOnRightClick = false;
    }
  }

  /// <summary>
  /// Does nothing unless a panel is open and it belongs to the aircraft given, matched by arrayPos.
  /// A match closes the panel and schedules a reopen after 0.125 s.
  /// </summary>
  public void refreshPanel(GameObject aircraftToRefresh)
  {
    if (!panelIsOpen)
      return;
    Aircraft aircraftScript = aircraftToRefresh.GetComponent<Aircraft>();
    if (aircraftWithOpenPanel != null)
    {
      //only close and reopen panel's for the same aircraft
      if (aircraftWithOpenPanel.arrayPos != aircraftScript.arrayPos)
        return;
      aircraftWithPanelToBeRefreshed = aircraftWithOpenPanel.gameObject;
      closeAircraftPanel();
      // The reopen only fills a panel if setPanelIsOpenFalse, which closeAircraftPanel scheduled
      // with the same 0.125 s delay, has already cleared panelIsOpen.
      Invoke("refreshPanelAfterDelay", 0.125f);
    }
  }
  void refreshPanelAfterDelay()
  {
    // Reopens with default arguments, so openOnRightClick is false and the panels keep their
    // earlier position.
    openAircraftPanel(aircraftWithPanelToBeRefreshed);
  }
  void setPanelIsOpenFalse()
  {
    // Ends the 0.125 s lockout that closeAircraftPanel starts, so openAircraftPanel can open
    // panels again.
    panelIsOpen = false;
  }
}
