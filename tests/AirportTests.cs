using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The London City airport from the start: through the menus to the "LondonCity" scene, then the
/// traffic, an arrival and a departure in each traffic pattern. The pattern screen's button
/// "trafficPatternA" sets PatternB (runway 27) and "trafficPatternB" sets PatternA (runway 09).
/// </summary>
public class AirportTests : IDisposable
{
    readonly Player player = new Player();
    KingstonJamaica airport;
    int exceptionsBefore;

    /// <summary>Through the menus from Intro to London City, continuous play, on the given PlayerPrefs file
    /// (the tutorial on first play only).</summary>
    public static KingstonJamaica ToLondonCity(Player player, string prefs, string patternButton)
    {
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", prefs);
        player.Start();
        foreach (string action in new[] { "call:selectChooseLevel", "call:GotIt", "call:selectLevel1", "call:" + patternButton, "call:selectContinuousPlay" })
        {
            if (action == "call:GotIt" && Engine.ActiveSceneName != "Tutorial") continue;
            player.Do(action);
            player.Wait(1);
        }
        Assert.Equal("LondonCity", Engine.ActiveSceneName);
        player.Wait(1);
        return UnityEngine.Object.FindObjectOfType<KingstonJamaica>();
    }

    void StartLondonCity(string patternButton)
    {
        airport = ToLondonCity(player, System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".json"), patternButton);
        exceptionsBefore = Engine.ExceptionCount;
    }

    Aircraft[] Active => airport.aircraftScriptList.Where(a => a.gameObject.activeSelf).ToArray();

    /// <summary>A click on the aircraft where the tower camera shows it.</summary>
    void Pick(Aircraft aircraft) => player.Click(Camera.main.WorldToScreenPoint(aircraft.transform.position), 0);

    /// <summary>Runs whole seconds until the condition holds, else fails with the aircraft's states.</summary>
    void RunUntil(Func<bool> done, int seconds)
    {
        for (int s = 0; s < seconds && !done(); s++) player.Wait(1);
        Assert.True(done(), string.Join("\n", Active.Select(a => a.callsign + " " + a.flightPhase + " " + a.transform.position + " " + a.speed + " hold " + a.stopForTraffic))
            + "\n" + string.Join("\n", player.Log.Where(l => l.StartsWith("radio") || l.StartsWith("EXC"))));
    }

    int NewExceptions() => Engine.ExceptionCount - exceptionsBefore;

    [Theory]
    [InlineData("trafficPatternB")]
    [InlineData("trafficPatternA")]
    public void TrafficParksDeparturesAndSpawnsArrivalsOnTheTimer(string pattern)
    {
        StartLondonCity(pattern);
        Aircraft[] parked = Active.Where(a => a.flightPhase == FlightPhase.requestingTaxi).ToArray();
        Assert.Equal(new[] { 1, 2, 3 }, parked.Select(a => a.gate).OrderBy(g => g));
        Assert.Single(Active, a => a.airborne);
        // The tug of a parked B737 or A320 waits at its nose wheel, its offset and 8 ahead of the pivot.
        foreach (Aircraft jet in parked.Where(a => a.aircraftType == AircraftType.B737 || a.aircraftType == AircraftType.A320))
        {
            Vector3 tug = airport.jeepList[jet.gate - 1].transform.position - jet.transform.position;
            Assert.InRange(new Vector2(tug.x, tug.z).magnitude, 20f, 25f);
        }

        // busyness 5 at London: the next arrival comes 39 to 58 s after the first.
        float interval = airport.currentRandomInstantiateNumber;
        Assert.InRange(interval, 39f, 58f);
        player.Wait(interval);
        Assert.Equal(2, Active.Count(a => a.arrivalOrDeparture == ArrivalOrDeparture.arrival && a.airborne));
        Assert.Equal(0, NewExceptions());
    }

    [Theory]
    [InlineData("trafficPatternB", "09")]
    [InlineData("trafficPatternA", "27")]
    public void ArrivalLandsTaxisToItsGateLoadsAndAsksForTaxi(string pattern, string runway)
    {
        StartLondonCity(pattern);
        // The departure at gate 1 pushes back, so that GateManager has a gate to give.
        Aircraft departure = Active.First(a => a.gate == 1);
        Pick(departure);
        player.Do("call:AircraftPanel.assignTaxi_1");
        // The first arrival down is followed (a later one may land first from a shorter way in).
        Aircraft arrival = null;
        RunUntil(() => (arrival = Active.FirstOrDefault(a => a.flightPhase == FlightPhase.landingRoll)) != null, 200);
        Assert.Equal(runway, arrival.runwayUsing);
        Assert.True(Stats.sessionLandings >= 1);
        Assert.Equal("ARRIVALS:  " + Stats.sessionLandings, airport.landingsText.text);
        Assert.True(Stats.sessionScore > 0);
        RunUntil(() => arrival.flightPhase != FlightPhase.landingRoll, 100);
        // On 09 the way in crosses the runway: it holds until cleared (key c on its panel).
        if (runway == "09")
        {
            RunUntil(() => arrival.speed == 0, 100);
            player.Wait(5);
            Assert.Equal(FlightPhase.taxiShort, arrival.flightPhase);
            Pick(arrival);
            player.Do("key:c");
        }
        RunUntil(() => arrival.flightPhase == FlightPhase.loading, 200);
        Assert.Equal(1, arrival.gate);
        RunUntil(() => arrival.flightPhase == FlightPhase.requestingTaxi, 20);
        Assert.Equal("READY", arrival.aircraftLabelText.text.Split('\n')[0]);
        Assert.Equal(0, NewExceptions());
    }

    [Theory]
    [InlineData("trafficPatternB", "09")]
    [InlineData("trafficPatternA", "27")]
    public void DepartureTaxisHoldsShortLinesUpTakesOffAndLeaves(string pattern, string runway)
    {
        StartLondonCity(pattern);
        Aircraft departure = Active.First(a => a.gate == 1);
        Pick(departure);
        player.Do("call:AircraftPanel.assignTaxi_1");
        Assert.Equal(runway, departure.runwayUsing);
        // From 27 the way out crosses the runway first: it holds until cleared.
        if (runway == "27")
        {
            RunUntil(() => departure.speed == 0 && departure.aircraftPath.holdForOther3.expired, 100);
            Pick(departure);
            player.Do("key:c");
        }
        RunUntil(() => departure.speed == 0 && departure.aircraftPath.holdShortLine.expired, 150);
        Assert.Equal(FlightPhase.taxiOut, departure.flightPhase);
        Pick(departure);
        player.Do("key:t");
        RunUntil(() => departure.flightPhase == FlightPhase.takeoff, 60);
        Assert.Equal(1f, Stats.sessionTakeoffs);
        Assert.Equal("DEPARTURES:  1", airport.takeoffsText.text);
        RunUntil(() => departure.airborne, 60);
        // Gone at the end of its path (its pooled aircraft may at once come back as an arrival).
        RunUntil(() => !departure.gameObject.activeSelf || departure.arrivalOrDeparture == ArrivalOrDeparture.arrival, 120);
        Assert.Equal(0, NewExceptions());
    }

    public void Dispose()
    {
        player.Dispose();
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", null);
    }
}
