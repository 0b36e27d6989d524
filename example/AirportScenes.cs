// The airport scenes: what each holds, built on a made-up plain geometry (see Scenes.cs).
// One roster (Airport) builds what every airport scene holds: the tower camera with the airport
// script, the panels and texts looked up by name, the gates and their vehicles, the aircraft prefabs
// and the tag prefab; an AirportSpec gives an airport's own part: its aircraft prefabs, its gates and
// its route markers. The markers are the names that the Path_XX_* classes look up under each route
// group ("Arr_09/ld", "Dep_09/holdShortLine", "all/gateStop1"); a layout table places the ones a
// flight passes, and every other name the classes read stands off every route, where it never fires.
// Units and headings as the game reads them: heading 0 is +z, 90 is +x; circuits fly at 800.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DigitalRuby.RainMaker;

public static partial class Scenes
{
    static readonly Dictionary<string, Action> airportBuilders = new Dictionary<string, Action>
    {
        ["LondonCity"] = () => Airport(LondonCity),
    };

    /// <summary>What differs between airports.</summary>
    public class AirportSpec
    {
        /// <summary>The aircraft prefab fields of KingstonJamaica this airport's roster picks.</summary>
        public string[] Prefabs;
        /// <summary>Gate stands (x, z, heading), gate 1 first, where the airport script parks departures.</summary>
        public (float x, float z, float heading)[] Gates;
        /// <summary>The route groups and, per group, "marker x,z[,y]" entries separated by ';'.</summary>
        public Dictionary<string, string> Markers;
        /// <summary>The tower camera's place and yaw.</summary>
        public Vector3 Tower; public float TowerYaw;
    }

    // Runway 09/27 along the x axis (z = 0) from x = -850 to 1650; a parallel taxiway at z = -320;
    // the apron taxilane at z = -420 with the three gates south of it (the stands the airport script
    // parks at). Pattern A lands 09 from the west and departs 09; pattern B lands and departs 27.
    static readonly AirportSpec LondonCity = new AirportSpec
    {
        Prefabs = new[] { "B737", "B737max", "OriginalA320", "redA320", "blueDH8", "redDH8", "DH8C", "DH8C2", "GLF4", "SW4" },
        Gates = new[] { (-15.2f, -571.8f, 180f), (-199.2f, -572.5f, 180f), (-375.9f, -570.9f, 180f) },
        Tower = new Vector3(400f, 120f, -1900f), TowerYaw = 0f,
        Markers = new Dictionary<string, string>
        {
            ["all"] = "gateAlign1 -15,-420; gateAlign2 -199,-420; gateAlign3 -376,-420; gateStop1 -15,-572; gateStop2 -199,-572; gateStop3 -376,-572;" +
                      "pushbackStop1 -15,-400; pushbackStop2 -199,-400; pushbackStop3 -376,-400",
            ["Arr_09"] = "spawn_ld 3500,2400,800; spawn_rd 3500,-2400,800; spawn_lb -4300,5500,800; spawn_rb -4300,-5500,800;" +
                         "ld -1000,2400,800; lb -4300,2400,800; finalLb -4700,800,800; rd -1000,-2400,800; rb -4300,-2400,800; finalRb -4700,-800,800;" +
                         "final -3800,0; final2 -2800,0; final3 -1800,0; threshold -700,0; delayDeceleration -200,0; decelerateForExit 600,0; exit 1300,0;" +
                         "turn1 1550,-150; turn2 1450,-320; holdForOther3 1150,-320; pastHoldForOther3 1000,-320; makeAircraftATaxiIn 800,-320;" +
                         "turn3 600,-320; turn4 350,-320; turn5 250,-420; parkingQueue 150,-420; goAroundEndOfPath 5000,0",
            ["Dep_09"] = "turn1 -650,-420; holdShortLine -800,-200; pastHoldShortLine -800,-100; turnToLineUp -800,0; lineUp -650,0; accelerate -550,0;" +
                         "rotate_s 300,0; rotate_m 600,0; rotate_l 900,0; departureTurn 3000,0; endOfPath1 6500,700; endOfPath2 6500,-700",
            ["Arr_27"] = "spawn_ld -2700,-2400,800; spawn_rd -2700,2400,800; spawn_lb 5100,-5500,800; spawn_rb 5100,5500,800;" +
                         "ld 1800,-2400,800; lb 5100,-2400,800; finalLb 5500,-800,800; rd 1800,2400,800; rb 5100,2400,800; finalRb 5500,800,800;" +
                         "final 4600,0; final2 3600,0; final3 2600,0; threshold 1500,0; delayDeceleration 1000,0; decelerateForExit 200,0; exit -500,0;" +
                         "makeAircraftATaxiIn -650,-120; turn1 -650,-300; parkingQueue -600,-420; goAroundEndOfPath -4200,0",
            ["Dep_27"] = "turn1 150,-420; holdForOther3 300,-320; pastHoldForOther3 450,-320; turn2 900,-320; turn3 1300,-320; turn4 1450,-320;" +
                         "turn5 1600,-250; holdShortLine 1650,-170; pastHoldShortLine 1650,-90; turnToLineUp 1650,0; lineUp 1500,0; accelerate 1400,0;" +
                         "rotate_s 600,0; rotate_m 300,0; rotate_l 0,0; departureTurn -2200,0; endOfPath1 -5700,700; endOfPath2 -5700,-700",
        },
    };

    // The names the Path_XX_* classes look up under an arrival group, a departure group and "all".
    static readonly string[] ArrivalMarkers = ("spawn_ld spawn_rd spawn_lb spawn_rb ld lb finalLb rd rb finalRb final final2 final3 threshold delayDeceleration " +
        "decelerateForExit exit makeAircraftATaxiIn parkingQueue goAroundEndOfPath goAroundEndOfPath2 offerCrossTwice dontOfferCrossTwice cancelCrossTwice requestBacktrack " +
        "turn1 turn2 turn3 turn4 turn5 turn6 turn7 holdForOther1 pastHoldForOther1 holdForOther2 pastHoldForOther2 holdForOther3 pastHoldForOther3 holdForOther4 pastHoldForOther4").Split(' ');
    static readonly string[] DepartureMarkers = ("turn1 turn2 turn3 turn4 turn5 holdShortLine pastHoldShortLine turnToLineUp lineUp accelerate rotate_s rotate_m rotate_l " +
        "departureTurn endOfPath1 endOfPath2 offerCrossTwice dontOfferCrossTwice dontOfferCrossTwice2 cancelCrossTwice cancelCrossTwice2 changeArrowDirection1 " +
        "changeArrowDirectionDown holdForOther1 pastHoldForOther1 holdForOther2 pastHoldForOther2 holdForOther3 pastHoldForOther3 holdForOther4 pastHoldForOther4").Split(' ');
    static IEnumerable<string> AllMarkers(int gates) =>
        Enumerable.Range(1, gates).SelectMany(i => new[] { "gateAlign" + i, "gateStop" + i, "pushbackStop" + i });
    /// <summary>Where a marker that no route passes stands.</summary>
    static readonly Vector3 OffRoute = new Vector3(30000f, 0f, 30000f);

    // Objects looked up by name or path, with the components the code takes from them.
    static readonly string[] Lookups =
    {
        "Sun:Light", "RainPrefab:RainScript", "Terrain:Terrain", "aircraftParent", "Airport/Tower/radar", "Airport/towerCab",
        "windsock1:Wind", "windsock2:Wind", "radarCams/radarCam:Camera", "radarCams/ASDECam:Camera",
        "UI/Panels/TrafficRate/Panel/labelText:Text", "UI/Panels/achievementNotification/comment:Text", "UI/Panels/TrafficRate/Panel/trafficRateValueText:Text", "UI/Panels/Counter",
        "UI/Panels/Counter/counterLabelText:Text", "UI/Panels/Counter/counterValueText:Text", "UI/Panels/madTweets",
        "UI/Panels/Settings/Panel/TrafficRate", "UI/Panels/Settings/Panel/trafficRateText:Text", "UI/Panels/PopupPause", "UI/Panels/PopupQuit", "UI/Panels/PopupGameOver/Panel/ReplayButton",
        "UI/Panels/Panel_Toolbar/cameraSlider:Slider", "UI/Panels/Panel_Toolbar/sanitySlider:Slider", "UI/Panels/Panel_Toolbar/ScoreText:Text",
        "UI/Panels/Panel_Toolbar/LandingsText:Text", "UI/Panels/Panel_Toolbar/TakeoffsText:Text", "UI/Panels/Panel_Toolbar/MishapsText:Text",
        "UI/Panels/Panel_Toolbar/TimeElapsedText:Text", "UI/Panels/Panel_Toolbar/pauseButton:Button", "UI/Panels/Panel_Toolbar/playButton:Button",
        "UI/Panels/Panel_Toolbar/newRadarScreens/NewRadarPanel:NewRadarDisplay", "UI/Panels/Panel_Toolbar/newRadarScreens/NewAsdePanel:NewAsdeDisplay",
        "UI/Panels/Panel_Toolbar/newRadarScreens/radarOverlayDisplays",
        "UI/Panels/Panel_Inbound/Panel/Faster:Button", "UI/Panels/Panel_Inbound/Panel/Slower:Button", "UI/Panels/Panel_Inbound/Panel/Change Runway:Button",
        "UI/Panels/Panel_FinalApproach/Panel/Faster:Button", "UI/Panels/Panel_FinalApproach/Panel/Slower:Button",
        "UI/Panels/Panel_GoAround/Panel", "UI/Panels/Panel_LandingRoll/Panel/ExpediteOff:Button", "UI/Panels/Panel_TaxiIn/Panel/trafficJam:Button",
        "UI/Panels/Panel_Loading/Panel", "UI/Panels/Panel_RequestingTaxi/Panel/runwayA/Text", "UI/Panels/Panel_RunwayChange/Panel/runwayA/Text",
        "UI/Panels/Panel_TaxiOut/Panel/HoldShort:Button", "UI/Panels/Panel_TaxiOut/Panel/LineUp:Button", "UI/Panels/Panel_TaxiOut/Panel/TakeOff:Button",
        "UI/Panels/Panel_TaxiOut/Panel/iTakeOff:Button", "UI/Panels/Panel_TaxiShort/Panel/cross/Text", "UI/Panels/Panel_TaxiShort/Panel/crossTwice:Button",
        "UI/Panels/Panel_PastHoldLine/Panel/LineUp:Button", "UI/Panels/Panel_PastHoldLine/Panel/TakeOff:Button",
        "UI/Panels/Panel_Takeoff/Panel/Abort:Button", "UI/Panels/Panel_Climbout/Panel",
    };
    static readonly string[] Panels = { "Inbound", "FinalApproach", "GoAround", "RunwayChange", "LandingRoll", "TaxiIn", "Loading", "RequestingTaxi",
        "TaxiOut", "TaxiShort", "PastHoldLine", "Takeoff", "Climbout" };

    /// <summary>An object at a path with the named components ("a/b:Text,Button").</summary>
    static GameObject Make(string spec)
    {
        string[] parts = spec.Split(':');
        GameObject go = Object(parts[0], parts[0].StartsWith("UI/"));
        if (go.name == "Text" && go.GetComponent<Text>() == null) go.AddComponent<Text>();
        if (parts.Length > 1)
            foreach (string n in parts[1].Split(','))
            {
                Type t = new[] { typeof(Camera), typeof(Text), typeof(RainScript), typeof(GameManager) }
                    .Select(a => a.Assembly.GetTypes().FirstOrDefault(x => x.Name == n)).FirstOrDefault(x => x != null);
                if (go.GetComponent(t) == null) go.AddComponent(t);
            }
        return go;
    }

    static GameObject At(GameObject go, float x, float y, float z, float heading = 0f)
    {
        go.transform.position = new Vector3(x, y, z);
        go.transform.rotation = Quaternion.Euler(0f, heading, 0f);
        return go;
    }

    /// <summary>What every airport scene holds, with the airport's own part from the spec.</summary>
    static void Airport(AirportSpec spec)
    {
        Script<GateManager>("GateManager");
        Script<Main>("main");

        // Prefabs stand, active, under an inactive root: their copies come alive as in Unity.
        GameObject prefabs = Object("[prefabs]");
        prefabs.SetActive(false);

        GameObject tower = Object("Cameras/TowerCam");
        At(tower, spec.Tower.x, spec.Tower.y, spec.Tower.z, spec.TowerYaw);
        tower.tag = "MainCamera";
        tower.AddComponent<Camera>();
        for (int i = 0; i < 4; i++) tower.AddComponent<AudioSource>();
        tower.AddComponent<Sounds>();
        var airport = tower.AddComponent<KingstonJamaica>();
        tower.AddComponent<clickScript>();
        tower.AddComponent<AircraftPanel>();
        tower.AddComponent<CameraScript>();
        tower.AddComponent<Settings>();
        GameObject threshold = Make("Cameras/ThresholdCam:Camera,CameraScript"), sky = Make("Cameras/GodCam:Camera,CameraScriptSky");
        At(threshold, -900f, 30f, -300f, 90f).GetComponent<Camera>().enabled = false;
        At(sky, 400f, 2500f, -3000f).GetComponent<Camera>().enabled = false;

        foreach (string path in Lookups) Make(path);
        foreach (string panel in Panels) UI("UI/Panels/Panel_" + panel + "/Panel/Image/Text");
        GameObject notification = Make("UI/Panels/achievementNotification:AchievementNotification");
        notification.GetComponent<AchievementNotification>().towerCam = tower;

        // Gates with their doors, and the jeep, tanker and cargo truck of each of the twelve.
        var gates = new GameObject[12]; var jeeps = new GameObject[12]; var tankers = new GameObject[12]; var trucks = new GameObject[12];
        for (int i = 0; i < 12; i++)
        {
            var (x, z, h) = i < spec.Gates.Length ? spec.Gates[i] : (OffRoute.x + 100 * i, OffRoute.z, 0f);
            gates[i] = At(Make("Airport/gates/gate" + (i + 1) + ":GateHeightScript"), x, 0f, z - 40f, h);
            Make("Airport/gates/gate" + (i + 1) + "/PivotArm:DoorScript");
            jeeps[i] = At(Make("Airport/vehicles/jeep" + (i + 1) + ":JeepMotion"), x + 20f, 0f, z + 60f);
            tankers[i] = Vehicle("Airport/vehicles/tanker" + (i + 1), "tanker", x - 40f, z);
            trucks[i] = Vehicle("Airport/vehicles/cargoTruck" + (i + 1), "cargoTruck", x + 40f, z);
        }
        SetFields(airport, "gate", gates); SetFields(airport, "jeep", jeeps); SetFields(airport, "tanker", tankers); SetFields(airport, "cargoTruck", trucks);

        // Route markers: every name the path classes read, placed from the layout table or off route.
        foreach (var group in spec.Markers)
        {
            var placed = group.Value.Split(';').Select(e => e.Trim().Split(' ')).ToDictionary(e => e[0], e => e[1].Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray());
            IEnumerable<string> names = group.Key == "all" ? AllMarkers(12) : group.Key.StartsWith("Arr_") ? ArrivalMarkers : DepartureMarkers;
            foreach (string name in names.Concat(placed.Keys).Distinct())
            {
                GameObject marker = Object(group.Key + "/" + name);
                marker.transform.position = placed.TryGetValue(name, out float[] p) ? new Vector3(p[0], p.Length > 2 ? p[2] : 0f, p[1]) : OffRoute;
            }
        }

        // Aircraft prefabs of the roster, the tag prefab, the explosion and the debris.
        foreach (string name in spec.Prefabs) SetField(airport, name, AircraftPrefab(prefabs, name));
        airport.acLabel = TagPrefab(prefabs);
        airport.explosion = Object("[prefabs]/explosion");
        foreach (string name in new[] { "debris1", "debris2", "debris320", "debris747", "debris757", "debris767", "debrisDH8", "debris_floater" })
            Object("[prefabs]/" + name + "/part").AddComponent<Rigidbody>();
        airport.debris320 = Object("[prefabs]/debris320"); airport.debris747 = Object("[prefabs]/debris747"); airport.debris757 = Object("[prefabs]/debris757");
        airport.debris767 = Object("[prefabs]/debris767"); airport.debrisDH8 = Object("[prefabs]/debrisDH8"); airport.debris_floater = Object("[prefabs]/debris_floater");
        GameObject radarTarget = Make("[prefabs]/NewRadarTarget:Image,RadarTargetClickScript");
        radarTarget.AddComponent<RectTransform>();
        Resources.Register("NewRadarTarget", radarTarget);
        Resources.Register("pathLine", Object("[prefabs]/pathLine"));

        // Fire trucks, passengers, the tower cab and the cameras the airport script switches.
        for (int i = 1; i <= 2; i++)
        {
            GameObject truck = At(Make("Airport/fireTruck" + i + ":FireTruck"), -900f + 60f * i, 0f, -500f);
            truck.GetComponent<FireTruck>().light_left = Object("Airport/fireTruck" + i + "/light_left");
            truck.GetComponent<FireTruck>().light_right = Object("Airport/fireTruck" + i + "/light_right");
            truck.GetComponent<FireTruck>().directionOfAttack = i == 1 ? 1 : -1; // the two come from opposite sides
        }
        airport.fireTruck1 = GameObject.Find("fireTruck1") ?? Object("Airport/fireTruck1");
        airport.fireTruck2 = Object("Airport/fireTruck2");
        airport.passengerGroup1 = Object("Airport/passengerGroup1"); airport.passengerGroup2 = Object("Airport/passengerGroup2");
        airport.towerCab = Object("Airport/towerCab");
        airport.towerCam = tower; airport.thresholdCam = threshold; airport.skyCam = sky;
        airport.cam1 = tower.GetComponent<Camera>(); airport.cam2 = threshold.GetComponent<Camera>(); airport.cam3 = sky.GetComponent<Camera>();
        airport.settings = Object("UI/Panels/Settings"); airport.popupPause = Object("UI/Panels/PopupPause");
        airport.popupQuit = Object("UI/Panels/PopupQuit"); airport.popupGameOver = Object("UI/Panels/PopupGameOver");
        airport.counterCanvas = Object("UI/Panels/Counter"); airport.trafficRateDisplay = Object("UI/Panels/TrafficRate");
        airport.radarOverlayDisplays = Object("UI/Panels/Panel_Toolbar/newRadarScreens/radarOverlayDisplays");
        airport.achievementNotification = notification.GetComponent<AchievementNotification>();
        tower.GetComponent<Settings>().towerCab = airport.towerCab;
        foreach (var c in new MonoBehaviour[] { tower.GetComponent<CameraScript>(), threshold.GetComponent<CameraScript>(), sky.GetComponent<CameraScriptSky>() })
            c.GetType().GetField("airportScript").SetValue(c, airport);
        AirportUi(tower.GetComponent<Settings>(), airport, spec);
        // Main's open-panel aircraft is play state, empty in the scene: keys do nothing until an aircraft is picked.
        afterFill = () => GameObject.Find("main").GetComponent<Main>().aircraftWithOpenPanel = null;
    }

    /// <summary>
    /// The settings panel's sliders and the toolbar's zoom slider at the game's defaults, each calling
    /// what its On Value Changed list names; the other cameras tagged MainCamera (Camera.main follows
    /// the enabled one); the radar and ASDE panels (350 wide, with their backgrounds and resize
    /// handles), the older drag-or-tap radar overlays, the lightning and the minimaps.
    /// </summary>
    static void AirportUi(Settings settings, KingstonJamaica airport, AirportSpec spec)
    {
        (string field, Action call, float min, float max, bool whole, float value)[] sliders =
        {
            ("trafficRateSlider", settings.trafficRate, 1f, 10f, true, 5f), ("aircraftTagsSlider", settings.aircraftTags, 0f, 1f, true, 1f),
            ("swipeDirectionSlider", settings.swipeDirection, 0f, 1f, true, 0f), ("towerHeightSlider", settings.towerHeightAdjust, 0f, 1f, false, spec.Tower.y / 200f),
            ("weatherSlider", settings.weather, 0f, 1f, true, 0f), ("controlRoomSlider", settings.controlRoom, 0f, 1f, true, 1f),
            ("commentsSlider", settings.comments, 0f, 1f, true, 0f), ("musicVolumeSlider", settings.musicVolume, 0f, 1f, false, 0.5f),
            ("soundsVolumeSlider", settings.soundsVolume, 0f, 1f, false, 0.5f), ("voicesVolumeSlider", settings.voicesVolume, 0f, 1f, false, 0.5f),
            ("cameraSlider", airport.cameraZoom, 15f, 65f, false, 60f),
        };
        foreach (var (field, call, min, max, whole, value) in sliders)
        {
            string path = field == "cameraSlider" ? "UI/Panels/Panel_Toolbar/cameraSlider" : field == "trafficRateSlider" ? "UI/Panels/Settings/Panel/TrafficRate" : "UI/Panels/Settings/Panel/" + field;
            Slider slider = Make(path + ":Slider").GetComponent<Slider>();
            slider.minValue = min; slider.maxValue = max; slider.wholeNumbers = whole; slider.value = value;
            slider.onValueChanged.AddListener(_ => call());
            if (field != "cameraSlider") SetField(settings, field, slider);
        }
        foreach (string cam in new[] { "Cameras/ThresholdCam", "Cameras/GodCam" }) Object(cam).tag = "MainCamera";

        foreach (string panel in new[] { "NewRadarPanel", "NewAsdePanel" })
        {
            string path = "UI/Panels/Panel_Toolbar/newRadarScreens/" + panel;
            GameObject display = Object(path), bg = Object(path + "Bg", true), dragger = Object(path + "/dragger", true);
            display.transform.position = bg.transform.position = new Vector3(panel == "NewRadarPanel" ? 1250f : 880f, 200f, 0f);
            ((RectTransform)display.transform).sizeDelta = ((RectTransform)bg.transform).sizeDelta = new Vector2(350f, 350f);
            MonoBehaviour script = panel == "NewRadarPanel" ? display.GetComponent<NewRadarDisplay>() : display.GetComponent<NewAsdeDisplay>();
            SetField(script, "bg", bg); SetField(script, "dragger", dragger);
        }
        Make("UI/Panels/Panel_Toolbar/newRadarScreens/radarOverlayDisplays/radar:AdjustRadar");
        Make("UI/Panels/Panel_Toolbar/newRadarScreens/radarOverlayDisplays/asde:AdjustASDE");
        Make("Lightning:Lightning,Light");
        Make("MiniMap:MiniMap"); Make("MiniMapASDE:MiniMapASDE");
    }

    static GameObject Vehicle(string path, string type, float x, float z)
    {
        GameObject go = At(Make(path + ":VehicleMotion"), x, 0f, z);
        go.GetComponent<VehicleMotion>().vehicleType = type;
        foreach (string wheel in new[] { "wheel1", "wheel2", "wheel3", "wheel4" }) Object(path + "/" + wheel);
        return go;
    }

    /// <summary>An aircraft prefab: Aircraft with its sound, and the children the code finds by name.</summary>
    static GameObject AircraftPrefab(GameObject prefabs, string name)
    {
        string path = "[prefabs]/" + name;
        GameObject go = Make(path + ":Aircraft,AudioSource");
        GameObject pilotCam = Make(path + "/PilotCam:Camera");
        pilotCam.GetComponent<Camera>().enabled = false; pilotCam.tag = "MainCamera";
        Make(path + "/radar:MeshRenderer"); Make(path + "/asde:MeshRenderer"); Make(path + "/asdeGreen:MeshRenderer"); Object(path + "/drop");
        var aircraft = go.GetComponent<Aircraft>();
        foreach (string child in new[] { "engine_fire", "cabin_fire", "smoke", "chute1", "chute2", "chute3", "chute4" })
            SetField(aircraft, child, Make(path + "/" + child + ":ParticleSystem"));
        aircraft.instantiatedDrop = Make(path + "/dropEffect:ParticleSystem").GetComponent<ParticleSystem>();
        aircraft.trailRenderer1 = Make(path + "/trail1:TrailRenderer").GetComponent<TrailRenderer>();
        aircraft.trailRenderer2 = Make(path + "/trail2:TrailRenderer").GetComponent<TrailRenderer>();
        return go;
    }

    /// <summary>The aircraft tag prefab: a Canvas with the DataTagPanel parts the code finds.</summary>
    static GameObject TagPrefab(GameObject prefabs)
    {
        GameObject label = Make("[prefabs]/acLabel:Canvas");
        label.AddComponent<RectTransform>();
        foreach (string part in new[] { "DataTagPanel/SuperText:Text", "DataTagPanel/EmrText:Text", "DataTagPanel/box:Image", "DataTagPanel/Image:Image",
            "DataTagPanel/line_down", "DataTagPanel/line_left", "DataTagPanel/line_right" })
            Make("[prefabs]/acLabel/" + part).AddComponent<RectTransform>();
        Object("[prefabs]/acLabel/DataTagPanel").AddComponent<RectTransform>();
        return label;
    }

    static void SetField(object target, string name, object value) => target.GetType().GetField(name).SetValue(target, value);
    static void SetFields(object target, string prefix, GameObject[] values)
    {
        for (int i = 0; i < values.Length; i++) SetField(target, prefix + (i + 1), values[i]);
    }
}
