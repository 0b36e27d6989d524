using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// London City from the start: the orders of the aircraft panel and of Main's keys, and the ways
/// to pick an aircraft. The pattern screen's button "trafficPatternB" sets
/// runway 09, "trafficPatternA" runway 27.
/// </summary>
public class OrderTests : IDisposable
{
    readonly Player player = new Player();
    KingstonJamaica airport;
    Main main;
    int exceptionsBefore;

    void StartLondonCity(string patternButton)
    {
        airport = AirportTests.ToLondonCity(player, System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".json"), patternButton);
        main = UnityEngine.Object.FindObjectOfType<Main>();
        exceptionsBefore = Engine.ExceptionCount;
    }

    Aircraft[] Active => airport.aircraftScriptList.Where(a => a.gameObject.activeSelf).ToArray();

    /// <summary>A click on the aircraft where the tower camera shows it.</summary>
    void Pick(Aircraft aircraft) => player.Click(Camera.main.WorldToScreenPoint(aircraft.transform.position), 0);

    /// <summary>A click on the aircraft's blip on the radar display (what its button does).</summary>
    void PickOnRadar(Aircraft aircraft)
    {
        UnityEngine.Object.FindObjectOfType<NewRadarDisplay>().targetList[aircraft.arrayPos].GetComponent<RadarTargetClickScript>().targetClicked();
        player.Frames(1);
    }

    void RunUntil(Func<bool> done, int seconds)
    {
        for (int s = 0; s < seconds && !done(); s++) player.Wait(1);
        Assert.True(done(), string.Join("\n", Active.Select(a => a.callsign + " " + a.flightPhase + " " + a.transform.position + " " + a.speed + " hold " + a.stopForTraffic)));
    }

    int NewExceptions() => Engine.ExceptionCount - exceptionsBefore;

    [Fact]
    public void ArrivalOrdersFromKeysAndPanel()
    {
        StartLondonCity("trafficPatternB");
        Aircraft arrival = Active.Single(a => a.airborne);

        // Speed: keys s and f, the panel's Slower and Faster, one step at a time.
        PickOnRadar(arrival);
        Assert.Same(arrival, main.aircraftWithOpenPanel);
        player.Do("key:s");
        Assert.Equal((SpeedAdjustment.slower, arrival.minSpeed), (arrival.speedAdjustment, arrival.speedAssigned));
        Assert.False(main.Panel_Inbound.activeSelf || main.Panel_FinalApproach.activeSelf);
        player.Wait(1);
        PickOnRadar(arrival);
        player.Do("call:AircraftPanel.assignFaster");
        Assert.Equal((SpeedAdjustment.normal, arrival.normalSpeed), (arrival.speedAdjustment, arrival.speedAssigned));
        player.Wait(1);
        PickOnRadar(arrival);
        player.Do("key:f");
        Assert.Equal((SpeedAdjustment.faster, arrival.maxSpeed), (arrival.speedAdjustment, arrival.speedAssigned));

        // Extend approach (key e on downwind or base): the base turn moves 1500 back along runway 09.
        player.Wait(1);
        PickOnRadar(arrival);
        Assert.Contains(arrival.flightPhase, new[] { FlightPhase.downWind, FlightPhase.baseLeg });
        float lb = arrival.aircraftPath.lb.x, finalRb = arrival.aircraftPath.finalRb.x;
        player.Do("key:e");
        Assert.Equal(lb - 1500.0, arrival.aircraftPath.lb.x, 1);
        Assert.Equal(finalRb - 1500.0, arrival.aircraftPath.finalRb.x, 1);

        // Go-around on final (key g): the go-around path, normal speed.
        RunUntil(() => arrival.aircraftPath.final2.expired, 300);
        PickOnRadar(arrival);
        Assert.True(main.Panel_FinalApproach.activeSelf);
        player.Do("key:g");
        Assert.Equal(FlightPhase.goAround, arrival.flightPhase);
        Assert.IsType<Path_LC_GoAround_09>(arrival.aircraftPath);
        Assert.Equal(SpeedAdjustment.normal, arrival.speedAdjustment);

        // Runway change from the go-around panel: the panel reopens for the change, then runway 09 again.
        player.Wait(1);
        PickOnRadar(arrival);
        Assert.True(main.Panel_GoAround.activeSelf);
        player.Do("call:AircraftPanel.changeRunway");
        player.Wait(0.5f);
        Assert.Equal(FlightPhase.runwayChange, arrival.flightPhase);
        Assert.True(main.Panel_RunwayChange.activeSelf);
        Assert.Same(arrival, main.aircraftWithOpenPanel);
        player.Do("call:AircraftPanel.assignRunway_1");
        Assert.IsType<Path_LC_Arr_09>(arrival.aircraftPath);
        Assert.Contains(arrival.flightPhase, new[] { FlightPhase.downWind, FlightPhase.final });

        // Expedite off on the landing roll (key e): 20% faster, once.
        RunUntil(() => arrival.flightPhase == FlightPhase.landingRoll, 300);
        Pick(arrival);
        Assert.True(main.Panel_LandingRoll.activeSelf);
        float speed = arrival.speed;
        player.Do("key:e");
        Assert.True(arrival.expeditingOff);
        Assert.InRange(arrival.speed, speed * 1.15f, speed * 1.2f);
        Assert.Equal(0, NewExceptions());
    }

    [Fact]
    public void DepartureAbortsItsTakeoffRoll()
    {
        StartLondonCity("trafficPatternB");
        Aircraft departure = Active.First(a => a.gate == 1);
        Pick(departure);
        player.Do("call:AircraftPanel.assignTaxi_1");
        // Cleared as a controller clears it: held short until no arrival is on final.
        FlightPhase[] approach = { FlightPhase.final, FlightPhase.flare };
        RunUntil(() => departure.speed == 0 && departure.aircraftPath.holdShortLine.expired && !Active.Any(a => approach.Contains(a.flightPhase)), 300);
        Pick(departure);
        player.Do("key:t");
        RunUntil(() => departure.flightPhase == FlightPhase.takeoff && departure.speed > 30, 60);
        Assert.Equal(1f, Stats.sessionTakeoffs);
        Pick(departure);
        Assert.True(GameObject.Find("Panel_Takeoff/Panel/Abort").GetComponent<Button>().interactable);
        player.Do("call:AircraftPanel.abortTakeoff");
        // It rolls out on the arrival path of its runway, and the takeoff no longer counts.
        Assert.Equal(FlightPhase.landingRoll, departure.flightPhase);
        Assert.IsType<Path_LC_Arr_09>(departure.aircraftPath);
        Assert.False(departure.airborne);
        Assert.Equal(0f, Stats.sessionTakeoffs);
        float speed = departure.speed;
        player.Wait(5);
        Assert.Equal(FlightPhase.landingRoll, departure.flightPhase);
        Assert.True(departure.speed < speed && departure.transform.position.y == 0f);
        Assert.Equal(0, NewExceptions());
    }

    [Fact]
    public void TrafficJamLetsAHeldArrivalTaxiAnyway()
    {
        // Runway 27 with the three gates taken: the first arrival down waits at the parking
        // queue, the next one taxiing in gives way behind it.
        StartLondonCity("trafficPatternA");
        Aircraft held = null;
        RunUntil(() => (held = Active.FirstOrDefault(a => a.flightPhase == FlightPhase.taxiIn && a.givingWay)) != null, 400);
        Aircraft blocker = airport.aircraftScriptList[held.stopForTraffic];
        Pick(held);
        Assert.True(main.Panel_TaxiIn.activeSelf);
        player.Do("call:AircraftPanel.trafficJam");
        Assert.True(held.taxiAnyway && blocker.taxiAnyway);
        player.Wait(1);
        Assert.Equal((false, -1), (held.givingWay, held.stopForTraffic));
        player.Wait(7);
        Assert.False(blocker.taxiAnyway);
        Assert.True(held.taxiAnyway);
        player.Wait(8);
        Assert.False(held.taxiAnyway);
        Assert.Equal(0, NewExceptions());
    }

    [Fact]
    public void PickingByClickRadarWaitingStripAndRightClick()
    {
        StartLondonCity("trafficPatternA");
        Aircraft[] parked = Active.Where(a => a.flightPhase == FlightPhase.requestingTaxi).OrderBy(a => a.gate).ToArray();

        // A click on an aircraft opens its panel; a click on nothing closes it.
        Pick(parked[1]);
        Assert.Same(parked[1], main.aircraftWithOpenPanel);
        Assert.True(main.Panel_RequestingTaxi.activeSelf && parked[1].planeIsSelected);
        player.Do("click:700,800");
        Assert.Null(main.aircraftWithOpenPanel);
        Assert.False(main.Panel_RequestingTaxi.activeSelf || parked[1].planeIsSelected);

        // The waiting strip opens the aircraft that has waited longest for taxi.
        player.Wait(1);
        player.Do("click:1300,30");
        Assert.Same(parked.OrderBy(a => a.timeStartedWaitingAtGate).First(), main.aircraftWithOpenPanel);
        player.Do("click:700,800");

        // The radar blip opens the arrival's panel; the next click anywhere closes it.
        player.Wait(1);
        Aircraft arrival = Active.Single(a => a.airborne);
        PickOnRadar(arrival);
        Assert.Same(arrival, main.aircraftWithOpenPanel);
        Assert.True(main.openedPanelByRadar && main.Panel_Inbound.activeSelf);
        player.Wait(1);
        player.Do("click:700,800");
        Assert.Null(main.aircraftWithOpenPanel);

        // A right click on an aircraft toggles its tag's alternate info.
        CanvasRenderer tagImage = parked[0].aircraftLabel.transform.Find("DataTagPanel/Image").GetComponent<Image>().canvasRenderer;
        player.Click(Camera.main.WorldToScreenPoint(parked[0].transform.position), 1);
        Assert.Equal((true, 0f), (parked[0].showAlternateTagInfo, tagImage.GetAlpha()));
        player.Click(Camera.main.WorldToScreenPoint(parked[0].transform.position), 1);
        Assert.Equal((false, 1f), (parked[0].showAlternateTagInfo, tagImage.GetAlpha()));
        Assert.Equal(0, NewExceptions());
    }

    public void Dispose()
    {
        player.Dispose();
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", null);
    }
}
