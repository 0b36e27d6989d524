// The other seven airport scenes (Chicago, Miami, Toronto, Lukla, JFK, Hong Kong, San Francisco)
// and the two legacy scene names, built by the shared roster (AirportScenes.cs) from an AirportSpec
// each. The gate stands are the ones the airport script parks its departures at; the rest is a
// made-up plain geometry, laid out by Field the same way for every airport:
// - "all": each gate's stop at its stand, its align point 150 and its pushback stop 120 behind it
//   (against the parked heading), and the apron's outer and inner taxi points at one hub, chosen
//   per airport clear of the stands, which every gate route passes;
// - the runways cross at one point beyond the hub, clear of the stands; parallel runways stand 400
//   apart (L to the left of the lower-numbered direction); a runway is 3000 long (Lukla 1600);
// - an arrival group (Arr_XX) has London City's circuit around its threshold, exits 2300 down the
//   runway (scaled with the length) and leaves it straight to the apron side: its turn markers,
//   then its holds for the other runway, then the points past them, makeAircraftATaxiIn, and the
//   parking queue; so every route class's own order of those names lies on that one line;
// - a departure group (Dep_XX) comes the same way to the runway start: turns, holds, points past
//   them, the hold short line, then London City's line up, roll, rotation and departure points.
// Markers that only flag crossings and backtracks stand off every route, as in AirportScenes.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
    static Scenes()
    {
        airportBuilders["Chicago"] = () => OtherAirport(Chicago);
        airportBuilders["Miami"] = () => OtherAirport(Miami);
        airportBuilders["Toronto"] = () => OtherAirport(Toronto);
        airportBuilders["Lukla"] = () => OtherAirport(Lukla);
        airportBuilders["JFK"] = () => OtherAirport(Jfk);
        airportBuilders["HongKong"] = () => OtherAirport(HongKong);
        airportBuilders["SanFrancisco"] = () => OtherAirport(SanFrancisco);
        // The names that UIControl_PlayingLimitedVersion loads for the first two airports.
        airportBuilders["KingstonJamaica"] = () => Airport(LondonCity);
        airportBuilders["TorontoIsland"] = () => OtherAirport(Chicago);
    }

    /// <summary>The roster, and the runway buttons B to D that Main fills at airports of more than one runway.</summary>
    static void OtherAirport(AirportSpec spec)
    {
        Airport(spec);
        foreach (string panel in new[] { "RequestingTaxi", "RunwayChange" })
            foreach (string button in new[] { "runwayB", "runwayC", "runwayD" })
                Make("UI/Panels/Panel_" + panel + "/Panel/" + button + "/Text");
    }

    // (Declared before the specs: a static field's initializer runs in the order written.)
    static readonly string[] TaxiMarkers = ("turn1 turn2 turn3 turn4 turn5 turn6 turn7 holdForOther1 holdForOther2 holdForOther3 holdForOther4 " +
        "pastHoldForOther1 pastHoldForOther2 pastHoldForOther3 pastHoldForOther4").Split(' ');

    /// <summary>The prefab fields of KingstonJamaica that every airport but London City and Lukla picks from.</summary>
    static readonly string[] BigRoster = ("Original747 Red747 Arc757 Peak757 Revolven757 blueDH8 redDH8 Original767 BlueStar767 SlamJet767 OriginalA320 redA320 " +
        "A380a A380b A380c A380d A380e B787a B787b B787c B787d DH8C DH8C2 Concorde B737 B737max MD11a MD11b MD80a MD80b B777a A3401 A3402").Split(' ');

    static readonly AirportSpec Chicago = Field(BigRoster, "04L/22R 04R/22L 09L/27R 09R/27L 10L/28R 10C/28C 10R/28L 15/33", new[] {
        (1192.3f, -432.5f, 303f), (1081.8f, -574.3f, 303f), (971f, -721.5f, 303f), (828.2f, -709.75f, 24f), (656.9f, -634f, 24f), (575.08f, -553.53f, 105f),
        (617.63f, -385.43f, 105f), (653.2f, -213.83f, 105f), (-311.84f, -449.87f, 211f), (-276.2f, -560.9f, 270f), (-278.6f, -750f, 270f), (-316f, -858.6f, 319f) }, (249f, -1720f));

    static readonly AirportSpec Miami = Field(BigRoster, "08L/26R 08R/26L 09/27 12/30", new[] {
        (14514f, -663.6f, 31f), (14242.7f, -640.4f, 359f), (14071.88f, -614.96f, 73f), (14174.4f, -492.3f, 118f), (14183.83f, -142.11f, 70f),
        (14055.31f, -10.68f, 111f), (14224.33f, 16.27f, 177f), (14463.51f, 37.78f, 158f) }, (14341f, -114f));

    static readonly AirportSpec Toronto = Field(BigRoster, "05/23 06L/24R 06R/24L 15L/33R 15R/33L", new[] {
        (15434.7f, 143f, 270f), (15424.5f, -44.6f, 270f), (15427.01f, -229.13f, 337f), (15248.02f, -225.35f, 21f), (15011.19f, 126.9f, 1f), (14869.72f, 148.56f, 69f),
        (14601.37f, 466.91f, 356f), (14501.5f, 554.2f, 93f), (14402.32f, 871.2f, 29f), (14333.8f, 955f, 92f), (14390.66f, 1036.73f, 175f), (14581.02f, 1031.8f, 175f) }, (15602f, 953f));

    // Lukla's route classes read the gate points under their own groups: Arr_06 and Dep_24.
    static readonly AirportSpec Lukla = Field("DHC61 DHC62 DHC63 D2281 D2282 D2283".Split(' '), "06/24", new[] {
        (4658.8f, 6233.2f, 176f), (4594.4f, 6229.4f, 176f), (4527.7f, 6225.0f, 176f) }, (4594f, 6800f), gatesUnder: new[] { "Arr_06", "Dep_24" }, length: 1600f);

    static readonly AirportSpec Jfk = Field(BigRoster, "04L/22R 04R/22L 13L/31R 13R/31L", new[] {
        (-59.2f, -1174f, 301f), (-39.3f, -1073.2f, 247f), (-121.09f, -997.84f, 209f), (-293.57f, -897.84f, 209f), (-462.1f, -795.5f, 209f),
        (-641.78f, -692.13f, 231f), (-463.86f, 64.6f, 357f), (-265.5f, 64f, 357f), (-74f, 62.7f, 357f), (-13f, 149f, 290f) }, (107f, -979f));

    static readonly AirportSpec HongKong = Field(BigRoster, "07L/25R 07R/25L", new[] {
        (17134.3f, -3558.7f, 110f), (17055.6f, -3726f, 110f), (16859.6f, -3873.9f, 161f), (16673.54f, -3924.77f, 161f), (16340.6f, -3805.39f, 216f), (16187.88f, -3859.58f, 97f),
        (16415.58f, -4444.58f, 27f), (16554.92f, -4391.15f, 277f), (16740.45f, -4098.9f, 339f), (16920.1f, -4029.81f, 339f), (17213f, -4033.9f, 24f), (17386.4f, -4116.1f, 24f) }, (15940f, -4289f));

    static readonly AirportSpec SanFrancisco = Field(BigRoster, "01L/19R 01R/19L 10L/28R 10R/28L", new[] {
        (13864.5f, -6544.8f, 95f), (13855.3f, -6730f, 95f), (14013.6f, -6809.1f, 337f), (14408.5f, -6683.3f, 16f), (14503.4f, -6526.1f, 231f), (14386.5f, -6366.5f, 231f),
        (14209.8f, -5775f, 273f), (14223.3f, -5589.2f, 273f), (14044.2f, -5552.1f, 127f), (13632.3f, -5627.3f, 174f), (13569.9f, -5766.2f, 55f), (13680.2f, -5914.2f, 55f) }, (14183f, -6657f));

    /// <summary>
    /// An airport on the plain geometry above: its prefab roster, its runways ("09L/27R ..."), its
    /// gate stands (x, z, heading) as the airport script parks at them.
    /// </summary>
    static AirportSpec Field(string[] prefabs, string runways, (float x, float z, float heading)[] gates, (float x, float z) hub, string[] gatesUnder = null, float length = 3000f)
    {
        Vector3 Dir(float heading) => Quaternion.Euler(0f, heading, 0f) * Vector3.forward;
        var markers = new Dictionary<string, List<string>>();
        void Put(string group, string name, Vector3 p)
        {
            if (!markers.TryGetValue(group, out var list)) markers[group] = list = new List<string>();
            list.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1:0.#},{2:0.#}{3}", name, p.x, p.z, p.y != 0f ? string.Format(CultureInfo.InvariantCulture, ",{0:0}", p.y) : ""));
        }

        // The apron: the hub among the gates' align points, the entry 300 toward the runways.
        Vector3[] stands = gates.Select(g => new Vector3(g.x, 0f, g.z)).ToArray();
        Vector3[] aligns = gates.Select((g, i) => stands[i] - 150f * Dir(g.heading)).ToArray();
        Vector3 apron = new Vector3(hub.x, 0f, hub.z), away = (apron - stands.Aggregate(Vector3.zero, (a, b) => a + b) / stands.Length).normalized, crossing = apron;
        while (stands.Any(p => (p - crossing).magnitude < length / 2f + 500f)) crossing += 100f * away;
        foreach (string group in new[] { "all" }.Concat(gatesUnder ?? new string[0]))
            for (int i = 0; i < gates.Length; i++)
            {
                Put(group, "gateStop" + (i + 1), stands[i]);
                Put(group, "gateAlign" + (i + 1), aligns[i]);
                Put(group, "pushbackStop" + (i + 1), stands[i] - 120f * Dir(gates[i].heading));
            }
        for (int i = 1; i <= 40; i++) { Put("all", "outer" + i, apron); Put("all", "inner" + i, apron); }

        foreach (string strip in runways.Split(' '))
        {
            string[] ends = strip.Split('/');
            float lowHeading = int.Parse(ends[0].Substring(0, 2)) * 10f;
            char side = ends[0].Length > 2 ? ends[0][2] : 'C';
            Vector3 centre = crossing + (side == 'L' ? 400f : side == 'R' ? -400f : 0f) * Dir(lowHeading - 90f);
            foreach (string runway in ends)
            {
                float heading = runway == ends[0] ? lowHeading : lowHeading + 180f;
                Vector3 f = Dir(heading), left = Dir(heading - 90f), start = centre - length / 2f * f;
                float apronSide = Vector3.Dot(left, apron - start) > 0 ? 1f : -1f;
                Vector3 At(float u, float v, float y = 0f) => start + u * f + v * left + new Vector3(0f, y, 0f);
                float k = length / 3000f; // along the runway, from the threshold

                string arr = "Arr_" + runway, dep = "Dep_" + runway;
                foreach (var (name, u, v) in new[] { ("spawn_ld", 4200f, 2400f), ("ld", -300f, 2400f), ("lb", -3600f, 2400f), ("finalLb", -4000f, 800f), ("spawn_lb", -3600f, 5500f) })
                {
                    Put(arr, name, At(u, v, 800f));
                    Put(arr, name.Replace("ld", "rd").Replace("lb", "rb").Replace("Lb", "Rb"), At(u, -v, 800f));
                }
                foreach (var (name, u) in new[] { ("final", -3100f), ("final2", -2100f), ("final3", -1100f), ("threshold", 0f), ("delayDeceleration", 500f * k),
                    ("decelerateForExit", 1500f * k), ("exit", 2300f * k), ("goAroundEndOfPath", 5700f) })
                    Put(arr, name, At(u, 0f));
                Put(arr, "goAroundEndOfPath2", At(5700f, 2400f));
                // The way off: straight from the exit to the apron side, past the turns, the holds
                // for the other runway and the points past them, makeAircraftATaxiIn, the queue.
                foreach (string name in TaxiMarkers) Put(arr, name, At(2300f * k, (name.StartsWith("turn") ? 100f : name.StartsWith("hold") ? 200f : 300f) * apronSide));
                Put(arr, "makeAircraftATaxiIn", At(2300f * k, 400f * apronSide));
                Put(arr, "parkingQueue", At(2300f * k, 700f * apronSide));

                // The way out: from the apron side straight to the runway start, past the turns,
                // the holds for the other runway and the points past them, the hold short line.
                foreach (string name in TaxiMarkers) Put(dep, name, At(60f, (name.StartsWith("turn") ? 800f : name.StartsWith("hold") ? 650f : 500f) * apronSide));
                foreach (var (name, u, v) in new[] { ("holdShortLine", 60f, 200f * apronSide), ("pastHoldShortLine", 60f, 100f * apronSide), ("turnToLineUp", 60f, 0f),
                    ("lineUp", 200f, 0f), ("accelerate", 300f, 0f), ("rotate_s", 1200f * k, 0f), ("rotate_m", 1500f * k, 0f), ("rotate_l", 1800f * k, 0f), ("departureTurn", 4000f, 0f),
                    ("endOfPath1", 7000f, 2500f), ("endOfPath2", 7000f, -2500f) })
                    Put(dep, name, At(u, v));
            }
        }

        return new AirportSpec
        {
            Prefabs = prefabs,
            Gates = gates,
            Markers = markers.ToDictionary(m => m.Key, m => string.Join(";", m.Value)),
            Tower = apron - 3500f * away + new Vector3(0f, 300f, 0f), TowerYaw = Mathf.Atan2(away.x, away.z) * Mathf.Rad2Deg,
        };
    }
}
