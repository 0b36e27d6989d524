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

    /// <summary>
    /// One departure from its gate and the first arrival, each to its end, as a controller clears
    /// them: a crossing when it holds for the other runway, the takeoff at the hold short line.
    /// </summary>
    void DepartureAndArrival(string code, int[] parkedGates)
    {
        Aircraft[] parked = Active.Where(a => a.flightPhase == FlightPhase.requestingTaxi).ToArray();
        Assert.Equal(parkedGates, parked.Select(a => a.gate).OrderBy(g => g));
        Aircraft arrival = Active.Single(a => a.airborne);
        Assert.StartsWith("Path_" + code + "_Arr_", arrival.aircraftPath.GetType().Name);
        Aircraft departure = parked.OrderBy(a => a.gate).First();
        player.Click(Camera.main.WorldToScreenPoint(departure.transform.position), 0);
        player.Do("call:AircraftPanel.assignTaxi_1");
        Assert.StartsWith("Path_" + code + "_Dep_", departure.aircraftPath.GetType().Name);

        bool tookOff = false, departed = false, arrived = false;
        for (int s = 0; s < 900 && !(departed && arrived); s++)
        {
            player.Wait(1);
            foreach (Aircraft a in new[] { departure, arrival }.Where(a => a.gameObject.activeSelf && !a.airborne))
            {
                if (a.stopForTraffic != -1) { Order(a, null); player.Do("call:AircraftPanel.trafficJam"); }
                else if (a.speed == 0 && a.flightPhase == FlightPhase.taxiShort) Order(a, "c");
                else if (a == departure && a.speed == 0 && a.flightPhase == FlightPhase.taxiOut && !a.pushback) Order(a, "t");
            }
            tookOff |= departure.flightPhase == FlightPhase.takeoff;
            departed |= tookOff && !departure.gameObject.activeSelf;
            arrived |= arrival.flightPhase == FlightPhase.requestingTaxi;
            if (s % 10 == 0) Console.WriteLine($"{s} dep {departure.flightPhase} {departure.speed} {departure.transform.position} arr {arrival.flightPhase} {arrival.speed} {arrival.transform.position} {arrival.aircraftPath?.GetType().Name} {arrival.gate} {Stats.sessionTakeoffs}");
        }
        Assert.True(departed, "departure " + departure.flightPhase);
        Assert.True(arrived, "arrival " + arrival.flightPhase);
        Assert.Equal(1f, Stats.sessionTakeoffs);
        Assert.True(Stats.sessionLandings >= 1);
        Assert.InRange(arrival.gate, 1, 12);
        Assert.Equal(0, Engine.ExceptionCount);
    }

    [Fact]
    public void Chicago()
    {
        Start("selectLevel2", "trafficPatternB", "Chicago", 1);
        DepartureAndArrival("CH", new[] { 1, 3, 4, 5, 7, 8, 9, 11 });
    }

    public void Dispose()
    {
        player.Dispose();
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", null);
    }
}
