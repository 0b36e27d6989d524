using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The other seven airports from the start: Choose level, the traffic pattern and Continuous play
/// load the airport's scene; its parked departures stand at its own gates; a departure leaves by
/// its own Path_XX_Dep class (taxi, hold short, take off, gone) while an arrival lands by its own
/// Path_XX_Arr class and taxis to a gate, loads and asks for taxi. Every route class of the airport
/// then builds its waypoint list from the scene's markers.
/// </summary>
public class OtherAirportTests : IDisposable
{
    readonly Player player = new Player();
    KingstonJamaica airport;
    static readonly int? Seed = int.TryParse(Environment.GetEnvironmentVariable("AIRPORT_SEED"), out int s) ? s : null;

    void Start(string level, string pattern, string scene, int seed)
    {
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".json"));
        player.Start();
        UnityEngine.Random.InitState(Seed ?? seed);
        foreach (string action in new[] { "call:selectChooseLevel", "call:GotIt", "call:" + level, "call:" + pattern, "call:selectContinuousPlay" })
        {
            player.Do(action);
            player.Wait(1);
        }
        Assert.Equal(scene, Engine.ActiveSceneName);
        airport = UnityEngine.Object.FindObjectOfType<KingstonJamaica>();
        player.Wait(2);
    }

    Aircraft[] Active => airport.aircraftScriptList.Where(a => a.gameObject.activeSelf).ToArray();

    void Order(Aircraft aircraft, string key)
    {
        player.Click(Camera.main.WorldToScreenPoint(aircraft.transform.position), 0);
        if (key != null) player.Do("key:" + key);
    }

    /// <summary>No other aircraft about to land, landing or taking off, none on base for the departure's runway.</summary>
    bool RunwaysClear(Aircraft departure) => !Active.Any(a => a != departure && !a.crashed && (a.flightPhase == FlightPhase.final || a.flightPhase == FlightPhase.flare ||
        a.flightPhase == FlightPhase.landingRoll || a.flightPhase == FlightPhase.takeoff || a.flightPhase == FlightPhase.rotate ||
        a.flightPhase == FlightPhase.baseLeg && a.runwayUsing == departure.runwayUsing));

    /// <summary>
    /// One departure from its gate and the first arrival, each to its end, as a controller clears
    /// them: a crossing when it holds for the other runway, the takeoff at the hold short line.
    /// </summary>
    void DepartureAndArrival(string code, int[] parkedGates, bool sendOthersAround = false, int runway = 1)
    {
        Aircraft[] parked = Active.Where(a => a.flightPhase == FlightPhase.requestingTaxi).ToArray();
        Assert.Equal(parkedGates, parked.Select(a => a.gate).OrderBy(g => g));
        Aircraft arrival = Active.Single(a => a.airborne);
        Assert.StartsWith("Path_" + code + "_Arr_", arrival.aircraftPath.GetType().Name);
        // The one that stands clearest of the others on the tower's screen, so that a click picks it.
        Vector3 Screen(Aircraft a) => Camera.main.WorldToScreenPoint(a.transform.position);
        Aircraft departure = parked.OrderByDescending(a => Active.Where(b => b != a).Min(b => (Screen(b) - Screen(a)).magnitude)).First();
        player.Click(Camera.main.WorldToScreenPoint(departure.transform.position), 0);
        player.Do("call:AircraftPanel.assignTaxi_" + runway);
        Assert.Equal(departure.gameObject, UnityEngine.Object.FindObjectOfType<clickScript>().activePlane);
        Assert.StartsWith("Path_" + code + "_Dep_", departure.aircraftPath.GetType().Name);

        bool tookOff = false, departed = false, arrived = false;
        var stopped = new System.Collections.Generic.Dictionary<Aircraft, int>();
        for (int s = 0; s < 900 && !(departed && arrived); s++)
        {
            player.Wait(1);
            // Where all runways cross at one point, every other arrival on final goes around.
            if (sendOthersAround) foreach (Aircraft a in Active.Where(a => a != arrival && a.flightPhase == FlightPhase.final)) Order(a, "g");
            foreach (Aircraft a in new[] { departure, arrival }.Where(a => a.gameObject.activeSelf && !a.airborne))
            {
                // A controller acts on an aircraft that has stood for 3 s: held by traffic, at a
                // hold for the other runway (cross), at the hold short line (take off, once clear).
                stopped[a] = a.speed == 0 || a.stopForTraffic != -1 ? (stopped.TryGetValue(a, out int n) ? n + 1 : 1) : 0;
                if (stopped[a] < 3) continue;
                if (a.stopForTraffic != -1) { Order(a, null); player.Do("call:AircraftPanel.trafficJam"); }
                else if (a.flightPhase == FlightPhase.taxiShort) Order(a, "c");
                else if (a == departure && (a.flightPhase == FlightPhase.taxiOut || a.flightPhase == FlightPhase.pastHoldLine) && !a.pushback && RunwaysClear(departure)) Order(a, "t");
            }
            tookOff |= departure.flightPhase == FlightPhase.takeoff;
            departed |= tookOff && !departure.gameObject.activeSelf;
            arrived |= arrival.flightPhase == FlightPhase.requestingTaxi;
        }
        Assert.True(departed, "departure " + departure.flightPhase);
        Assert.True(arrived, "arrival " + arrival.flightPhase);
        Assert.Equal(1f, Stats.sessionTakeoffs);
        Assert.True(Stats.sessionLandings >= 1);
        Assert.InRange(arrival.gate, 1, 12);
        Assert.Equal(0, Engine.ExceptionCount);
        EveryRouteClassBuildsItsList(code, arrival);
    }

    /// <summary>
    /// Each of the airport's Path_XX_* classes, added to an aircraft of the scene, builds its
    /// waypoint list in Awake from the scene's markers: no exception, and no point of the list is a
    /// marker left off every route.
    /// </summary>
    static void EveryRouteClassBuildsItsList(string code, Aircraft host)
    {
        var classes = typeof(AircraftPath).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(AircraftPath)) && t.Name.StartsWith("Path_" + code + "_", StringComparison.OrdinalIgnoreCase)).ToList();
        Assert.NotEmpty(classes);
        foreach (Type type in classes)
        {
            var path = (AircraftPath)host.gameObject.AddComponent(type);
            Assert.True(Engine.ExceptionCount == 0, type.Name);
            Assert.True(path.waypointList.Count > 0, type.Name);
            Assert.DoesNotContain(path.waypointList, w => w.x == 30000f && w.z == 30000f);
            path.inactive = true;
            path.destroyPath();
        }
    }

    [Fact]
    public void Chicago()
    {
        Start("selectLevel2", "trafficPatternB", "Chicago", 2);
        DepartureAndArrival("CH", new[] { 1, 3, 4, 5, 7, 8, 9, 11 }, sendOthersAround: true);
    }

    [Fact]
    public void Miami()
    {
        Start("selectLevel3", "trafficPatternA", "Miami", 12);
        DepartureAndArrival("MI", new[] { 1, 3, 5, 7, 8 });
    }

    [Fact]
    public void Toronto()
    {
        Start("selectLevel4", "trafficPatternB", "Toronto", 2);
        DepartureAndArrival("YZ", new[] { 1, 3, 4, 5, 7, 8, 9, 11 }, sendOthersAround: true, runway: 2);
    }

    [Fact]
    public void Lukla()
    {
        Start("selectLevel5", "trafficPatternA", "Lukla", 2);
        DepartureAndArrival("LU", new[] { 1, 2, 3 });
    }

    [Fact]
    public void Jfk()
    {
        Start("selectLevel6", "trafficPatternB", "JFK", 2);
        DepartureAndArrival("JF", new[] { 1, 3, 5, 7 });
    }

    [Fact]
    public void HongKong()
    {
        Start("selectLevel7", "trafficPatternA", "HongKong", 3);
        DepartureAndArrival("HK", new[] { 1, 3, 4, 5, 7, 8, 9, 11 });
    }

    [Fact]
    public void SanFrancisco()
    {
        Start("selectLevel8", "trafficPatternB", "SanFrancisco", 2);
        DepartureAndArrival("SF", new[] { 1, 3, 4, 5, 7, 8, 9, 11 });
    }

    public void Dispose()
    {
        player.Dispose();
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", null);
    }
}
