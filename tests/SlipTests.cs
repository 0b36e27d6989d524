/*
 * Each test sets up just enough of the game to check one rule: move100 best times, departure
 * emergencies, aircraft panel children, the stored control room setting, the move100 board and the
 * remembered new-game notice. Setups use bare GameObjects, a scene built by a loader hook, or a
 * started Player with its web server. The constructor resets the engine, PlayerPrefs and the
 * static GameManager fields, so every test starts alike.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using DigitalRuby.RainMaker;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>Rules that slips in the code once broke: each test fails if its slip comes back.</summary>
public class SlipTests
{
    /// <summary>
    /// GameManager fields are static and outlive a test instance, so they are reset here; xUnit
    /// builds a new instance for each test.
    /// </summary>
    public SlipTests()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        GameManager.emergencyInEffect = false;
        GameManager.airport = Airport.KingstonJamaica;
    }

    [Fact]
    public void SaveScoreKeepsTheFastestMove100TimeInvertedAtEveryAirportOnlyFromAHundredMovements()
    {
        GameManager.gameMode = GameMode.move100;
        // Takeoffs stay at 0 so the landings alone decide whether a run counts; the 200 s run has
        // only 99.
        Stats.sessionTakeoffs = 0;
        var keys = new[] { (Airport.Boston, "boston_m100"), (Airport.LosAngeles, "losangeles_m100"), (Airport.Castlegar, "castlegar_m100"),
            (Airport.KingstonJamaica, "kingston_m100"), (Airport.LaGuardia, "newyork_m100"), (Airport.RockyMountain, "rockymt_m100"),
            (Airport.TorontoIsland, "ontario_m100"), (Airport.Vancouver, "vancouver_m100") };
        foreach (var (airport, key) in keys)
        {
            GameManager.airport = airport;
            foreach (var (seconds, landings) in new[] { (200f, 99), (300f, 100), (400f, 100) })
            {
                Stats.sessionTimeElapsed = seconds;
                Stats.sessionLandings = landings;
                GameManager.saveScore();
            }
            // Times are stored inverted as 100000 minus seconds, so a higher value is a faster
            // run. The 300 s run gives 99700, which the later 400 s run (99600) must not replace.
            // The quicker 200 s run with 99 landings must never appear.
            Assert.Equal(100000f - 300f, PlayerPrefs.GetFloat(key));
        }
    }

    [Fact]
    public void OnlyADepartureWithAListedEmergencySetsItUpAtTheDepartureTurn()
    {
        var airport = new GameObject("airport").AddComponent<KingstonJamaica>();
        airport.emergency = airport.gameObject.AddComponent<Emergency>();
        airport.emergency.init(airport);
        airport.trafficRateHeaderText = new GameObject("trafficRateHeaderText").AddComponent<Text>();

        // Without an emergency the departure turn still expires, but the global emergency flag
        // stays off.
        AircraftPath plain = Departure(airport);
        plain.waypointEventsHitTest();
        Assert.True(plain.departureTurn.expired);
        Assert.False(GameManager.emergencyInEffect);

        // A birdstrike is set on the aircraft and on the airport's Emergency, which points back at
        // this aircraft. That must raise both flags and put EMR on the label.
        AircraftPath struck = Departure(airport);
        struck.aircraft.currentEmergency = airport.emergency.emergencyType = EmergencyType.birdstrike;
        airport.emergency.aircraftScript = struck.aircraft;
        struck.aircraft.aircraftLabelEmrText = new GameObject("emr").AddComponent<Text>();
        struck.waypointEventsHitTest();
        Assert.True(GameManager.emergencyInEffect);
        Assert.True(struck.aircraft.emergencyInEffect);
        Assert.Equal("EMR", struck.aircraft.aircraftLabelEmrText.text);
    }

    /// <summary>
    /// Builds a departure carrying a plain AircraftPath with the departure turn at the origin,
    /// where a new GameObject stands. The plain case's expired turn shows that the first hit test
    /// reaches it.
    /// </summary>
    static AircraftPath Departure(AirportScript airport)
    {
        var go = new GameObject("departure");
        var aircraft = go.AddComponent<Aircraft>();
        aircraft.arrivalOrDeparture = ArrivalOrDeparture.departure;
        aircraft.airportScript = airport;
        var path = go.AddComponent<AircraftPath>();
        path.aircraft = aircraft;
        path.departureTurn = new Waypoint(0f, 0f, 0f, "departureTurn");
        return path;
    }

    [Fact]
    public void AircraftPanelsShowAndHideTheirInactiveChildrenOnEveryOpening()
    {
        Main main = MainWithPanels();
        Aircraft plane = PanelPlane();

        // inbound at Kingston: Change Runway hidden, on the second opening too
        plane.flightPhase = FlightPhase.downWind;
        for (int i = 0; i < 2; i++)
        {
            Reopen(main, plane);
            Assert.False(main.Panel_Inbound.transform.Find("Panel/Change Runway").gameObject.activeSelf);
        }

        // taxi-in giving way to traffic bound for a gate: traffic jam shown each time, else hidden
        var other = new GameObject("other").AddComponent<Aircraft>();
        // Disabled, like the plane, so neither runs its own per-frame logic while Reopen steps the
        // engine. It only has to sit in the airport's list, bound for a different gate.
        other.enabled = false;
        other.gate = 2;
        main.activeAirport.aircraftScriptList.Add(other);
        plane.flightPhase = FlightPhase.taxiIn;
        plane.givingWay = true;
        plane.gate = 1;
        // Any stopForTraffic other than -1 marks the aircraft as held; together with givingWay,
        // this is the case that shows trafficJam.
        plane.stopForTraffic = 0;
        GameObject trafficJam = main.Panel_TaxiIn.transform.Find("Panel/trafficJam").gameObject;
        Reopen(main, plane);
        Assert.True(trafficJam.activeSelf);
        Reopen(main, plane);
        Assert.True(trafficJam.activeSelf);
        plane.givingWay = false;
        Reopen(main, plane);
        Assert.False(trafficJam.activeSelf);

        // taxi short: cross twice only while offered and not chosen; backtrack relabels cross
        plane.flightPhase = FlightPhase.taxiShort;
        GameObject crossTwice = main.Panel_TaxiShort.transform.Find("Panel/crossTwice").gameObject;
        // Offered and already chosen, crossTwice is hidden; after crossTwice is cleared, it shows
        // on the next opening.
        plane.offerCrossTwice = true;
        plane.crossTwice = true;
        Reopen(main, plane);
        Assert.False(crossTwice.activeSelf);
        plane.crossTwice = false;
        plane.requestBacktrack = true;
        Reopen(main, plane);
        Assert.True(crossTwice.activeSelf);
        Assert.Equal("BACKTRACK", main.Panel_TaxiShort.transform.Find("Panel/cross/Text").GetComponent<Text>().text);
        Assert.Equal(0, Engine.ExceptionCount);
    }

    [Fact]
    public void MainReadsTheStoredControlRoomAsSettingsStoresIt()
    {
        // Marks settings as saved so that the stored controlRoom value is what Main reads.
        PlayerPrefs.SetInt("settingsHaveBeenSaved", 1);
        // The slider maps inverted: 1 reads as off and 0 as on. Main.controlRoom is static and set
        // as the scene is built, so each case builds a fresh scene.
        foreach (var (slider, expected) in new[] { (1f, ControlRoom.off), (0f, ControlRoom.on) })
        {
            PlayerPrefs.SetFloat("controlRoom", slider);
            MainWithPanels();
            Assert.Equal(expected, Main.controlRoom);
        }
    }

    /// <summary>A scene of Main and the panels, sun and rain its Start finds.</summary>
    static Main MainWithPanels()
    {
        // Runs when Engine.LoadScene is called and creates objects at the hierarchy paths the
        // tests look up: a header Text for each of the thirteen panels, the Faster and Slower
        // buttons, the children the panel test toggles, and the Sun and rain objects.
        Engine.SceneLoader = name =>
        {
            foreach (string p in new[] { "Inbound", "FinalApproach", "GoAround", "RunwayChange", "LandingRoll", "TaxiIn", "Loading",
                "RequestingTaxi", "TaxiOut", "TaxiShort", "PastHoldLine", "Takeoff", "Climbout" })
                Scenes.UI("UI/Panels/Panel_" + p + "/Panel/Image/Text");
            foreach (string b in new[] { "Faster", "Slower" }) Scenes.UI("UI/Panels/Panel_Inbound/Panel/" + b).AddComponent<Button>();
            Scenes.UI("UI/Panels/Panel_Inbound/Panel/Change Runway");
            Scenes.UI("UI/Panels/Panel_TaxiIn/Panel/trafficJam");
            Scenes.UI("UI/Panels/Panel_TaxiShort/Panel/crossTwice");
            Scenes.UI("UI/Panels/Panel_TaxiShort/Panel/cross/Text");
            Scenes.Object("Sun").AddComponent<Light>();
            Scenes.Object("RainPrefab").AddComponent<RainScript>();
            Scenes.Script<AirportScript>("airport");
            Scenes.Script<Main>("main");
            Scenes.Build(name);
        };
        Engine.LoadScene("Slips");
        return GameObject.Find("main").GetComponent<Main>();
    }

    static Aircraft PanelPlane()
    {
        var plane = new GameObject("plane").AddComponent<Aircraft>();
        // Kept disabled so it holds whatever phase and flags the test sets.
        plane.enabled = false;
        plane.airportScript = GameObject.Find("airport").GetComponent<AirportScript>();
        // aircraftLabel is the grandparent object tag, with a Text at DataTagPanel/SuperText below
        // it.
        plane.aircraftLabel = Scenes.Object("tag/DataTagPanel/SuperText", true).AddComponent<Text>().transform.parent.parent.gameObject;
        return plane;
    }

    static void Reopen(Main main, Aircraft plane)
    {
        main.closeAircraftPanel();
        // The 0.2 s step runs frames with the panel closed, so each open is a separate opening.
        Engine.Step(0.2f);
        main.openAircraftPanel(plane.gameObject);
    }

    [Fact]
    public async Task Move100BoardShowsTheSubmittedTimes()
    {
        using var player = new Player();
        player.Start();
        PlayerPrefs.DeleteAll();
        using (var http = new HttpClient())
            await http.GetStringAsync("http://" + player.Server.Address
                + "/assets/amwe_scores/receiveData.php?levelmode=304&username=ace&score=99875&date=2024-01-01");
        GameManager.gameMode = GameMode.move100;
        SceneManager.LoadScene("HighScores");
        player.Wait(2f);
        // Move100 scores are stored inverted, as the first test checks, so 100000 − 99875 = 125 s,
        // shown as 2:05.
        Assert.Equal("2:05", Player.Find("score1").GetComponent<Text>().text);
        Assert.Equal(0, Engine.ExceptionCount);
    }

    [Fact]
    public void AClickedNewGameNoticeIsRememberedUnderTheKeyItIsCheckedBy()
    {
        // GetTempFileName creates the file, which is deleted so the first start finds no prefs;
        // finally restores the previous setting.
        string prefs = Path.GetTempFileName(), before = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");
        File.Delete(prefs);
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", prefs);
        try
        {
            using var player = new Player();
            int served = int.Parse(File.ReadAllText(Path.Combine(player.WebData, "tmp/am3d3_available/pcmac_available.php")));
            player.Start();
            player.Wait(1f);
            Assert.True(Player.Find("newGameNotification").activeSelf);
            player.Do("call:UIControl_Intro.buyNewGameInBrowser");
            player.Wait(1f);
            Assert.False(Player.Find("newGameNotification").activeSelf);
            // The click stores the served value under the key the startup check reads. Save writes
            // it to the file for the second Start.
            Assert.Equal(served, PlayerPrefs.GetInt("AM3D3_ad_clicked"));
            PlayerPrefs.Save();

            player.Start();
            player.Wait(1f);
            Assert.False(Player.Find("newGameNotification").activeSelf);
            Assert.Equal(0, Engine.ExceptionCount);
        }
        finally
        {
            Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", before);
            File.Delete(prefs);
        }
    }
}
