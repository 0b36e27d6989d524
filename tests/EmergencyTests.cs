using System;
using System.IO;
using System.Linq;
using Steamworks;
using UnityEngine;
using Xunit;

/// <summary>
/// London City from the start: emergencies at the rate chosen in
/// ChooseGameMode, with the fire trucks; the awards that reach the Steam stand-in.
/// </summary>
public class EmergencyTests : IDisposable
{
    readonly Player player = new Player();
    readonly string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
    KingstonJamaica airport;

    /// <summary>From Intro to London City, pattern B (runway 09), at the emergency rate; seeded.</summary>
    void StartLondonCity(int rate, int seed = 35)
    {
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", prefs);
        player.Start();
        foreach (string action in new[] { "call:selectChooseLevel", "call:GotIt", "call:selectLevel1", "call:trafficPatternB",
            "set:emergenciesSlider=" + rate, "seed:" + seed, "call:selectContinuousPlay" })
        {
            player.Do(action);
            player.Wait(1);
        }
        Assert.Equal("LondonCity", Engine.ActiveSceneName);
        Assert.Equal(rate, GameManager.emergencyRate);
        airport = UnityEngine.Object.FindObjectOfType<KingstonJamaica>();
    }

    Aircraft AtGate(int gate) => airport.aircraftScriptList.First(a => a.gameObject.activeSelf && a.gate == gate);

    /// <summary>A click on the aircraft where the tower camera shows it (a second click when a panel is open).</summary>
    void Pick(Aircraft aircraft)
    {
        if (airport.main.panelIsOpen) player.Click(Camera.main.WorldToScreenPoint(aircraft.transform.position), 0);
        player.Click(Camera.main.WorldToScreenPoint(aircraft.transform.position), 0);
    }

    void RunUntil(Func<bool> done, int seconds, Aircraft stricken = null)
    {
        for (int s = 0; s < seconds && !done(); s++)
        {
            // As a controller does: others on final go around while the stricken aircraft needs the runway.
            foreach (Aircraft other in airport.aircraftScriptList.Where(a => stricken != null && a != stricken && a.gameObject.activeSelf && a.flightPhase == FlightPhase.final))
            {
                Pick(other);
                player.Do("key:g");
            }
            player.Wait(1);
        }
        Assert.True(done(), string.Join("\n", player.Log.Where(l => l.StartsWith("radio") || l.StartsWith("newFlight") || l.StartsWith("EXC"))));
    }

    [Fact]
    public void AtRateThreeTheFourthFlightHasAnEmergencyTheTrucksAttendAndItEnds()
    {
        StartLondonCity(3);
        // The first arrival counted one flight; two pushbacks count two more (seed 35: all B737/A320).
        foreach (int gate in new[] { 1, 2 })
        {
            Pick(AtGate(gate));
            player.Do("call:AircraftPanel.assignTaxi_1");
        }
        Assert.Equal(3, airport.emergency.countForRandomEmergency);
        RunUntil(() => GameManager.emergencyInEffect, 60);
        Aircraft stricken = airport.emergency.aircraftScript;
        Assert.Equal(ArrivalOrDeparture.arrival, stricken.arrivalOrDeparture);
        Assert.Equal(EmergencyType.engine_fire, stricken.currentEmergency);
        Assert.Equal("EMR", stricken.aircraftLabelEmrText.text);
        Assert.Equal(0, airport.emergency.countForRandomEmergency);

        RunUntil(() => GameManager.newEmergencyTweet, 20);
        Assert.Contains("radio: " + stricken.callsign + " engine_fire", player.Log);
        Assert.Equal(stricken.callsign + " has an engine fire!", airport.achievementNotification.comment.text);
        Assert.StartsWith("An emergency response is in progress", GameManager.newEmergencyTweet_string);

        // It lands, stops on the runway and both trucks come, spray and leave; the emergency ends.
        FireTruck truck = airport.fireTruck1.GetComponent<FireTruck>();
        RunUntil(() => truck.fireTruckState == FireTruck.FireTruckState.attend, 150, stricken);
        Assert.Equal(FlightPhase.disabled, stricken.flightPhase);
        Assert.Equal(FireTruck.FireTruckState.attend, airport.fireTruck2.GetComponent<FireTruck>().fireTruckState);
        Assert.True(truck.sprayRequired);
        RunUntil(() => !GameManager.emergencyInEffect, 40, stricken);
        // The first truck to retreat ends it.
        Assert.Contains(new[] { truck, airport.fireTruck2.GetComponent<FireTruck>() }, t => t.fireTruckState == FireTruck.FireTruckState.retreat);
        Assert.Equal(FlightPhase.taxiShort, stricken.flightPhase);
        Assert.Equal("", stricken.aircraftLabelEmrText.text);
        Assert.Equal(0, Engine.ExceptionCount);
    }

    /// <summary>At London (Airport.KingstonJamaica) rates 1, 2, 3 make every 12th, 8th, 4th eligible flight an emergency.</summary>
    [Theory]
    [InlineData(1, 12)]
    [InlineData(2, 8)]
    [InlineData(3, 4)]
    public void TheRateSetsHowManyEligibleFlightsComeBetweenEmergencies(int rate, int every)
    {
        StartLondonCity(rate);
        Emergency emergency = airport.emergency;
        Aircraft departure = AtGate(1);
        Aircraft turboprop = airport.aircraftScriptList.First(a => a.aircraftType == AircraftType.DH8C);
        int counted = emergency.countForRandomEmergency;
        emergency.newFlight(turboprop.gameObject, turboprop);
        Assert.Equal(counted, emergency.countForRandomEmergency);
        while (emergency.countForRandomEmergency < every - 1) emergency.newFlight(departure.gameObject, departure);
        Assert.False(emergency.preSetupInEffect || GameManager.emergencyInEffect);
        emergency.newFlight(departure.gameObject, departure);
        Assert.True(emergency.preSetupInEffect || GameManager.emergencyInEffect);
        Assert.NotEqual(EmergencyType.none, departure.currentEmergency);
        // While one is on, no flight is counted.
        emergency.newFlight(departure.gameObject, departure);
        Assert.Equal(0, emergency.countForRandomEmergency);
    }

    [Fact]
    public void AMovementSetsTheAwardsItEarnsOnSteam()
    {
        // A career saved by earlier sessions: 21 movements at each other airport, 52 at London (199 in all).
        string others = string.Concat(new[] { "newyork", "ontario", "rockymt", "vancouver", "castlegar", "losangeles", "boston" }
            .Select(a => ",\"" + a + "_movements\":[\"float\",21]"));
        File.WriteAllText(prefs, "{\"make_career_playerprefs\":[\"float\",1],\"jamaica_movements\":[\"float\",52]" + others + "}");
        SteamUserStats.Achievements.Clear();
        StartLondonCity(0);
        RunUntil(() => Stats.sessionLandings == 1, 150);
        // Over 20 at every airport: SAFE CONTROLLER; the 200th movement: its tier and the one below.
        Assert.Equal(new[] { "takeoff", "crash10", "crash1" }, SteamUserStats.Achievements);
        Assert.Contains("[steam] achievement crash10", player.Log);
        Assert.Equal("Congrats! You just unlocked the SAFE CONTROLLER award!", airport.achievementNotification.comment.text);
        Assert.Equal("You've moved over 200 planes in AM3D Volume 2!", airport.achievementNotification.notificationStack_value[0]);
        Assert.Equal(1, PlayerPrefs.GetInt("takeoff") * PlayerPrefs.GetInt("crash10"));
        Assert.Equal(0, Engine.ExceptionCount);
    }

    public void Dispose()
    {
        player.Dispose();
        File.Delete(prefs);
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", null);
    }
}
