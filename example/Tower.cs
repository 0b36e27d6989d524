// The player at the tower for long runs (action control:SECONDS), London City runway 09 (pattern
// button "trafficPatternB"): once a second it does what a careful player does, through the game's
// own input: a click on the aircraft where the tower camera shows it, then a key (c cross, t take
// off, g go around) or the open panel's button (taxi). It clears the gates' departures two at a
// time (and a parked aircraft that holds up a taxiing one), clears crossings, clears a departure
// at the hold line for takeoff when no arrival is near and the runway is empty, and sends an
// arrival around when it closes on the one ahead on final. It stops when the game is over.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Tower
{
    public static void Control(Player player, float seconds)
    {
        var airport = Object.FindObjectOfType<KingstonJamaica>();
        var heldSince = new Dictionary<Aircraft, float>();
        for (float s = 0; s < seconds && airport && !airport.popupGameOver.activeSelf; s++)
        {
            Step(player, airport, heldSince);
            player.Wait(1);
        }
    }

    static void Step(Player player, KingstonJamaica airport, Dictionary<Aircraft, float> heldSince)
    {
        List<Aircraft> active = airport.aircraftScriptList.Where(a => a.gameObject.activeSelf && !a.crashed).ToList();
        bool Is(Aircraft a, params FlightPhase[] phases) => phases.Contains(a.flightPhase);

        foreach (Aircraft a in active.Where(a => Is(a, FlightPhase.taxiShort) && a.speed == 0))
            Order(player, a, "key:c");

        // Final: a follower within 1500 of the one ahead goes around.
        List<Aircraft> finals = active.Where(a => Is(a, FlightPhase.final)).OrderByDescending(a => a.transform.position.x).ToList();
        for (int i = 1; i < finals.Count; i++)
            if (finals[i - 1].transform.position.x - finals[i].transform.position.x < 1500)
                Order(player, finals[i], "key:g");

        // Takeoff: the departure at the hold line, when every arrival is more than 6000 along its way
        // from the threshold (some 35 s: it lines up and is well down the runway by then) and no one else is on the runway.
        Aircraft ready = active.FirstOrDefault(a => Is(a, FlightPhase.taxiOut) && a.speed == 0 && a.aircraftPath.holdShortLine.expired && a.stopForTraffic == -1);
        bool arrivalNear = active.Any(a => a.airborne && ToThreshold(a) < 6000);
        bool runwayBusy = active.Any(a => a != ready && !Is(a, FlightPhase.landingRoll) && Mathf.Abs(a.transform.position.z) < 120
            && a.transform.position.y < 150 && a.transform.position.x > -900 && a.transform.position.x < 1700);
        if (ready != null && !arrivalNear && !runwayBusy)
            Order(player, ready, "key:t");

        // A taxiing aircraft held up for 15 s by a parked one: the parked one is cleared to taxi.
        foreach (Aircraft a in active)
        {
            if (a.stopForTraffic == -1) { heldSince.Remove(a); continue; }
            if (!heldSince.ContainsKey(a)) heldSince[a] = Time.time;
            Aircraft blocker = airport.aircraftScriptList[a.stopForTraffic];
            if (Time.time - heldSince[a] > 15 && Is(blocker, FlightPhase.requestingTaxi))
                Order(player, blocker, "call:AircraftPanel.assignTaxi_1");
            // One held on its way in for 20 s: the taxi-in panel's traffic jam button.
            else if (Time.time - heldSince[a] > 20 && Is(a, FlightPhase.taxiIn))
                Order(player, a, "call:AircraftPanel.trafficJam", () => GameObject.Find("UI/Panels/Panel_TaxiIn/Panel/trafficJam") && a.stopForTraffic != -1);
        }

        // Gates: the longest waiting departure taxis when fewer than two are on their way out.
        if (active.Count(a => Is(a, FlightPhase.taxiOut, FlightPhase.pastHoldLine)) < 2)
        {
            Aircraft parked = active.Where(a => Is(a, FlightPhase.requestingTaxi)).OrderBy(a => a.timeStartedWaitingAtGate).FirstOrDefault();
            if (parked != null)
                Order(player, parked, "call:AircraftPanel.assignTaxi_1");
        }
    }

    /// <summary>How far an arrival has to fly along its path to the threshold (far when it isn't heading there).</summary>
    static float ToThreshold(Aircraft a)
    {
        List<Waypoint> left = a.aircraftPath.waypointList.Where(w => !w.expired).ToList();
        int end = left.FindIndex(w => w.name == "threshold");
        if (a.arrivalOrDeparture != ArrivalOrDeparture.arrival || end < 0) return float.MaxValue;
        float distance = 0;
        Vector3 from = a.transform.position;
        foreach (Waypoint w in left.Take(end + 1))
        {
            distance += Vector2.Distance(new Vector2(from.x, from.z), new Vector2(w.x, w.z));
            from = new Vector3(w.x, 0, w.z);
        }
        return distance;
    }

    /// <summary>Picks the aircraft by a click where it shows; gives the order when its panel opened (and shows the button).</summary>
    static void Order(Player player, Aircraft aircraft, string action, System.Func<bool> shown = null)
    {
        Vector3 onScreen = Camera.main.WorldToScreenPoint(aircraft.transform.position);
        if (onScreen.z <= 0) return;
        player.Click(onScreen, 0);
        Main main = Object.FindObjectOfType<Main>();
        if (main.aircraftWithOpenPanel == aircraft && (shown == null || shown())) player.Do(action);
        if (main.aircraftWithOpenPanel != null) player.Do("call:AircraftPanel.closePanel");
    }
}
